/*
 * Makes the BOName field read-only on the detail view of a BO once that object has already been
 * saved, while a new, unsaved object keeps it editable. The constructor limits the controller to
 * BO detail views, and the casts in OnActivated rely on that limit. On activation the controller
 * finds the one property editor bound to BOName and switches off its editing.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using QuabeRa.Builder.Core.BusinessObjects;
namespace QuabeRa.Builder.Core.Controller
{
    public class DisableBONameController : ViewController
    {
        private System.ComponentModel.IContainer components;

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
        public DisableBONameController()
        {
            InitializeComponent();
            RegisterActions(components);
            // Together with the view type on the next line, this means the framework activates the
            // controller only for detail views of BO, which the casts in OnActivated depend on.
            TargetObjectType = typeof(BO);
            TargetViewType = ViewType.DetailView;

        }
        protected override void OnActivated()
        {
            base.OnActivated();
            View.ControlsCreated += new EventHandler(View_ControlsCreated);
            DetailView dv = (DetailView)View;
            BO bo = (BO)View.CurrentObject;
            if (bo.Session.IsNewObject(bo) == false)
            {
                foreach (DevExpress.ExpressApp.Editors.PropertyEditor propEditor in dv.GetItems<DevExpress.ExpressApp.Editors.PropertyEditor>())
                {
                    if (propEditor.PropertyName == "BOName")
                    {
                        // Any false entry in AllowEdit makes the editor read-only, and the key
                        // names the reason so that entry can be cleared on its own; the loop
                        // returns after the first matching editor.
                        propEditor.AllowEdit["UnlockCurrentObject"] = false;

                        propEditor.Refresh();
                        return;
                    }
                }
            }
        }

        void View_ControlsCreated(object sender, EventArgs e)
        {
        }
    }
}
