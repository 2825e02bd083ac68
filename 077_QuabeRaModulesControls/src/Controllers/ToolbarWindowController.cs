/*
 * Turns off the Save and Close and Save and New actions of WinModificationsController in each
 * window where this controller is active. Each action gets a false item under its own key in its
 * Active list, and the action stays inactive as long as that item is false, whatever its other
 * items say.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class ToolbarWindowController : WindowController
    {
        private IContainer components;

        public ToolbarWindowController()
        {
            InitializeComponent();
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            var controller = Frame.GetController<WinModificationsController>();
            // The frame may have no WinModificationsController, so the null check skips the
            // change.
            if (controller != null)
            {
                controller.SaveAndCloseAction.Active.SetItemValue("disableSaveAndClose", false);
                controller.SaveAndNewAction.Active.SetItemValue("disableSaveAndNew", false);
            }
        }
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
