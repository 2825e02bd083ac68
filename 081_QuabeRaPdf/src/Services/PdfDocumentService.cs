/*
 * Keeps a PDF's attached module documents in step with the viewer's current page. The link items
 * in the view model's Pdf.Documents each carry a page number, and the ones on the current page are
 * pushed into viewModel.SelectedDocuments on each page change and after each add or removal.
 * Adding and removing go through dialogs, then save the view model and refresh that page list. As
 * an event listener, the service reacts to saves and deletes of other module objects: it copies
 * the saved object's name and description into its links, and drops links that point to a deleted
 * object. Dispose unregisters it from the publisher.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Pdf;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Pdf.Services
{
    public class PdfDocumentService : IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>, IDisposable
    {
        private IPdfDocumentViewModel viewModel;
        private PdfViewer viewer;

        private IDocumentModuleService moduleService;
        private IShowDialogService dialogService;

        /// <summary>
        /// Created on first read of DocumentControl and reused after that.
        /// </summary>
        private DocumentLinksControl documentsControl;

        /// <summary>
        /// Subscribes to page changes and registers with the publisher before resolving the module
        /// service; an already loaded object gets the page 1 list, whatever page the viewer shows.
        /// </summary>
        public PdfDocumentService(PdfViewer pdfViewer, IPdfDocumentViewModel pdfViewModel)
        {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;

            EventPublisher.RegisterListener(this);

            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
            if (viewModel.ViewModelObject != null)
            {
                UpdatePageDocuments(1);
            }
        }

        /// <summary>
        /// Chains to the two-argument constructor so subscription and registration happen first,
        /// then stores the flag.
        /// </summary>
        public PdfDocumentService(PdfViewer pdfViewer, IPdfDocumentViewModel pdfViewModel, bool removeModulesWithoutDeleting = false)
            : this(pdfViewer, pdfViewModel)
        {
            this.RemoveModulesWithoutDeleting = removeModulesWithoutDeleting;
        }

        private bool RemoveModulesWithoutDeleting { get; set; }

        private PdfObject Pdf
        {
            get { return viewModel.Pdf; }
        }

        /// <summary>
        /// Resolved on first use and cached, so every dialog in this service goes through the same
        /// service instance.
        /// </summary>
        private IShowDialogService DialogService
        {
            get
            {
                if (dialogService == null)
                {
                    dialogService = DialogHelper.GetDialogService(viewModel);
                }
                return dialogService;
            }
        }

        /// <summary>
        /// Counts only links that match both the content type and the viewer's current page.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            return this.Pdf.Documents.Where(c => c.ContentType == content && c.PageNumber == viewer.CurrentPageNumber).Count();
        }

        /// <summary>
        /// Builds a new list on each read, so adding to or removing from the result does not change
        /// Pdf.Documents.
        /// </summary>
        public List<IModuleObject> Documents
        {
            get
            {
                var list = new List<IModuleObject>();
                foreach (var item in viewModel.Pdf.Documents)
                {
                    if (item.PageNumber == viewer.CurrentPageNumber)
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// The control lists the links of all pages, not just the current one, taken as a copied
        /// list when the control is first created.
        /// </summary>
        public virtual Control DocumentControl
        {
            get
            {
                if (documentsControl == null)
                {
                    documentsControl = new DocumentLinksControl();
                    documentsControl.Documents = this.Pdf.Documents.ToList<IDocumentModuleObject>();
                    documentsControl.RemoveSelectedDocument += LinksControl_RemoveSelectedDocument;
                    documentsControl.OpenSelectedDocument += LinksControl_OpenSelectedDocument;
                }
                return documentsControl;
            }
        }

        public bool HasDocuments
        {
            get { return this.Pdf.Documents.Any(c => c.PageNumber == viewer.CurrentPageNumber); }
        }

        /// <summary>
        /// Filters by content type across every page, unlike Documents and DocumentCount, which
        /// also filter by the current page.
        /// </summary>
        public List<IModuleObject> GetDocuments(ContentTypeEnum content)
        {
            var list = new List<IModuleObject>();
            foreach (var item in this.Pdf.Documents)
            {
                if (item.ContentType == content)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Page filter that feeds UpdatePageDocuments.
        /// </summary>
        private List<IModuleObject> GetDocuments(int pageNumber)
        {
            var list = new List<IModuleObject>();
            foreach (var item in this.Pdf.Documents)
            {
                if (item.PageNumber == pageNumber)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Looks the object up through the module service by content type and key string.
        /// </summary>
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        /// <summary>
        /// Same lookup, but run in the caller's database session.
        /// </summary>
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Flow: require a loaded PDF, ask for a name, check the content type is known, obtain a
        /// module object, then create the link item, save, refresh and open the object's form.
        /// Cancelling the name dialog returns before anything is created.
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
            using (var dialog = new DocumentNameDialog())
            {
                if (DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    name = dialog.DocumentName;
                    description = dialog.DocumentDescription;
                }
                else
                {
                    return;
                }
            }

            // An unknown content type ends the call quietly, after the name has already been asked
            // for.
            if (moduleService.GetObjectType(contentType) == null)
            {
                return;
            }

            // With showAllDocuments the user picks an existing object from a list; otherwise the
            // module service supplies the object.
            IModuleObject moduleObject = null;
            if (showAllDocuments)
            {
                moduleObject = GetFromDocumentList(contentType);
            }
            else
            {
                moduleObject = moduleService.GetModuleObject(contentType);
            }

            if (moduleObject == null)
            {
                return;
            }

            // The name and description from the dialog replace the module object's own.
            moduleObject.Name = name;
            moduleObject.Description = description;

            // The link is created in the PDF's session and stores the object's key as a string
            // plus the page being shown when the document was added.
            var item = new PdfDocumentItem(Pdf.Session);
            item.DocumentId = moduleObject.GetKey().ToString();
            item.ContentType = contentType;
            item.Name = name;
            item.Description = description;
            item.PageNumber = viewer.CurrentPageNumber;

            // Saving comes before the page refresh and before the form opens, so the new link is
            // stored even if the form is then closed.
            Pdf.Documents.Add(item);
            viewModel.Save();
            UpdatePageDocuments();
            moduleService.ShowDocumentForm(moduleObject, false);
        }

        /// <summary>
        /// Returns true whenever the dialog is confirmed, even with nothing selected, and false on
        /// cancel; the chosen links are taken out of the collection, with no DeleteObject call on
        /// them.
        /// </summary>
        public bool RemoveDocuments()
        {
            using (var dialog = new DocumentModuleDialog())
            {
                // Only the current page's links are offered for removal.
                var documents = Pdf.Documents.Where(c => c.PageNumber == viewer.CurrentPageNumber).ToList<IDocumentModuleObject>();

                dialog.Initialize(documents);
                if (DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    foreach (var item in dialog.SelectedDocuments)
                    {
                        // Matches on ObjectId to find the link instance held in Pdf.Documents.
                        var existingItem = Pdf.Documents.FirstOrDefault(c => c.ObjectId == item.ObjectId);
                        Pdf.Documents.Remove(existingItem);
                    }
                    viewModel.Save();
                    UpdatePageDocuments();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the content type has no object type, the dialog is cancelled, or
        /// nothing is selected.
        /// </summary>
        private IModuleObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            var type = moduleService.GetObjectType(contentType);
            if (type == null)
            {
                return null;
            }
            using (var selectDialog = new DocumentListDialog(type))
            {
                DialogResult result = DialogService.ShowDialog(selectDialog);
                if (result == DialogResult.OK && selectDialog.SelectedItem != null)
                {
                    return selectDialog.SelectedItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches on DocumentId, the linked object's key, not on the link item's own ObjectId.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            return this.Pdf.Documents.Any(c => c.DocumentId == id);
        }

        /// <summary>
        /// An empty id, or an id with no link on this PDF, does nothing; a link whose object cannot
        /// be loaded leads to the prompt to remove it.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if (!string.IsNullOrEmpty(id))
            {
                var item = this.Pdf.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (item != null)
                {
                    var contentType = item.ContentType;
                    var type = moduleService.GetObjectType(contentType);
                    var moduleObject = moduleService.GetModuleObject(contentType, id);
                    if (moduleObject == null)
                    {
                        ShowDocumentNotFound(id);
                    }
                    else
                    {
                        moduleService.ShowDocumentForm(moduleObject, readOnly);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the selected entry only when it is a PdfDocumentItem; any other selection, or
        /// none, is ignored.
        /// </summary>
        private void LinksControl_OpenSelectedDocument(object sender, EventArgs e)
        {
            var item = documentsControl.SelectedDocument as PdfDocumentItem;
            if (item != null)
            {
                ShowDocument(item.DocumentId);
            }
        }

        /// <summary>
        /// The page is read before removal; the list is refreshed only when the removed link was on
        /// the page being shown, since SelectedDocuments holds that page's links alone.
        /// </summary>
        private void LinksControl_RemoveSelectedDocument(object sender, EventArgs e)
        {
            var item = documentsControl.SelectedDocument as PdfDocumentItem;
            if (item != null)
            {
                int page = item.PageNumber;
                Pdf.Documents.Remove(item);
                item.DeleteObject();
                viewModel.Save();
                if (page == viewer.CurrentPageNumber)
                {
                    UpdatePageDocuments();
                }
            }
        }

        /// <summary>
        /// Ignores the PDF's own save and link-item saves, both of which follow from this service's
        /// viewModel.Save calls; only module objects are handled.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.Id == ((PdfObject)viewModel.Pdf).GetKey().ToString())
            {
                return;
            }
            if (message.ObjectType == typeof(PdfDocumentItem))
            {
                return;
            }

            // For the first link to the saved object, the object is reloaded and its current name
            // and description are copied into the link.
            if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                var item = this.Pdf.Documents.FirstOrDefault(c => c.DocumentId == message.Id);
                if (item != null)
                {
                    var doc = GetDocument(item.DocumentId, item.ContentType);
                    doc.Reload();
                    item.Name = doc.Name;
                    item.Description = doc.Description;
                    viewModel.Save();
                    if (item.PageNumber == viewer.CurrentPageNumber)
                    {
                        UpdatePageDocuments();
                    }
                }
            }
        }

        /// <summary>
        /// The PDF check compares runtime types rather than ids, so any delete of an object with
        /// the same type as the PDF is ignored.
        /// </summary>
        public void Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType == viewModel.Pdf.GetType())
            {
                return;
            }
            if (message.ObjectType == typeof(PdfDocumentItem))
            {
                return;
            }
            if (!message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                return;
            }

            if (this.Pdf.Documents != null)
            {
                var id = message.Id;
                // ToList takes a copy because the loop removes from the collection it would
                // otherwise be enumerating; every link to the deleted id is removed, with a save
                // after each one.
                foreach (var item in this.Pdf.Documents.Where(c => c.DocumentId == id).ToList())
                {
                    int page = item.PageNumber;
                    Pdf.Documents.Remove(item);
                    item.DeleteObject();
                    viewModel.Save();
                    if (page == viewer.CurrentPageNumber)
                    {
                        UpdatePageDocuments();
                    }
                }
            }
        }

        /// <summary>
        /// A No answer keeps the link; a Yes removes and deletes only the first link with that id.
        /// </summary>
        private void ShowDocumentNotFound(string id)
        {
            if (XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var item = this.Pdf.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (item != null)
                {
                    int page = item.PageNumber;
                    Pdf.Documents.Remove(item);
                    item.DeleteObject();
                    viewModel.Save();
                    if (page == viewer.CurrentPageNumber)
                    {
                        UpdatePageDocuments();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces SelectedDocuments with a new list, so the view model sees a fresh object on
        /// each update.
        /// </summary>
        public void UpdatePageDocuments(int page)
        {
            viewModel.SelectedDocuments = GetDocuments(page);
        }

        public void UpdatePageDocuments()
        {
            UpdatePageDocuments(viewer.CurrentPageNumber);
        }

        /// <summary>
        /// Every page change refreshes the list for the new current page.
        /// </summary>
        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            UpdatePageDocuments();
        }

        /// <summary>
        /// Reading DocumentControl here creates the control if it was never shown, and then
        /// disposes it.
        /// </summary>
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
            DocumentControl?.Dispose();
        }
    }
}
