/*
 * Makes existing BORelation objects read-only in their detail views while leaving new, unsaved
 * relations editable.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Security;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using System.Windows.Forms;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Core.Controller
{
    public class DisableRelationshipTypeViewController : ViewController
    {
        private IContainer components;

        /// <summary>
        /// Disposes the designer components, when any exist, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restricts activation to detail views whose current object is a BORelation, so the casts
        /// in OnActivated hold.
        /// </summary>
        private void InitializeComponent()
        {
            TargetObjectType = typeof(BORelation);
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }

        public DisableRelationshipTypeViewController()
            : base()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            DetailView detailView = (DetailView)View;
            BORelation relation = (BORelation)View.CurrentObject;
            // Once a relation has been saved, setting AllowEdit under the empty key to false turns
            // off editing for the whole view; a new relation keeps editing enabled.
            if (!relation.Session.IsNewObject(relation))
            {
                detailView.AllowEdit[""] = false;
            }
        }
    }
}
