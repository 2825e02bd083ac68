// Stand-in for DevExpress, which no registry serves: a WinForms view's save actions: Save and Close, Save and New (a detail view's;
// it then shows a new object of the view's class in the same window, in the same object space).
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Win.SystemModule
{
    public class WinModificationsController : ModificationsController
    {
        public WinModificationsController()
        {
            SaveAndCloseAction = new SimpleAction(this, "SaveAndClose", "Save") { Caption = "Save and Close" };
            SaveAndNewAction = new SimpleAction(this, "SaveAndNew", "Save") { Caption = "Save and New" };
            SaveAndCloseAction.Execute += (s, e) =>
            {
                ObjectSpace?.CommitChanges();
                (Frame as Window)?.Close();
            };
            SaveAndNewAction.Execute += (s, e) =>
            {
                ObjectSpace.CommitChanges();
                Frame.SetView(Application.CreateDetailView(ObjectSpace, ObjectSpace.CreateObject(View.ObjectTypeInfo.Type), true));
            };
        }

        public SimpleAction SaveAndCloseAction { get; }

        /// <summary>Save and Close and Save and New are a detail view's.</summary>
        protected override void OnActivated()
        {
            base.OnActivated();
            SaveAndCloseAction.Active["DetailView"] = View is DetailView;
            SaveAndNewAction.Active["DetailView"] = View is DetailView;
        }

        public SimpleAction SaveAndNewAction { get; }
    }
}
