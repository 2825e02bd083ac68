// Stand-in for DevExpress, which no registry serves: the base of the editors that show a list view's objects.
namespace DevExpress.ExpressApp.Editors
{
    public abstract class ListEditor
    {
    }
}
