/*
 * Redirects the usual list actions on dashboard lists to the dashboard designer and viewer. Each
 * window it opens gets its own object space from IApplicationObjectSpace. OnActivated hooks object
 * creation (to open the designer) and list item processing (to open the viewer), and registers for
 * SaveObjectEvent. OnDeactivated undoes all three. When a dashboard of the target type is saved
 * elsewhere, the list's object space is refreshed so the list shows the change. Frames in lookup
 * contexts keep the default behaviour.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.XtraBars.Ribbon;
using System;
using System.ComponentModel;
using QuabeRa.Dashboard.Helper;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.Controllers {
    public partial class DashboardController : ViewController, IEventListener<SaveObjectEvent> {
        /// <summary>
        /// The controllers are cached so OnDeactivated can unsubscribe from the same instances.
        /// </summary>
        NewObjectViewController newObjectViewController;
        ListViewProcessCurrentObjectController processCurrentObjectController;
        SimpleAction editDocumentDataAction;

        public DashboardController() {
            InitializeComponent();
            RegisterActions(components);
            // The target is the interface, while the handlers cast to the concrete
            // DashboardDefinition.
            TargetObjectType = typeof(IDashboardDefinition);
            TargetViewType = ViewType.ListView;

            editDocumentDataAction = new SimpleAction(this, "EditDashboardDocumentData", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            editDocumentDataAction.Caption = "Designer";
            // The action is offered only when exactly one dashboard is selected.
            editDocumentDataAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            editDocumentDataAction.ImageName = "Dashboard";
            editDocumentDataAction.Execute += this.editDocumentDataAction_Execute;
        }

        protected override void OnActivated() {
            base.OnActivated();

            newObjectViewController = Frame.GetController<NewObjectViewController>();
            if (newObjectViewController != null) {
                newObjectViewController.ObjectCreating += DashboardController_ObjectCreating;
            }

            processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null) {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }

            // The registration is removed again in OnDeactivated, so Handle runs only while this
            // controller is active.
            EventPublisher.RegisterListener(this);
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();

            if (newObjectViewController != null) {
                newObjectViewController.ObjectCreating -= DashboardController_ObjectCreating;
                newObjectViewController = null;
            }
            if (processCurrentObjectController != null) {
                processCurrentObjectController.CustomProcessSelectedItem -= processCurrentObjectController_CustomProcessSelectedItem;
                processCurrentObjectController = null;
            }
            EventPublisher.UnregisterListener(this);
        }

        private void DashboardController_ObjectCreating(object sender, ObjectCreatingEventArgs e) {
            // A creation that is already cancelled is left alone. IsAssignableFrom also accepts
            // subclasses of DashboardDefinition.
            if (!e.Cancel && typeof(DashboardDefinition).IsAssignableFrom(e.ObjectType)) {
                if (Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow) {
                    // This suppresses the standard detail view, because the designer is shown
                    // instead.
                    e.ShowDetailView = false;
                    // The new object lives in a separate object space, not the list view's, and is
                    // returned through e.NewObject.
                    var objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(e.ObjectType);
                    var dashboard = (DashboardDefinition)objectSpace.CreateObject(e.ObjectType);
                    e.NewObject = dashboard;

                    ShowDesigner(dashboard, objectSpace);
                }
            }
        }

        private void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e) {
            if (!e.Handled) {
                if (Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow) {
                    // Marking the event handled stops the default processing of the selected item.
                    e.Handled = true;
                    var objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(View.ObjectTypeInfo.Type);
                    // GetObject loads the list's current object into the new object space, so
                    // edits in the viewer do not touch the list's objects.
                    var dashboard = (DashboardDefinition)objectSpace.GetObject(View.CurrentObject);

                    ShowViewer(dashboard, objectSpace);
                }
            }
        }

        private void ShowDesigner(DashboardDefinition dashboard, IObjectSpace objectSpace) {
            DashboardHelper.ShowDesigner(objectSpace, dashboard);
            // This is a direct cast, so the template must be a RibbonForm or null, or an
            // InvalidCastException is thrown.
            var form = (RibbonForm)Frame.Template;
            if (form != null) {
                form.Ribbon.SelectedPage = form.Ribbon.Pages[0];
            }
        }
        private void ShowViewer(DashboardDefinition dashboard, IObjectSpace objectSpace) {
            DashboardHelper.ShowViewer(objectSpace, dashboard);
            var form = (RibbonForm)Frame.Template;
            if (form != null) {
                form.Ribbon.SelectedPage = form.Ribbon.Pages[0];
            }
        }

        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            if (View.CurrentObject != null) {
                // As with list processing, the designer works on its own copy of the current
                // object.
                var objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(View.ObjectTypeInfo.Type);
                var dashboard = (DashboardDefinition)objectSpace.GetObject(View.CurrentObject);

                ShowDesigner(dashboard, objectSpace);
            }
        }

        public void Handle(SaveObjectEvent message) {
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType)) {
                // This reloads the list's object space, because the save happened in another one,
                // for example the designer's.
                ObjectSpace.Refresh();
            }
        }
    }
}
