/*
 * Makes SpreadsheetObject list views open the spreadsheet designer, instead of the default detail
 * view, when a document is created or opened. On activation it hooks object creation and
 * selected-item processing, limits the list to the view's exact type and registers for save and
 * delete events. OnDeactivated removes each hook and the registration. Every designer or preview
 * path loads the object into its own object space, taken from the application object-space
 * repository, before handing it to SpreadsheetHelper. Save and delete events refresh the list's
 * object space, so it shows changes committed in those separate spaces.
 */
using System.Windows.Forms;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;

using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Helper;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Spreadsheet.Controllers
{
    public class SpreadsheetDocumentsController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {
        private SimpleAction showDocumentDesignerAction;
        private SimpleAction showDocumentPrintPreviewAction;
        private SimpleAction editDocumentDataAction;
        /// <summary>
        /// These are kept so OnDeactivated can unsubscribe from the same controller instances it
        /// subscribed to.
        /// </summary>
        private NewObjectViewController newObjectViewController;
        private ListViewProcessCurrentObjectController processCurrentObjectController;
        private System.ComponentModel.IContainer components;

        public SpreadsheetDocumentsController()
        {
            InitializeComponent();
            // XAF also activates the controller for list views of types derived from
            // SpreadsheetObject; the criteria set in OnActivated then narrows the rows.
            TargetObjectType = typeof(SpreadsheetObject);
            TargetViewType = ViewType.ListView;
        }

        #region Protected
        protected override void OnActivated()
        {
            base.OnActivated();

            newObjectViewController = Frame.GetController<NewObjectViewController>();
            // Another controller may be missing from the frame, so each one is hooked only when
            // present.
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating += DocumentDataController_ObjectCreating;
            }
            processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }
            ((DevExpress.ExpressApp.ListView)View).CollectionSource.Criteria["SpreadsheetTypeFilter"] = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsExactType(This,?)", View.ObjectTypeInfo.Type.FullName);
            // After registration the Handle methods receive save and delete events, until
            // OnDeactivated unregisters.
            EventPublisher.RegisterListener(this);
        }
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            // Unsubscribing and clearing the field keeps a deactivated controller from reacting to
            // creation or selection in the frame.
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
        #endregion
        private void DocumentDataController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            // The designer path is skipped when another handler has cancelled, when the type is
            // not a SpreadsheetObject, or in lookup contexts, which keep the default creation.
            if (!e.Cancel && typeof(SpreadsheetObject).IsAssignableFrom(e.ObjectType) && (Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow))
            {
                // The default detail view is suppressed because the designer takes its place.
                e.ShowDetailView = false;
                // The new object is created in a separate object space and also returned as
                // NewObject, so it is edited and committed there and not in the list's space.
                IObjectSpace objectSpace = TypeRepository.GetItem<Core.Interfaces.IApplicationObjectSpace>().CreateObjectSpace();
                SpreadsheetObject documentData = (SpreadsheetObject)objectSpace.CreateObject(e.ObjectType);
                e.NewObject = documentData;
                this.ShowDesigner(documentData, objectSpace);
            }
        }
        private void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            // The selection is taken over only if no other handler has processed it; lookup
            // contexts keep the default behavior.
            if (!e.Handled && (Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow))
            {
                // Setting Handled stops the default detail view from opening for the row.
                e.Handled = true;
                IObjectSpace objectSpace = TypeRepository.GetItem<Core.Interfaces.IApplicationObjectSpace>().CreateObjectSpace();
                // GetObject brings the current row into the fresh object space, so the designer
                // edits that copy, not the list's instance.
                SpreadsheetObject documentData = (SpreadsheetObject)objectSpace.GetObject(View.CurrentObject);
                ShowDesigner(documentData, objectSpace);
            }
        }
        private void showDocumentDesignerAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            IObjectSpace objectSpace = TypeRepository.GetItem<Core.Interfaces.IApplicationObjectSpace>().CreateObjectSpace();
            // This follows the same fresh object-space pattern as opening a row by selection.
            SpreadsheetObject documentData = (SpreadsheetObject)objectSpace.GetObject(View.CurrentObject);
            ShowDesigner(documentData, objectSpace);
        }
        private void ShowDesigner(SpreadsheetObject documentData, IObjectSpace objectSpace)
        {
            SpreadsheetHelper.ShowDesigner(documentData, objectSpace, Application);
        }
        private void showDocumentPrintPreviewAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            IObjectSpace objectSpace = TypeRepository.GetItem<Core.Interfaces.IApplicationObjectSpace>().CreateObjectSpace();
            // The preview also reads the object through a fresh object space, not the list's.
            SpreadsheetHelper.ShowPrintPreview((SpreadsheetObject)objectSpace.GetObject(View.CurrentObject), objectSpace);
        }
        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, Application, Frame, View);
            // When the created view's object space commits, the list's object space is refreshed
            // so the list shows the saved data.
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (s, f) => ObjectSpace.Refresh();
        }

        public void Handle(SaveObjectEvent message)
        {
            // The list is refreshed when the saved type equals TargetObjectType or passes
            // InheritsOrImplements against it; events for other types are ignored.
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
        }

        public void Handle(DeletedObjectEvent message)
        {
            // The same type test applies to deletions, so removed documents drop out of the list
            // after the refresh.
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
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
            components = new System.ComponentModel.Container();
        }
    }
}
