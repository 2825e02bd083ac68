/*
 * Links module documents to individual pages of a loaded PDF and keeps those links in step with
 * the viewer and with saves and deletes elsewhere in the program. Each link is a PdfDocumentItem
 * in Pdf.Documents that carries a DocumentId, ContentType and PageNumber, and the module service
 * resolves the id and content type back to the module object. When links change, or when the
 * viewer's page changes, UpdatePageDocuments rewrites viewModel.SelectedDocuments with the links
 * on the current page. The constructor registers the instance with EventPublisher for save and
 * delete events, and Dispose unregisters it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Diagram.Documents.Controls;
using QuabeRa.Office.Enums;
using QuabeRa.Pdf.BusinessObjects;
using DevExpress.XtraPdfViewer;
using QuabeRa.Core.Interfaces;
using QuabeRa.Pdf.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.Utils;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Pdf.Interfaces;
using DevExpress.XtraEditors;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Pdf.Services
{
    public class PdfDocumentService : IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>, IDisposable
    {
        private IPdfDocumentViewModel viewModel;
        private PdfViewer viewer;
        private IDocumentModuleService moduleService;
        private IShowDialogService dialogService;
        /// <summary>
        /// Created lazily by DocumentControl and bound to the whole Pdf.Documents collection, not
        /// only the current page. Its remove and open events are routed to the handlers below.
        /// </summary>
        private PdfDocumentLinksControl documentsControl;

        public PdfDocumentService(PdfViewer pdfViewer, IPdfDocumentViewModel pdfViewModel)
        {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            // This subscription makes every later page change re-filter the links, without the
            // caller doing anything.
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;
            EventPublisher.RegisterListener(this);
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
            // The page-1 selection is only seeded when an object is already bound. Otherwise
            // SelectedDocuments stays unset until the next page change or link edit.
            if (viewModel.ViewModelObject != null)
                UpdatePageDocuments(1);
        }

        /// <summary>
        /// The flag is set after the chained constructor has already registered the listener and
        /// seeded page 1. With true, deleting a link leaves its module object in place.
        /// </summary>
        public PdfDocumentService(PdfViewer pdfViewer, IPdfDocumentViewModel pdfViewModel, bool removeModulesWithoutDeleting = false) : this(pdfViewer, pdfViewModel)
        {
            RemoveModulesWithoutDeleting = removeModulesWithoutDeleting;
        }

        private bool RemoveModulesWithoutDeleting { get; set; }

        private PdfObject Pdf => viewModel.Pdf;

        /// <summary>
        /// Resolved from the view model on first use, then cached in the field.
        /// </summary>
        private IShowDialogService DialogService
        {
            get
            {
                if (dialogService == null)
                    dialogService = DialogHelper.GetDialogService(viewModel);
                return dialogService;
            }
        }

        public IDocumentItem GetDocumentItem(string id)
        {
            return null;
        }

        /// <summary>
        /// Counts links of one content type on the current page only. For example, two links of a
        /// type on page 3 and one on page 4 give 2 while the viewer shows page 3.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            return Pdf.Documents.Where(c => c.ContentType == content && c.PageNumber == viewer.CurrentPageNumber).Count();
        }

        /// <summary>
        /// Builds a new list on each read, so adding to or removing from it does not change
        /// Pdf.Documents.
        /// </summary>
        public List<IModuleViewModelObject> Documents
        {
            get
            {
                List<IModuleViewModelObject> documents = new List<IModuleViewModelObject>();
                foreach (var doc in viewModel.Pdf.Documents)
                {
                    if (doc.PageNumber == viewer.CurrentPageNumber)
                        documents.Add(doc);
                }
                return documents;
            }
        }

        public virtual System.Windows.Forms.Control DocumentControl
        {
            get
            {
                if (documentsControl == null)
                {
                    documentsControl = new PdfDocumentLinksControl();
                    documentsControl.Documents = Pdf.Documents;
                    documentsControl.RemoveSelectedDocument += LinksControl_RemoveSelectedDocument;
                    documentsControl.OpenSelectedDocument += LinksControl_OpenSelectedDocument;
                }
                return documentsControl;
            }
        }

        public bool HasDocuments
        {
            get
            {
                return Pdf.Documents.Any(c => c.PageNumber == viewer.CurrentPageNumber);
            }
        }

        /// <summary>
        /// Unlike the page overload, this ignores page numbers and returns matching links from the
        /// whole PDF.
        /// </summary>
        public List<IModuleViewModelObject> GetDocuments(ContentTypeEnum content)
        {
            List<IModuleViewModelObject> documents = new List<IModuleViewModelObject>();
            foreach (var doc in Pdf.Documents)
            {
                if (doc.ContentType == content)
                    documents.Add(doc);
            }
            return documents;
        }

        /// <summary>
        /// Feeds UpdatePageDocuments. A link appears only when its stored PageNumber equals the
        /// requested page exactly.
        /// </summary>
        private List<IModuleViewModelObject> GetDocuments(int pageNumber)
        {
            List<IModuleViewModelObject> documents = new List<IModuleViewModelObject>();
            foreach (var doc in Pdf.Documents)
            {
                if (doc.PageNumber == pageNumber)
                    documents.Add(doc);
            }
            return documents;
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        /// <summary>
        /// Same lookup, but the caller's XPO session is passed through to the module service.
        /// </summary>
        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType, DevExpress.Xpo.Session session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Requires a loaded PDF, asks for a name and description, picks or obtains the module
        /// object, stores a link on the current page, saves, refreshes the selection and opens the
        /// object's form. Cancelling the dialog, an unknown type or a null object stops before
        /// anything is written.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            if (!viewModel.IsPdfLoaded)
            {
                XtraMessageBox.Show("Please load a pdf before adding documents.");
                return;
            }
            string name = "Untitled";
            string description = "";
            using (var ofd = new DocumentNameDialog())
            {
                if (DialogService.ShowDialog(ofd) == DialogResult.OK)
                {
                    name = ofd.DocumentName;
                    description = ofd.DocumentDescription;
                }
                else
                    return;
            }

            // An unknown content type ends here, after the name dialog has already been shown.
            if (moduleService.GetObjectType(contentType) == null)
                return;
            
            IModuleViewModelObject obj = null;
            // With true, the user chooses an existing object from a list. With false, the object
            // comes from GetModuleObject(contentType).
            if (showAllDocuments)
                obj = GetFromDocumentList(contentType);
            else
                obj = moduleService.GetModuleObject(contentType);
            if (obj == null)
                return;
            // The dialog's values are written onto the module object as well as the link, so a
            // chosen existing object is renamed too.
            obj.Name = name;
            obj.Description = description;
            // The link is created in the PDF's session and tied to the page shown at this moment.
            PdfDocumentItem documentItem = new PdfDocumentItem(Pdf.Session)
            {
                DocumentId = obj.Id,
                ContentType = contentType,
                Name = name,
                Description = description,
                PageNumber = viewer.CurrentPageNumber
            };

            Pdf.Documents.Add(documentItem);
            viewModel.Save();
            UpdatePageDocuments();
            
            moduleService.ShowDocumentForm(obj, false);

        }

        /// <summary>
        /// The dialog is given the whole PdfObject. Only an OK result saves and refreshes, and the
        /// return value tells the caller whether that happened.
        /// </summary>
        public bool RemoveDocuments()
        {
            using (PdfDocumentControl documentControl = new PdfDocumentControl(Pdf))
            {
                if(DialogService.ShowDialog(documentControl) == DialogResult.OK)
                {
                    viewModel.Save();
                    UpdatePageDocuments();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the type is unknown, the dialog is cancelled or nothing is selected.
        /// The selection is cast, so the list must hold IModuleViewModelObject instances.
        /// </summary>
        private IModuleViewModelObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            Type type = moduleService.GetObjectType(contentType);
            if(type == null)
            {
                return null;
            }
            using (DocumentListDialog dialog = new DocumentListDialog(type))
            {
                if(dialogService.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    if (dialog.SelectedItem != null)
                        return (IModuleViewModelObject)dialog.SelectedItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches links on every page, not only the current one.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            return Pdf.Documents.Any(c => c.DocumentId == id);
        }

        /// <summary>
        /// A null or empty id, or an id with no link, is ignored silently. A link whose module
        /// object cannot be resolved leads to the not-found prompt instead.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if(!string.IsNullOrEmpty(id))
            {
                var document = Pdf.Documents.FirstOrDefault(c => c.DocumentId == id);
                if(document != null)
                {
                    ContentTypeEnum contentType = document.ContentType;
                    moduleService.GetObjectType(contentType);
                    
                    //show document
                    QuabeRa.ModuleBase.Interfaces.IModuleViewModelObject obj = moduleService.GetModuleObject(contentType, id);
                    if (obj == null)
                    {
                        ShowDocumentNotFound(id);
                        return;
                    }

                    moduleService.ShowDocumentForm(obj, readOnly);
                }
            }
        }

        private void LinksControl_OpenSelectedDocument(object sender, EventArgs e)
        {
            var documentLink = documentsControl.SelectedDocument as PdfDocumentItem;
            if(documentLink != null)
            {
                // Opens with the default readOnly value of false.
                ShowDocument(documentLink.DocumentId);
            }
        }

        private void LinksControl_RemoveSelectedDocument(object sender, EventArgs e)
        {
            var documentLink = documentsControl.SelectedDocument as PdfDocumentItem;
            if (documentLink != null)
            {
                // The page is read before deletion, so the refresh can be skipped when the removed
                // link was on another page.
                int page = documentLink.PageNumber;
                Pdf.Documents.Remove(documentLink);
                // Both steps are needed: Remove drops the link from the collection, and Delete
                // marks the persistent item for deletion before Save.
                documentLink.Delete();
                viewModel.Save();
                if (page == viewer.CurrentPageNumber)
                    UpdatePageDocuments();
            }
        }

        /// <summary>
        /// Mirrors name and description changes of a linked module object onto its link.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            // Saves of the PDF itself or of any link are ignored. Only other module objects are
            // mirrored.
            if (message.Object == null || message.Object == viewModel.Pdf || message.Object is PdfDocumentItem)
                return;

            if (message.Object is IModuleViewModelObject)
            {
                var doc = (IModuleViewModelObject)message.Object;
                string id = doc.Id;
                // An object without an id or a name is skipped, so a cleared name never blanks the
                // link's name.
                if (!string.IsNullOrEmpty(id) && !string.IsNullOrEmpty(doc.Name))
                {
                    // Only the first link with this id is updated, even if the same document is
                    // linked on several pages.
                    var pdfDoc = Pdf.Documents.FirstOrDefault(c => c.DocumentId == id);
                    if (pdfDoc != null)
                    {
                        pdfDoc.Name = doc.Name;
                        pdfDoc.Description = doc.Description;
                        if (pdfDoc.PageNumber == viewer.CurrentPageNumber)
                            UpdatePageDocuments();
                    }
                }
            }
        }

        /// <summary>
        /// Works in two directions: deleting a link can delete its module object, and deleting a
        /// module object removes every link to it.
        /// </summary>
        public void Handle(DeleteObjectEvent message)
        {
            if (message.Object == null || message.Object == this.viewModel.Pdf)
                return;

            if(message.Object is PdfDocumentItem)
            {
                //doc links are removed
                if (!RemoveModulesWithoutDeleting)
                {
                    // Unless the service was built with removeModulesWithoutDeleting set, the
                    // linked module object is deleted and committed in its own session, separately
                    // from the PDF's save.
                    PdfDocumentItem link = (PdfDocumentItem)message.Object;
                    var module = moduleService.GetModuleObject(link.ContentType, link.DocumentId);
                    if (module != null)
                    {
                        module.Session.Delete(module);
                        module.Session.CommitTransaction();
                    }
                }
            }
            else if (message.Object is IModuleViewModelObject && Pdf.Documents != null)
            {
                //module was deleted
                string id = ((IModuleViewModelObject)message.Object).Id;
                // ToList copies the matches first because the loop removes from Pdf.Documents.
                // Each removal saves, and the current page is refreshed only when a removed link
                // was on it.
                foreach (var link in Pdf.Documents.Where(c => c.DocumentId == id).ToList())
                {
                    int page = link.PageNumber;
                    Pdf.Documents.Remove(link);
                    link.Delete();
                    viewModel.Save();
                    if(page == viewer.CurrentPageNumber)
                        UpdatePageDocuments();
                }
            }
        }

        private void ShowDocumentNotFound(string id)
        {
            // On Yes, removes the first link with this id in the same way the links control does.
            // On No, the link is kept.
            if (XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var link = Pdf.Documents.FirstOrDefault(c => c.DocumentId == id);
                if(link != null)
                {
                    int page = link.PageNumber;
                    Pdf.Documents.Remove(link);
                    link.Delete();
                    viewModel.Save();
                    if (page == viewer.CurrentPageNumber)
                        UpdatePageDocuments();
                }
            }
        }

        /// <summary>
        /// Assigns a fresh list to SelectedDocuments on each call, rather than changing the old
        /// one.
        /// </summary>
        public void UpdatePageDocuments(int page)
        {
            viewModel.SelectedDocuments = GetDocuments(page);
        }

        public void UpdatePageDocuments()
        {
            UpdatePageDocuments(viewer.CurrentPageNumber);
        }

        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            // The event arguments are not used. The viewer's current page number is read instead.
            UpdatePageDocuments();
        }

        public void Dispose()
        {
            // Only unregisters from EventPublisher, undoing the registration made in the
            // constructor.
            EventPublisher.UnregisterListener(this);
        }
    }
}
