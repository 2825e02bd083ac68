/*
 * Drives DocumentObject list views. New and opened documents go to a document designer instead of
 * the usual detail view, and two actions show a print preview or edit the record's data in a modal
 * popup. While active, the controller narrows the list to rows of exactly the view's type. It also
 * listens for save and delete events and refreshes its object space when they concern the target
 * type. Handlers hooked onto other controllers in OnActivated are unhooked in OnDeactivated, and
 * the event listener is registered and unregistered in the same pair.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Word.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Word.Controllers
{
    public class WordDocumentsController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {
        private SimpleAction showDocumentPrintPreviewAction;
        private SimpleAction editDocumentDataAction;
        /// <summary>
        /// Kept so that OnDeactivated can detach the ObjectCreating handler from the same instance
        /// it was attached to.
        /// </summary>
        private NewObjectViewController newObjectViewController;
        private ListViewProcessCurrentObjectController processCurrentObjectController;


        /// <summary>
        /// Restricts the controller to DocumentObject list views and creates both actions, each
        /// requiring a single selected row.
        /// </summary>
        public WordDocumentsController()
        {
            InitializeComponent();
            TargetObjectType = typeof(DocumentObject);
            TargetViewType = ViewType.ListView;
            this.showDocumentPrintPreviewAction = new SimpleAction(this, "ShowWordPrintPreview", PredefinedCategory.Edit);
            this.showDocumentPrintPreviewAction.Caption = "Show Print Preview";
            this.showDocumentPrintPreviewAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            this.showDocumentPrintPreviewAction.ImageName = "Preview";
            this.showDocumentPrintPreviewAction.Execute += new SimpleActionExecuteEventHandler(showDocumentPrintPreviewAction_Execute);
            this.editDocumentDataAction = new SimpleAction(this, "EditWordDocumentData", PredefinedCategory.RecordEdit);
            this.editDocumentDataAction.Caption = "Edit";
            this.editDocumentDataAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            editDocumentDataAction.ImageName = "Edit";
            editDocumentDataAction.Execute += new SimpleActionExecuteEventHandler(editDocumentDataAction_Execute);

        }
        protected override void OnActivated()
        {
            base.OnActivated();
            newObjectViewController = Frame.GetController<NewObjectViewController>();
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating += DocumentDataController_ObjectCreating;
            }
            processCurrentObjectController = this.Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }
            ((ListView)View).CollectionSource.Criteria["DocumentTypeFilter"] = DevExpress.Data.Filtering.CriteriaOperator.Parse("IsExactType(This,?)", View.ObjectTypeInfo.Type.FullName);
            EventPublisher.RegisterListener(this);
        }
        /// <summary>
        /// Unhooks everything attached in OnActivated and clears the references, so a later
        /// activation starts fresh.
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
        /// <summary>
        /// Skips lookup frames and cancelled creations. Otherwise it creates the object in a fresh
        /// object space for the type, suppresses the detail view, hands the object back as
        /// NewObject and opens it in the designer.
        /// </summary>
        void DocumentDataController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            if (!e.Cancel &&
                typeof(DocumentObject).IsAssignableFrom(e.ObjectType) &&
                Frame.Context != TemplateContext.LookupControl &&
                Frame.Context != TemplateContext.LookupWindow)
            {
                IObjectSpace diagramObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(e.ObjectType);
                e.ShowDetailView = false;
                DocumentObject newObject = (DocumentObject)diagramObjectSpace.CreateObject(e.ObjectType);
                e.NewObject = newObject;
                ShowDesigner(newObject, diagramObjectSpace);

            }
        }
        /// <summary>
        /// Marks the item handled so the default processing does not run, then reloads the current
        /// object in a new object space and opens the designer on that copy; lookup frames keep the
        /// default behaviour.
        /// </summary>
        void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (!e.Handled &&
                Frame.Context != TemplateContext.LookupControl &&
                Frame.Context != TemplateContext.LookupWindow)
            {
                e.Handled = true;
                var diagramObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(View.ObjectTypeInfo.Type);
                ShowDesigner((DocumentObject)diagramObjectSpace.GetObject(View.CurrentObject), diagramObjectSpace);
            }
        }

        void ShowDesigner(DocumentObject documentData, IObjectSpace objectSpace)
        {

            DocDesignerHelper.ShowDesigner(documentData, objectSpace, Application);
        }
        /// <summary>
        /// Previews the stored Content of the current object; RequireSingleObject ensures exactly
        /// one row is selected when this runs.
        /// </summary>
        private void showDocumentPrintPreviewAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            QuabeRa.Word.Helper.DocDesignerHelper.ShowPrintPreview(((DocumentObject)View.CurrentObject).Content);
        }
        /// <summary>
        /// Opens the current object in a new modal popup whose DialogController saves on accept.
        /// This list's object space is refreshed whenever the popup's object space commits.
        /// </summary>
        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dialogController = Application.CreateController<DialogController>();
            dialogController.SaveOnAccept = true;
            e.ShowViewParameters.Controllers.Add(dialogController);
            ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, Application, Frame, View);
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (object sndr, EventArgs ae) => {
                     ObjectSpace.Refresh();
            };
        }


        /// <summary>
        /// Refreshes when a saved object's type is the target type or derives from it; for example,
        /// saving any DocumentObject subclass reloads this list.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                this.ObjectSpace.Refresh();
            }
        }

        /// <summary>
        /// Objects still contained in this object space are skipped; only deletions of other
        /// objects of the target type or its subtypes trigger a refresh.
        /// </summary>
        public void Handle(DeletedObjectEvent message)
        {
            if (ObjectSpace.Contains(message.Object))
            {
                return;
            }
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                this.ObjectSpace.Refresh();
            }
        }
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
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
