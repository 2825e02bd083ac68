using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;

namespace QuabeRa.Diagram.Documents.ViewModels
{
    /// <summary>
    /// Abstract Base class for Mindmaps that an contain Documents
    /// </summary>
    public abstract class MindmapDocumentViewModelBase : Diagram.Core.ViewModels.MindmapViewModelBase, IDocumentModuleViewModel, IWebsiteControl
    {
        #region Properties

        /// <summary>
        /// Currently selected Documents
        /// </summary>
        private List<IModuleViewModelObject> selectedDocuments = new List<IModuleViewModelObject>();

        /// <summary>
        /// The document service in use
        /// </summary>
        protected DiagramDocumentServices DocumentService { get; set; }

        /// <summary>
        /// The webpage service in use
        /// </summary>
        protected DiagramWebService WebpageService { get; set; }

        /// <summary>
        /// The ID of the current project
        /// </summary>
        public string ProjectId { get => DiagramData.Id; }

        /// <summary>
        /// The Document control by itself
        /// </summary>
        public Control DocumentsControl => DocumentService.DocumentControl;

        /// <summary>
        /// A control that shows a website that is selected
        /// </summary>
        public Control WebsiteControl => WebpageService.Control;

        /// <summary>
        /// The Currently selected documents from the Document Window
        /// </summary>
        public List<IModuleViewModelObject> SelectedDocuments
        {
            get { return selectedDocuments; }
            set
            {
                // The list is stored as given, not copied, so later changes by the caller show up
                // here without a change notification.
                selectedDocuments = value;
                RaisePropertiesChanged(nameof(SelectedDocuments));
            }
        }
        #endregion

        public MindmapDocumentViewModelBase()
        {
        }

        public MindmapDocumentViewModelBase(IModuleViewModelObject viewModelObject) : base(viewModelObject)
        {
        }

        protected override void RegisterControlServices()
        {
            base.RegisterControlServices();

            // The web service is built before the document service and both need the diagram that
            // base.RegisterControlServices has set up.
            WebpageService = new DiagramWebService(Diagram, ReadOnly);
            // The mindmap control wraps its diagram, so the control is cast to reach the inner
            // diagram instead of using the Diagram property.
            DocumentService = new DiagramDocumentServices(((IMindmapControl)DiagramControl).Diagram, this);

            // make document service global reference
            ServiceContainer.RegisterService(DocumentService, false);
        }

        public override void SetGraphSource()
        {
            // Each view model gets a new graph source of the mindmap document kind; the base
            // decides when this is called.
            this.source = new Models.MindmapDocumentGraphSource();
        }

        /// <summary>
        /// Saves the Document's settings.
        /// </summary>
        public override void Save()
        {
            // Databound objects are already attached and we do not want to have changes in the change set
            // if this is the first time, we need to prompt for save
            if (DiagramData.Session.IsNewObject(DiagramData))
            {
                // A new diagram with no name, or one still carrying the default "Untitled" name,
                // opens the edit dialog before the first save.
                if (string.IsNullOrEmpty(DiagramData.Name) || DiagramData.Name.Contains("Untitled"))
                {
                    Edit();
                }
            }

            // The thumbnail and content are taken before TakeSnapshot and DiagramData.Save so the
            // stored record matches what is on screen.
            DiagramData.Thumbnail = GetThumbnail();
            DiagramData.Content = Diagram.Save();
            base.Diagram.TakeSnapshot();
            DiagramData.Save();
            // Undo history is cleared after saving, so steps from before the save can no longer be
            // undone.
            Diagram.UndoRedoService.Clear();

            // make sure the object isn't roll backable
            DiagramData.Session.CommitTransaction();
        }

        #region Commands
        /// <summary>
        /// Commands save for the Project View.
        /// </summary>
        public void SaveChanges()
        {
            ((DocumentBaseViewModel)this).Save();
        }

        /// <summary>
        /// Determines if the CanAddDocument command can be executed.
        /// </summary>
        /// <returns>True if the command can be executed</returns>
        public bool CanAddDocuments()
        {
            if (ReadOnly)
            {
                return false;
            }

            // Documents can only be added when at least one item is selected and the view is not
            // read-only.
            return this.ItemSelectionCount == 0 ? false : true;
        }

        public virtual void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            // showAllDocuments is passed through unchanged to the document service.
            DocumentService.AddDocument(type, showAllDocuments);
        }

        public int DocumentCount(ContentTypeEnum content)
        {
            return DocumentService.DocumentCount(content);
        }

        public List<IModuleViewModelObject> Documents(ContentTypeEnum content)
        {
            return DocumentService.GetDocuments(content);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return DocumentService.GetDocument(id, contentType);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType, Session session)
        {
            return DocumentService.GetDocument(id, contentType, session);
        }

        public bool DocumentsAvailable()
        {
            return DocumentService.HasDocuments;
        }

        public IDocumentItem GetDocumentItem(string id)
        {
            return DocumentService.GetDocumentItem(id);
        }

        public void RemoveDocuments()
        {
            DocumentService.RemoveDocuments();
        }

        public void OpenDocument(string id, bool readOnly)
        {
            DocumentService.ShowDocument(id, readOnly);
        }

        public void EnableCopyDocumentTool(ContentTypeEnum content)
        {
            DocumentService.CopyDocumentsToolEnabled(content);
        }
        #endregion
    }
}
