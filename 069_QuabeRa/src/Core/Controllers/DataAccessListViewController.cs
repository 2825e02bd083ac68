/*
 * When the controller activates on a list view whose class carries GeneratedClassAttribute, it
 * switches that view to DataView data access mode; other list views keep the mode set in their
 * model. The other overrides only call the base, and InitializeComponent creates the components
 * container that Dispose releases.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Controllers
{
    public class DataAccessListViewController : ViewController<ListView>
    {
        private IContainer components;

        public DataAccessListViewController()
        {
            InitializeComponent();
        }
        protected override void OnActivated()
        {
            base.OnActivated();

            // The check runs on every activation, so the model value is set again each time such a
            // view is activated.
            if (View.ObjectTypeInfo.Type.HasAttribute<GeneratedClassAttribute>())
            {
                View.Model.DataAccessMode = CollectionSourceDataAccessMode.DataView;
            }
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
