/*
 * Turns off the reset-view-settings command in every view this controller is activated for. On
 * activation it finds the frame's ResetViewSettingsController and adds a false entry to its
 * action's Active list, which keeps the action inactive while that entry stays false.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using System.ComponentModel;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class DisableResetViewController : ViewController
    {
        private System.ComponentModel.IContainer components;

        public DisableResetViewController()
        {
            InitializeComponent();
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // GetController returns the controller instance attached to this same frame, so the
            // change reaches the action shown for this view.
            ResetViewSettingsController resetViewSettingsActionController = Frame.GetController<ResetViewSettingsController>();

            // The named key lets other code set this one condition back without touching the
            // action's other Active entries.
            resetViewSettingsActionController.ResetViewSettingsAction.Active.SetItemValue("DisableResetViewSettingsAction", false);
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
