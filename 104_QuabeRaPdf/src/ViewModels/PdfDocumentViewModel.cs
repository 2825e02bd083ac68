/*
 * Adds attached documents to the PDF view model by creating a PdfDocumentService next to the note
 * and link services from the base class. Adding, counting, looking up, opening and removing
 * documents are all passed on to that service. The service exists only after a non-null Viewer has
 * been assigned, because the base Viewer setter is what calls RegisterServices. Delete first
 * removes every document the PDF refers to and then the PDF itself, and commits both in one
 * session transaction.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Helper;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Services;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Pdf.ViewModels
{
    public class PdfDocumentViewModel : PdfViewModel, IPdfDocumentViewModel, IPdfViewModel, IDocumentModuleViewModel
    {
        #region Private Data Members

        /// <summary>
        /// Replaced with a new service on every non-null Viewer assignment, while the base note and
        /// link services are created only once.
        /// </summary>
        protected PdfDocumentService documentService;
        List<IModuleViewModelObject> selectedDocuments;

        #endregion

        #region Constructors

        public PdfDocumentViewModel()
        {
        }

        public PdfDocumentViewModel(PdfObject pdf)
            : base(pdf)
        {
        }

        #endregion

        #region Protected Methods

        protected override void RegisterServices()
        {
            base.RegisterServices();
            // Runs after the base registration so the document service is built on the same viewer
            // as the note and link services.
            documentService = new PdfDocumentService(Viewer, this);
        }

        #endregion

        #region Implementation of IProjectViewModel

        public string ProjectId { get { return Pdf.Id; } }

        /// <summary>
        /// Persists the PDF object in its XPO session and then commits that session's transaction,
        /// so pending changes to related objects in the same session are written too.
        /// </summary>
        public void SaveChanges()
        {
            Pdf.Save();
            Pdf.Session.CommitTransaction();
        }
        /// <summary>
        /// Delete the current project
        /// </summary>
        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current Pdf?", "Delete Confirmation",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each document is looked up in the PDF's own session so that its deletion is
                // committed by the same CommitTransaction as the PDF's.
                foreach (var docItem in Pdf.Documents)
                {
                    var doc = GetDocument(docItem.DocumentId, docItem.ContentType, Pdf.Session);
                    // A reference whose document cannot be found returns null and is skipped
                    // rather than stopping the delete.
                    doc?.Delete();
                }
                Pdf.Delete();
                Pdf.Session.CommitTransaction();
            }
        }

        #endregion Members of IProjectViewModel

        #region Membs of IProjectModuleViewModel

        /// <summary>
        /// Get or sets the selected documents.
        /// </summary>
        public List<IModuleViewModelObject> SelectedDocuments
        {
            get { return selectedDocuments; }
            set
            {
                // Also refreshes bound UI state, so commands that depend on DocumentsAvailable are
                // re-evaluated.
                selectedDocuments = value;
                RaisePropertyChanged("SelectedDocuments");
                RaiseUpdateUI();
            }
        }
        /// <summary>
        /// Get the documents control
        /// </summary>
        public Control DocumentsControl => documentService.DocumentControl;
        /// <summary>
        /// Add a content to the current project
        /// </summary>
        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            documentService.AddDocument(type, showAllDocuments);
        }
        /// <summary>
        /// Returns true if it is possible to add document to the current project, otherwise it returns false
        /// </summary>
        /// <returns></returns>
        public bool CanAddDocuments()
        {
            // Documents can be added only when the model is editable and a PDF is actually loaded
            // into the viewer.
            if (ReadOnly)
                return false;
            return IsPdfLoaded;
        }
        /// <summary>
        /// Returns count of the documents
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            return documentService.DocumentCount(content);
        }

        public List<IModuleViewModelObject> Documents(ContentTypeEnum content)
        {
            return documentService.GetDocuments(content);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum content)
        {
            return documentService.GetDocument(id, content);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum content, Session session)
        {
            return documentService.GetDocument(id, content, session);
        }

        /// <summary>
        /// A null list and an empty list both count as no selection.
        /// </summary>
        public bool DocumentsAvailable()
        {
            return SelectedDocuments != null && SelectedDocuments.Count > 0;
        }
        /// <summary>
        /// Open the selected documents.
        /// </summary>
        public void OpenDocument(string id, bool readOnly)
        {
            documentService.ShowDocument(id, readOnly);
        }
        /// <summary>
        /// Removes the selected documents.
        /// </summary>
        public void RemoveDocuments()
        {
            documentService.RemoveDocuments();
        }

        protected override void OnViewModelObjectAttached()
        {
            // The null check covers attachment before any Viewer is set; page documents are
            // refreshed for page 1 before the base class reloads the PDF and reinitializes links
            // and notes.
            documentService?.UpdatePageDocuments(1);
            base.OnViewModelObjectAttached();
        }

        #endregion

        #region Implementation of IPdfViewModel

        /// <summary>
        /// Unwraps the XPO session from the inherited Session and throws InvalidCastException if
        /// that object is not an IXpoSession.
        /// </summary>
        Session IPdfViewModel.Session => ((QuabeRa.Data.Interfaces.IXpoSession)Session).Session;

        #endregion
    }
}
