// Stand-in for DevExpress, which no registry serves: a WinForms view's save actions: Save and Close, Save and New.
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Win.SystemModule
{
    public class WinModificationsController : ModificationsController
    {
        public WinModificationsController()
        {
            SaveAndCloseAction = new SimpleAction(this, "SaveAndClose", "Save");
            SaveAndNewAction = new SimpleAction(this, "SaveAndNew", "Save");
            SaveAndCloseAction.Execute += (s, e) =>
            {
                ObjectSpace?.CommitChanges();
                (Frame as Window)?.Close();
            };
            SaveAndNewAction.Execute += (s, e) => ObjectSpace?.CommitChanges();
        }

        public SimpleAction SaveAndCloseAction { get; }

        public SimpleAction SaveAndNewAction { get; }
    }
}
