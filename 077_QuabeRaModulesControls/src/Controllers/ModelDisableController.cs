/*
 * Disables the model editor command for each window by deactivating the frame's
 * EditModelController when this controller activates.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using System.ComponentModel;

namespace QuabeRa.Modules.Controls.Controllers
{
    public class ModelDisableController: WindowController
    {
        System.ComponentModel.IContainer components;

        public ModelDisableController()
        {
            InitializeComponent();
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // A false entry in the Active list deactivates EditModelController and its actions for
            // as long as that entry stays false; OnDeactivated does not set it back.
            Frame.GetController<EditModelController>().Active.SetItemValue("", false);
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
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
