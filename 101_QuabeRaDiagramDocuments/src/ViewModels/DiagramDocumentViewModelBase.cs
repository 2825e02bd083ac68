using DevExpress.Xpo;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Documents.ViewModels
{
    /// <summary>
    /// Class for Floating Graphs that use Documents
    /// </summary>
    public abstract class DiagramDocumentViewModelBase : DiagramViewModel, IDocumentModuleViewModel, IWebsiteControl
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
                selectedDocuments = value;
                RaisePropertiesChanged(nameof(SelectedDocuments));
            }
        }
        #endregion

        public DiagramDocumentViewModelBase()
        {
        }

        public DiagramDocumentViewModelBase(IModuleViewModelObject viewModelObject) : base(viewModelObject)
        {
        }

        protected override void RegisterControlServices()
        {
            base.RegisterControlServices();

            // The services are only created when missing, so calling this again keeps the existing
            // instances and their event hooks.
            if (DocumentService == null)
            {
                // Unlike the mindmap base, the service is built on Diagram directly and is not put
                // into the service container.
                DocumentService = new DiagramDocumentServices(Diagram, this);
            }

            if(WebpageService == null)
            {
                WebpageService = new DiagramWebService(Diagram, ReadOnly);
            }           
        }

        public override void SetGraphSource()
        {
            // Floating diagrams use the plain document graph source, not the mindmap one.
            this.source = new Models.DocumentGraphSource();
        }

        #region Commands        
        /// <summary>
        /// Commands save for the Floating View.
        /// </summary>
        public void SaveChanges()
        {
            // Saving goes through the inherited Save of DiagramViewModel; this class adds no
            // thumbnail or rename step.
            this.Save();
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

            // Same rule as the mindmap base: no selection or a read-only view means no document
            // can be added.
            return this.ItemSelectionCount == 0 ? false : true;
        }

        public virtual void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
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

        public override void Delete()
        {
            // The argument true is passed to Delete on the stored diagram data, bypassing the base
            // delete logic.
            DiagramData.Delete(true);
        }
    }
}
