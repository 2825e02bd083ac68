/*
 * Takes over creating and opening DocumentTemplateObject list rows. Outside lookup frames, they
 * open in a document designer in a fresh object space instead of the standard detail view. It adds
 * an Edit action that opens the row in a modal popup and refreshes the list when that popup
 * commits. It also refreshes on save and delete events for template instances. The creation and
 * open-row handlers are attached in OnActivated and removed in OnDeactivated.
 */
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

namespace QuabeRa.Word.Controllers
{
    public partial class WordTemplatesController : ViewController, IEventListener<SaveObjectEvent>, IEventListener<DeletedObjectEvent>
    {
        #region Variables

        private SimpleAction editDocumentDataAction;

        /// <summary>
        /// Cached so OnDeactivated detaches from the same instances OnActivated attached to.
        /// </summary>
        private NewObjectViewController newObjectViewController;
        private ListViewProcessCurrentObjectController processCurrentObjectController;

        #endregion Variables

        #region VModel Methods

        public WordTemplatesController()
        {
            InitializeComponent();

            TargetObjectType = typeof(DocumentTemplateObject);
            TargetViewType = ViewType.ListView;

            #region Edit

            editDocumentDataAction = new SimpleAction(this, "EditMergeDocumentData", PredefinedCategory.Edit);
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
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating += DocumentDataController_ObjectCreating;
            }

            processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }

            // Registers for save and delete events so that templates changed in other object
            // spaces refresh this list; unregistered in OnDeactivated.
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

        #endregion VModel Methods

        /// <summary>
        /// Skips cancelled creations, non-template types and lookup frames. Otherwise it suppresses
        /// the detail view, creates the template in a new object space, returns it as NewObject and
        /// opens the designer on it.
        /// </summary>
        private void DocumentDataController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            if (!e.Cancel && typeof(DocumentTemplateObject).IsAssignableFrom(e.ObjectType)
                && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                e.ShowDetailView = false;

                // This object space is separate from the list's, so the list shows the new
                // template only after a refresh.
                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
                var documentData = (DocumentTemplateObject)objectSpace.CreateObject(e.ObjectType);
                e.NewObject = documentData;

                ShowDesigner(documentData, objectSpace);
            }
        }
        /// <summary>
        /// Setting Handled replaces the default open-row behaviour with the designer; lookup frames
        /// keep the default.
        /// </summary>
        private void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (!e.Handled && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                e.Handled = true;

                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
                // Loads the current row into the new object space, so the designer edits that
                // instance rather than the list's.
                var documentData = (DocumentTemplateObject)objectSpace.GetObject(View.CurrentObject);
                ShowDesigner(documentData, objectSpace);
            }
        }

        /// <summary>
        /// Same designer path as opening a row, applied to the current object.
        /// </summary>
        private void showDocumentDesignerAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
            var documentData = (DocumentTemplateObject)objectSpace.GetObject(View.CurrentObject);
            ShowDesigner(documentData, objectSpace);
        }

        private void ShowDesigner(DocumentTemplateObject documentData, IObjectSpace objectSpace)
        {
            DocumentHelper.ShowDesigner(documentData, objectSpace, Application);
        }

        /// <summary>
        /// Opens the row modally with a DialogController that saves on accept. The Committed
        /// handler, attached once ShowObject has set CreatedView, refreshes this list.
        /// </summary>
        private void editDocumentDataAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dialogController = this.Application.CreateController<DialogController>();
            dialogController.SaveOnAccept = true;
            e.ShowViewParameters.Controllers.Add(dialogController);

            ListViewProcessCurrentObjectController.ShowObject(e.CurrentObject, e.ShowViewParameters, this.Application, this.Frame, this.View);
            e.ShowViewParameters.CreatedView.ObjectSpace.Committed += (c, s) => ObjectSpace.Refresh();
        }

        /// <summary>
        /// Tests the event's object instance rather than its declared type. Any
        /// DocumentTemplateObject or subclass instance triggers a refresh; a null Object does not.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.Object is DocumentTemplateObject)
            {
                ObjectSpace.Refresh();
            }
        }
        /// <summary>
        /// Same instance test, applied to deletions.
        /// </summary>
        public void Handle(DeletedObjectEvent message)
        {
            if (message.Object is DocumentTemplateObject)
            {
                ObjectSpace.Refresh();
            }
        }
    }
}
