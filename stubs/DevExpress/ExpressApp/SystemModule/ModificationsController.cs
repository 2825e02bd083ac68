// Stand-in for DevExpress, which no registry serves: a detail view's save (Save commits its object space's changes), and what
// is done with unsaved changes on closing.
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ModificationsController : ViewController
    {
        public ModificationsController()
        {
            TargetViewType = ViewType.DetailView;
            SaveAction = new SimpleAction(this, "Save", "Save") { Caption = "Save" };
            SaveAction.Execute += (s, e) => ObjectSpace.CommitChanges();
        }

        public SimpleAction SaveAction { get; }

        public ModificationsHandlingMode ModificationsHandlingMode { get; set; }
    }
}
