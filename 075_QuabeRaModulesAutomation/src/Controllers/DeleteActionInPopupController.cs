/*
 * Adds a Delete action to the popup actions of list views of AutomationScriptRunObject. When it
 * runs, it asks for confirmation, then shows a wait form through the event publisher. It deletes
 * each selected run object, commits the view's object space once and closes the wait form.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Events;
using QuabeRa.ModuleBase.Events;
using ShowWaitFormEvent = QuabeRa.ModuleBase.Events.ShowWaitFormEvent;
using CloseWaitFormEvent = QuabeRa.ModuleBase.Events.CloseWaitFormEvent;
using QuabeRa.Automation.BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace QuabeRa.Modules.Automation.Controllers
{
    public class DeleteActionInPopupController : ViewController<DevExpress.ExpressApp.ListView>
    {
        public DeleteActionInPopupController()
        {
            TargetObjectType = typeof(AutomationScriptRunObject);
            SimpleAction deleteAction = new SimpleAction(this, "DeleteScriptRunJobs", PredefinedCategory.PopupActions);
            deleteAction.Caption = "Delete";
            deleteAction.Execute += deleteAction_Execute;
        }

        void deleteAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // With nothing selected it returns before the dialog, so no prompt or wait form
            // appears.
            if (e.SelectedObjects.Count == 0) return;
            if(XtraMessageBox.Show("Would you like to delete the selected script jobs?", "Confirmation", MessageBoxButtons.OKCancel)  == DialogResult.OK)
            {
                QuabeRa.Utils.Events.EventPublisher.SendEvent(new ShowWaitFormEvent(
                "Please wait...",
                "Script jobs are being deleted."));
                IObjectSpace objectSpace = this.View.ObjectSpace;
                // Each item is cast to AutomationScriptRunObject and then to CalneMex to reach
                // DeleteObject; the single commit that follows applies the deletions.
                foreach (var item in e.SelectedObjects)
                {
                    ((CalneMex)(item as AutomationScriptRunObject)).DeleteObject();
                }
                objectSpace.CommitChanges();
                QuabeRa.Utils.Events.EventPublisher.SendEvent(new CloseWaitFormEvent());
            }
        }
    }
}
