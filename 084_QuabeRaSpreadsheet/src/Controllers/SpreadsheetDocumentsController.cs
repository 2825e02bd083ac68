/*
 * A list-view controller for spreadsheet records that opens new and selected records in the
 * spreadsheet designer instead of the framework's default detail view, and adds print-preview and
 * modal edit actions. On activation it hooks NewObjectViewController.ObjectCreating and
 * ListViewProcessCurrentObjectController.CustomProcessSelectedItem and registers with the event
 * publisher for save and delete events; deactivation undoes all three. Records sent to the
 * designer or the preview are first loaded into a fresh object space obtained from the application
 * object space service. Save and delete events for spreadsheet types refresh the list's object
 * space.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using System;
using System.ComponentModel;
using QuabeRa.Data.Events;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Spreadsheet.Helper;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Interfaces;
using DevExpress.Xpo;

namespace QuabeRa.Spreadsheet.Controllers
{
    public class SpreadsheetDocumentsController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {
        /// <summary>
        /// Both actions are built in the constructor and need exactly one selected row.
        /// </summary>
        private SimpleAction showDocumentPrintPreviewAction;
        private SimpleAction editDocumentDataAction;
        /// <summary>
        /// Held between activation and deactivation only, so the handlers attached to these
        /// controllers can be detached again.
        /// </summary>
        private NewObjectViewController newObjectViewController;
        private ListViewProcessCurrentObjectController processCurrentObjectController;
        private IContainer components;

        public SpreadsheetDocumentsController()
        {
            InitializeComponent();

            // In XAF this activates the controller for list views of SpreadsheetObject and of its
            // subclasses.
            this.TargetObjectType = typeof(SpreadsheetObject);
            this.TargetViewType = ViewType.ListView;

            showDocumentPrintPreviewAction = new SimpleAction(this, "ShowSpreadsheetPrintPreview", PredefinedCategory.ObjectsCreation);
            showDocumentPrintPreviewAction.Caption = "Show Print Preview";
            showDocumentPrintPreviewAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            showDocumentPrintPreviewAction.ImageName = "Preview";
            showDocumentPrintPreviewAction.Execute += showDocumentPrintPreviewAction_Execute;

            editDocumentDataAction = new SimpleAction(this, "EditSpreadsheetDocumentData", PredefinedCategory.Edit);
            editDocumentDataAction.Caption = "Edit";
            editDocumentDataAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            editDocumentDataAction.ImageName = "Edit";
            editDocumentDataAction.Execute += editDocumentDataAction_Execute;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The sibling controllers may be missing from the frame, so each one is null-checked
            // before subscribing.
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

            // Paired with UnregisterListener in OnDeactivated, so an inactive controller no longer
            // refreshes on save or delete events.
            EventPublisher.RegisterListener(this);
        }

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

        private void DocumentDataController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            // Acts only when no earlier handler cancelled, when the type is a spreadsheet, and
            // when the frame is not a lookup; lookups keep the default creation flow.
            if (!e.Cancel && typeof(SpreadsheetObject).IsAssignableFrom(e.ObjectType) && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                // The default detail view is suppressed. The new object is created in its own
                // object space, still returned through e.NewObject, and opened in the designer.
                e.ShowDetailView = false;
                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(e.ObjectType);
                SpreadsheetObject documentData = (SpreadsheetObject)objectSpace.CreateObject(e.ObjectType);
                e.NewObject = documentData;
                ShowDesigner(documentData, objectSpace);
            }
        }

        void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            // In a normal list, opening a row shows the designer instead of the default view.
            // Lookup frames are left to the default handling, and Handled is set so later handlers
            // skip the row.
            if (!e.Handled && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                e.Handled = true;
                IApplicationObjectSpace applicationObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>();
                IObjectSpace objectSpace = applicationObjectSpace.CreateObjectSpace(View.ObjectTypeInfo.Type);
                // GetObject loads the current row into the new object space, so designer edits
                // happen in a unit of work apart from the list's own space.
                object documentData = objectSpace.GetObject(View.CurrentObject);
                ShowDesigner((SpreadsheetObject)documentData, objectSpace);
            }
        }

        private void ShowDesigner(SpreadsheetObject documentData, IObjectSpace objectSpace)
        {
            SpreadsheetHelper.ShowDesigner(documentData, objectSpace, Application);
        }

        private void showDocumentPrintPreviewAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // As in the open path, the preview works on a copy fetched into a fresh object space
            // rather than on the list's instance.
            IApplicationObjectSpace applicationObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>();
            IObjectSpace objectSpace = applicationObjectSpace.CreateObjectSpace(View.ObjectTypeInfo.Type);
            SpreadsheetObject documentData = (SpreadsheetObject)objectSpace.GetObject(View.CurrentObject);
           
            SpreadsheetHelper.ShowPrintPreview(documentData);
        }

        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Opens the selected record in a modal popup. The DialogController has SaveOnAccept
            // set, so accepting the dialog commits its object space.
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dialogController = Application.CreateController<DialogController>();
            dialogController.SaveOnAccept = true;
            e.ShowViewParameters.Controllers.Add(dialogController);
         
            ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, this.Application, this.Frame, this.View);
            // The Committed hook reads CreatedView, so it is attached after ShowObject has filled
            // that in.
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (object committedSender, EventArgs committedArgs) =>
           {
               // After the popup commits, the list's object space is refreshed so it shows the
               // saved values.
               this.ObjectSpace.Refresh();
           };
        }

        public void Handle(SaveObjectEvent message)
        {
            // Matches the exact type or any type inheriting from SpreadsheetObject; for example,
            // saving a MainSpreadsheetObject refreshes this list.
            if (message.ObjectType == this.TargetObjectType || message.ObjectType.InheritsOrImplements(this.TargetObjectType))
            {
                this.ObjectSpace.Refresh();
            }
        }

        public void Handle(DeletedObjectEvent message)
        {
            // A deleted object still held by this list's own object space causes no refresh, so
            // only deletions made elsewhere trigger one.
            if (this.ObjectSpace.Contains(message.Object)) return;
            if (message.ObjectType == this.TargetObjectType || message.ObjectType.InheritsOrImplements(this.TargetObjectType))
            {
                this.ObjectSpace.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is released only when disposing is
            // true.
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
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
