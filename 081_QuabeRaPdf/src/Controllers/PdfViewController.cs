/*
 * XAF list-view controller for PdfObject that replaces the default detail view with a PDF
 * designer, both for new objects and when a list row is opened. It hooks the
 * NewObjectViewController and ListViewProcessCurrentObjectController on activation and unhooks
 * them on deactivation, and adds a modal Edit action for a single selected record. It also listens
 * on EventPublisher for save and delete events and refreshes the list's ObjectSpace when a
 * matching PdfObject type changes.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using System;
using System.ComponentModel;
using QuabeRa.Data.Events;
using QuabeRa.Office.Pdf;
using QuabeRa.Office.Pdf.Interfaces;
using QuabeRa.Pdf.Helper;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Pdf.Controllers
{
    /// <summary>
    /// Implements two listener interfaces so EventPublisher can call the Handle methods below while
    /// the controller is registered.
    /// </summary>
    public class PdfViewController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {
        private SimpleAction editDocumentDataAction;
        private IContainer components;

        public PdfViewController()
            : base()
        {
            InitializeComponent();
            TargetObjectType = typeof(PdfObject);
            TargetViewType = DevExpress.ExpressApp.ViewType.ListView;

            // The Edit action shows the standard view of one selected record in a modal popup,
            // apart from the designer path.
            editDocumentDataAction = new SimpleAction(this, "EditPdfDocumentData", DevExpress.Persistent.Base.PredefinedCategory.RecordEdit);
            editDocumentDataAction.Caption = "Edit";
            editDocumentDataAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            editDocumentDataAction.ImageName = "Edit";
            editDocumentDataAction.Execute += new SimpleActionExecuteEventHandler(editPdfAction_Execute);
        }

        #region Controller
        /// <summary>
        /// Kept in fields so OnDeactivated can detach the same handlers; either may be null when
        /// the frame lacks that controller.
        /// </summary>
        NewObjectViewController newObjectViewController;
        ListViewProcessCurrentObjectController processCurrentObjectController;
        protected override void OnActivated()
        {
            base.OnActivated();
            newObjectViewController = Frame.GetController<NewObjectViewController>();
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating += DocumentDataController_ObjectCreating;
            }

            processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }

            // Registration lasts until OnDeactivated, so events reach this controller only while
            // it is active.
            EventPublisher.RegisterListener(this);
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }

        /// <summary>
        /// Mirrors OnActivated step for step; skipping an unsubscribe would leave handlers that
        /// still call into this controller.
        /// </summary>
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating -= DocumentDataController_ObjectCreating;
                newObjectViewController = null;
            }
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem -= processCurrentObjectController_CustomProcessSelectedItem;
                processCurrentObjectController = null;
            }

            EventPublisher.UnregisterListener(this);
        }

        void DocumentDataController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            // Acts only on creation of PdfObject or a subtype, such as MainPdfObject, and only if
            // no earlier handler cancelled it.
            if (!e.Cancel && typeof(PdfObject).IsAssignableFrom(e.ObjectType))
            {
                // Lookup editors and lookup windows keep the default creation flow.
                if ((Frame.Context != DevExpress.ExpressApp.TemplateContext.LookupControl) && (Frame.Context != DevExpress.ExpressApp.TemplateContext.LookupWindow))
                {
                    // The new object is created in the event's own object space and returned as
                    // NewObject, then handed to the designer instead of a detail view.
                    e.ShowDetailView = false;
                    IPdfObject pdfObject = (IPdfObject)e.ObjectSpace.CreateObject(e.ObjectType);
                    e.NewObject = pdfObject;
                    ShowDesigner(pdfObject, e.ObjectSpace);
                }
            }
        }
        void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (!e.Handled && (Frame.Context != DevExpress.ExpressApp.TemplateContext.LookupControl) && (Frame.Context != DevExpress.ExpressApp.TemplateContext.LookupWindow))
            {
                e.Handled = true;
                // A fresh object space is created and the current row fetched into it with
                // GetObject, so the designer works on its own instance, apart from the list's
                // space.
                var objectSpace = Application.CreateObjectSpace(View.ObjectTypeInfo.Type);
                ShowDesigner((IPdfObject)objectSpace.GetObject(View.CurrentObject), objectSpace);
            }
        }

        private void ShowDesigner(IPdfObject documentData, DevExpress.ExpressApp.IObjectSpace objectSpace)
        {
            PdfHelper.ShowDesigner(documentData, objectSpace, Application);
        }
        #endregion

        #region Action
        void editPdfAction_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e)
        {
            // Builds a modal popup whose DialogController saves on accept, then shows the current
            // object with those parameters.
            e.ShowViewParameters.TargetWindow = DevExpress.ExpressApp.TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = DevExpress.ExpressApp.TemplateContext.PopupWindow;
            DevExpress.ExpressApp.SystemModule.DialogController dialogController = Application.CreateController<DevExpress.ExpressApp.SystemModule.DialogController>();
            dialogController.SaveOnAccept = true;
            e.ShowViewParameters.Controllers.Add(dialogController);
            DevExpress.ExpressApp.SystemModule.ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, Application, Frame, View);
            // After ShowObject, a commit in the popup's object space refreshes this list so it
            // shows the saved values.
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (s, c) =>
            {
                ObjectSpace.Refresh();
            };
        }
        #endregion

        #region Event handlers

        public void Handle(SaveObjectEvent message)
        {
            // Refreshes when the saved type equals PdfObject or derives from it; a saved
            // MainPdfObject therefore triggers a refresh.
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
        }

        public void Handle(DeletedObjectEvent message)
        {
            // If this list's object space still holds the deleted object, the handler returns
            // without refreshing; otherwise it applies the same type test as for saves.
            if (ObjectSpace.Contains(message.Object))
            {
                return;
            }
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
        }

        #endregion

        #region Component

        protected override void Dispose(bool disposing)
        {
            // Disposes the container made in InitializeComponent before the base cleanup.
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

        #endregion

    }
}
