// Stand-in for DevExpress, which no registry serves: the XAF controller of the Delete action: it deletes the selected objects
// and commits; a list then shows what is left, a detail view's window closes.
using System.Linq;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class DeleteObjectsViewController : ViewController
    {
        public DeleteObjectsViewController()
        {
            DeleteAction = new SimpleAction(this, "Delete", "Edit") { Caption = "Delete" };
            DeleteAction.Execute += (s, e) =>
            {
                foreach (object obj in e.SelectedObjects.Cast<object>().ToList())
                    ObjectSpace.Delete(obj);
                ObjectSpace.CommitChanges();
                if (View is ListView list)
                    list.Refresh();
                else if (Frame is Window window && !window.IsMain)
                    window.Close();
            };
        }

        public SimpleAction DeleteAction { get; }
    }
}
