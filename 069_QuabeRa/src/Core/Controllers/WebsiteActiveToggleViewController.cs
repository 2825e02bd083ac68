/*
 * Offers a Toggle IsActive action in the Settings category on WebsiteObject detail views. The
 * action flips the IsActive flag of the selected website and commits the change. It is enabled
 * only when exactly one object is selected. The lifecycle overrides do nothing beyond calling the
 * base.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.BusinessObjects;
using System.ComponentModel;

namespace QuabeRa.Core.Controllers
{
    public class WebsiteActiveToggleViewController : ViewController
    {
        private SimpleAction toggleActiveAction;
        private IContainer components;

        public WebsiteActiveToggleViewController()
        {
            InitializeComponent();
            TargetObjectType = typeof(WebsiteObject);

            toggleActiveAction = new SimpleAction(this, "WebsiteToggleActiveAction", "Settings")
            {
                Caption = "Toggle IsActive",
                SelectionDependencyType = SelectionDependencyType.RequireSingleObject,
                ImageName = "WebsiteActive",
                TargetViewType = ViewType.DetailView
            };

            toggleActiveAction.Execute += ToggleActiveAction_Execute;
        }

        private void ToggleActiveAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // When the selection is null or empty, nothing is changed and no commit is made.
            if (e.SelectedObjects != null && e.SelectedObjects.Count > 0)
            {
                foreach (var obj in e.SelectedObjects)
                {
                    var website = obj as WebsiteObject;
                    website.IsActive = !website.IsActive;
                    // Each website is saved inside the loop, and all changes in the controller's
                    // object space are then committed once after the loop ends.
                    website.Save();
                }

                ObjectSpace.CommitChanges();
            }
        }
        protected override void OnActivated()
        {
            base.OnActivated();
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
