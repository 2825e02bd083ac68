// Stand-in for DevExpress, which no registry serves: a view's save and cancel of its object space's changes, and what is done with unsaved changes on closing.
namespace DevExpress.ExpressApp.SystemModule
{
    public class ModificationsController : ViewController
    {
        public ModificationsHandlingMode ModificationsHandlingMode { get; set; }
    }
}
