/*
 * Takes over creating and opening DocumentObject list rows. Outside lookup frames, new and opened
 * objects go to a document designer in a fresh object space instead of the standard detail view.
 * It adds a print preview action and an Edit action that opens the row in a modal popup. It also
 * restricts the list to objects of exactly the view's type and refreshes the list when save or
 * delete events for document types arrive. OnActivated attaches the handlers and registers the
 * listener; OnDeactivated undoes both, so the two must stay paired.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using System;
using System.Windows.Forms;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Helper;
using QuabeRa.Core;

using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Word.Controllers
{
    public partial class WordDocumentsController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {

        #region Variables

        private SimpleAction showDocumentPrintPreviewAction;
        private SimpleAction editDocumentDataAction;

        /// <summary>
        /// Kept so OnDeactivated detaches from the same controller instances OnActivated attached
        /// to.
        /// </summary>
        private NewObjectViewController newObjectViewController;
        private ListViewProcessCurrentObjectController processCurrentObjectController;

        #endregion Variables

        #region VModel Methods

        public WordDocumentsController()
        {
            InitializeComponent();

            TargetObjectType = typeof(DocumentObject);
            TargetViewType = ViewType.ListView;

            #region Preview

            showDocumentPrintPreviewAction = new SimpleAction(this, "ShowWordPrintPreview", PredefinedCategory.View);
            showDocumentPrintPreviewAction.Caption = "Show Print Preview";
            showDocumentPrintPreviewAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            showDocumentPrintPreviewAction.ImageName = "Preview";
            showDocumentPrintPreviewAction.Execute += showDocumentPrintPreviewAction_Execute;

            #endregion Preview

            #region Edit

            editDocumentDataAction = new SimpleAction(this, "EditWordDocumentData", PredefinedCategory.Edit);
            editDocumentDataAction.Caption = "Edit";
            editDocumentDataAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            editDocumentDataAction.ImageName = "Details";
            editDocumentDataAction.Execute += editDocumentDataAction_Execute;

            #endregion Edit

        }

        protected override void OnActivated()
        {
            base.OnActivated();

            newObjectViewController = Frame.GetController<NewObjectViewController>();
            if(newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating += DocumentDataController_ObjectCreating;
            }

            processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }

            ((DevExpress.ExpressApp.ListView)View).CollectionSource.Criteria["DocumentTypeFilter"] = CriteriaOperator.Parse("IsExactType(This,?)", View.ObjectTypeInfo.Type.FullName);

            // Paired with UnregisterListener in OnDeactivated.
            EventPublisher.RegisterListener(this);
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();

            if(newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating -= DocumentDataController_ObjectCreating;
                newObjectViewController = null;
            }

            if ( processCurrentObjectController != null )
            {
                processCurrentObjectController.CustomProcessSelectedItem -= processCurrentObjectController_CustomProcessSelectedItem;
                processCurrentObjectController = null;
            }

            EventPublisher.UnregisterListener(this);
        }

        #endregion VModel Methods

        /// <summary>
        /// Acts only when no other handler cancelled the creation, the type is a DocumentObject and
        /// the frame is not a lookup. It then suppresses the detail view, creates the object in a
        /// new object space, hands it back as NewObject and opens the designer.
        /// </summary>
        private void DocumentDataController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            if (!e.Cancel && typeof(DocumentObject).IsAssignableFrom(e.ObjectType)
                && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                // A separate object space keeps designer edits out of the list's own object space
                // until that is refreshed.
                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();

                e.ShowDetailView = false;
                var documentData = (DocumentObject)objectSpace.CreateObject(e.ObjectType);
                e.NewObject = documentData;
                ShowDesigner(documentData, objectSpace);
            }
        }
        /// <summary>
        /// Setting Handled stops the default open-row processing, so opening a row shows the
        /// designer; lookup frames keep the default behaviour.
        /// </summary>
        private void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (!e.Handled && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                e.Handled = true;

                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
                // GetObject loads the current row into the new object space, so the designer edits
                // that copy, not the list's instance.
                var documentData = (DocumentObject)objectSpace.GetObject(View.CurrentObject);
                ShowDesigner(documentData, objectSpace);
            }
        }

        /// <summary>
        /// Same designer path as opening a row, applied to the current object.
        /// </summary>
        private void showDocumentDesignerAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
            var documentData = (DocumentObject)objectSpace.GetObject(View.CurrentObject);
            ShowDesigner(documentData, objectSpace);
        }

        private void ShowDesigner(DocumentObject documentData, IObjectSpace objectSpace)
        {
            DocumentHelper.ShowDesigner(documentData, objectSpace, Application);
        }

        private void showDocumentPrintPreviewAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // RequireSingleObject makes sure a current object exists; only its stored Content is
            // passed to the preview.
            DocumentHelper.ShowPrintPreview(((DocumentObject)View.CurrentObject).Content);
        }
        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Shows the row in a modal popup with a DialogController that saves on accept. Once
            // ShowObject has set CreatedView, that view's Committed event refreshes this list so
            // saved edits appear.
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dialogController = this.Application.CreateController<DialogController>();
            dialogController.SaveOnAccept = true;
            e.ShowViewParameters.Controllers.Add(dialogController);

            ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, this.Application, this.Frame, this.View);
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (c, s) => ObjectSpace.Refresh();
        }

        /// <summary>
        /// Refreshes when the event's type is DocumentObject or, through InheritsOrImplements,
        /// derives from it. For example, saving a DocumentObject subclass refreshes this list even
        /// when it shows a different subclass.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.ObjectType == TargetObjectType ||
                message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
        }
        /// <summary>
        /// Same type rule as the save handler, applied to deletions.
        /// </summary>
        public void Handle(DeletedObjectEvent message)
        {
            if (message.ObjectType == TargetObjectType ||
                message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
        }
    }
}
