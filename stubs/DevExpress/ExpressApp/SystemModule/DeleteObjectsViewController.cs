// Stand-in for DevExpress, which no registry serves: the XAF controller of the Delete action (the action is kept; deleting is not done here).
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class DeleteObjectsViewController : ViewController
    {
        public DeleteObjectsViewController()
        {
            DeleteAction = new SimpleAction(this, "Delete", "Edit") { Caption = "Delete" };
        }

        public SimpleAction DeleteAction { get; }
    }
}
