/*
 * A list-view controller for SpreadsheetTemplateObject records that opens a spreadsheet designer,
 * a print preview or a data editor for the selected record. It replaces the standard new-object
 * and open-item behaviour with the designer, except when the frame is a lookup. Each designer or
 * preview gets its own object space from IApplicationObjectSpace, separate from the list's
 * ObjectSpace. While active, the controller is registered with EventPublisher, and saves or
 * deletions of matching types refresh the list.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Core.Interfaces;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Helper;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Spreadsheet.Controllers
{
    /// <summary>
    /// The two Handle methods are called by EventPublisher only while this controller is
    /// registered, between OnActivated and OnDeactivated.
    /// </summary>
    public class SpreadsheetTemplatesController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {
        SimpleAction showDocumentDesignerAction;
        SimpleAction showDocumentPrintPreviewAction;
        SimpleAction editDocumentDataAction;
        /// <summary>
        /// Looked up from the Frame on activation and kept so OnDeactivated can detach the same
        /// handlers.
        /// </summary>
        NewObjectViewController newObjectViewController;
        ListViewProcessCurrentObjectController processCurrentObjectController;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// RequireSingleObject means each action is enabled only when exactly one row is selected,
        /// so View.CurrentObject is the record to act on.
        /// </summary>
        public SpreadsheetTemplatesController()
        {
            InitializeComponent();
            TargetObjectType = typeof(SpreadsheetTemplateObject);
            TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            showDocumentDesignerAction = new SimpleAction(this, "ShowSpreadsheetMergeDesigner", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showDocumentDesignerAction.Caption = "Show Designer";
            showDocumentDesignerAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            showDocumentDesignerAction.ImageName = "Spreadsheet";
            showDocumentDesignerAction.Execute += this.showDocumentDesignerAction_Execute;

            showDocumentPrintPreviewAction = new SimpleAction(this, "ShowSpreadsheetMergePrintPreview", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showDocumentPrintPreviewAction.Caption = "Show Print Preview";
            showDocumentPrintPreviewAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            showDocumentPrintPreviewAction.ImageName = "preview";
            showDocumentPrintPreviewAction.Execute += this.showDocumentPrintPreviewAction_Execute;

            editDocumentDataAction = new SimpleAction(this, "EditSpreadsheetMergeDocumentData", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            editDocumentDataAction.Caption = "TigerSpreadsheetEdit";
            editDocumentDataAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            editDocumentDataAction.ImageName = "Details";
            editDocumentDataAction.Execute += this.editDocumentDataAction_Execute;
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // GetController can return null when the frame lacks that controller, so each
            // subscription is guarded.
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

            EventPublisher.RegisterListener(this);
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            // Undoes OnActivated step by step, so a reused frame never gets a handler attached
            // twice.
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
            // Skips creation already cancelled by another handler, and uses IsAssignableFrom so
            // subclasses of SpreadsheetTemplateObject are handled too.
            if (!e.Cancel && typeof(SpreadsheetTemplateObject).IsAssignableFrom(e.ObjectType))
            {
                // In lookup contexts the standard new-object flow is left alone, so the lookup can
                // receive its new value as usual.
                if (Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
                {
                    // Suppresses the default detail view, creates the object in a fresh object
                    // space, reports it back through e.NewObject and hands both to the designer.
                    e.ShowDetailView = false;
                    var objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
                    var documentData = (SpreadsheetTemplateObject)objectSpace.CreateObject(e.ObjectType);
                    e.NewObject = documentData;
                    ShowDesigner(documentData, objectSpace);
                }
            }
        }

        /// <summary>
        /// Opening a row (the list's default processing) runs the designer action instead, unless
        /// another handler already took it or the frame is a lookup.
        /// </summary>
        void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (!e.Handled)
            {
                if (Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
                {
                    e.Handled = true;
                    showDocumentDesignerAction.DoExecute();
                }
            }
        }

        private void showDocumentDesignerAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // GetObject loads the list's current record into the new object space, so the designer
            // works outside the list view's ObjectSpace.
            var objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
            var documentData = (SpreadsheetTemplateObject)objectSpace.GetObject(View.CurrentObject);
            ShowDesigner(documentData, objectSpace);
        }
        private void ShowDesigner(SpreadsheetTemplateObject documentData, IObjectSpace objectSpace)
        {
            SpreadsheetHelper.ShowDesigner(documentData, objectSpace, Application);
        }
        private void showDocumentPrintPreviewAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
            SpreadsheetHelper.ShowPrintPreview((SpreadsheetTemplateObject)objectSpace.GetObject(View.CurrentObject), objectSpace);
        }

        /// <summary>
        /// Opens the record through the standard ShowObject path, then refreshes this list's
        /// ObjectSpace whenever the created view's object space commits.
        /// </summary>
        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, Application, Frame, View);
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (o, args) => { ObjectSpace.Refresh(); };
        }


        /// <summary>
        /// Refreshes on a save of the exact target type or of any type that inherits from or
        /// implements it; an event for a subclass of SpreadsheetTemplateObject passes the second
        /// test.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.ObjectType == TargetObjectType ||
               message.ObjectType.InheritsOrImplements(TargetObjectType))
                this.ObjectSpace.Refresh();
        }

        /// <summary>
        /// Same type test as for saves, applied to deletions so removed templates leave the list.
        /// </summary>
        public void Handle(DeletedObjectEvent message)
        {
            if (message.ObjectType == TargetObjectType ||
               message.ObjectType.InheritsOrImplements(TargetObjectType))
                this.ObjectSpace.Refresh();
        }

        /// <summary>
        /// Disposes the components container created by InitializeComponent before the base class
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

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
