/*
 * Keeps the New and Delete actions unavailable while a DashboardDefinition detail view is active.
 * Activation sets the "Singleton" entry of each action's Active list to false, and deactivation
 * sets it back to true.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Dashboard.Helper;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Office.Dashboard;

namespace QuabeRa.Dashboard.Controllers {
    public partial class DashboardDetailController : ViewController {
        public DashboardDetailController() {
            InitializeComponent();
            TargetObjectType = typeof(DashboardDefinition);
            TargetViewType = ViewType.DetailView;

        }

        protected override void OnActivated() {
            base.OnActivated();
            // An action is active only while every entry in its Active list is true, so this one
            // false entry disables it.
            Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue("Singleton", false);
            Frame.GetController<NewObjectViewController>().NewObjectAction.Active.SetItemValue("Singleton", false);
        }

        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            // Setting the entry back to true removes only this controller's entry. Other entries
            // can still keep the actions inactive.
            Frame.GetController<DeleteObjectsViewController>().DeleteAction.Active.SetItemValue("Singleton", true);
            Frame.GetController<NewObjectViewController>().NewObjectAction.Active.SetItemValue("Singleton", true);

        }
    }
}
