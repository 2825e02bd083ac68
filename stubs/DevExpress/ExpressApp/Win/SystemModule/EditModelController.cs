// Stand-in for DevExpress, which no registry serves: the window controller that offers the application-model editor.
namespace DevExpress.ExpressApp.Win.SystemModule
{
    public class EditModelController : WindowController
    {
    }
}
