/*
 * Locks the whole detail view of a BORelation against editing when the shown object has already
 * been saved, so only new relations can be filled in. InitializeComponent sets the target type and
 * view type, so OnActivated runs only for BORelation detail views, and its casts rely on that.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.ExpressApp.Editors;

namespace QuabeRa.Builder.Core.Controller 
{
    public class DisableRelationshipTypeViewController : ViewController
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
            this.TargetObjectType = typeof(BORelation);
            this.TargetViewType = ViewType.DetailView;
            this.TypeOfView = typeof(DetailView);
        }
        #endregion
        public DisableRelationshipTypeViewController()
        {
            InitializeComponent();
            RegisterActions(components);

        }
        protected override void OnActivated()
        {
            base.OnActivated();
            // Perform various tasks depending on the target View
            DetailView dv = (DetailView)View;
            BORelation business = (BORelation)View.CurrentObject;
            if (business.Session.IsNewObject(business) == false)
            {
                // Setting AllowEdit at view level under this key disables every editor in the
                // view, not just one property.
                dv.AllowEdit["UnlockCurrentObject"]=false;
            }
        }
    }
    
}
