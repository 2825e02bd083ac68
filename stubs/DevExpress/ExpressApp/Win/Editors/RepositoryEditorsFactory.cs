// Stand-in for DevExpress, which no registry serves: makes the repository items a list editor's columns edit with.
namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryEditorsFactory
    {
    }
}
