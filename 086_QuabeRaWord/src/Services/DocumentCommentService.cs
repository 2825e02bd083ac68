/*
 * Links comments in a DevExpress RichEditControl to module documents through WordDocumentItem
 * records held in the view model's DocumentObject. Each inserted comment gets a GUID-based name,
 * and every record stores that name as its CommentId. Selection changes find the comment under the
 * caret and put it in SelectedComment, whose setter fills the view model's SelectedDocuments with
 * the matching records. Dialog-driven methods add, remove and delete records and then save the
 * view model. The SaveObjectEvent and DeleteObjectEvent handlers keep record names and membership
 * in step with objects changed elsewhere, from registration in the constructor until Dispose
 * unregisters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.Commands;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Events;
using QuabeRa.Data.Extensions;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Word.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Word.Services
{
    public class DocumentCommentService : IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>, IDisposable
    {
        /// <summary>
        /// Besides IWordDocumentViewModel, this object is cast to IDocumentModuleViewModel whenever
        /// SelectedDocuments is written, so it must implement both.
        /// </summary>
        IWordDocumentViewModel viewModel;
        RichEditControl docViewer;
        IDocumentModuleService moduleService;
        /// <summary>
        /// Backing field for SelectedComment; null while the caret is outside every comment.
        /// </summary>
        Comment selectedComment;
        IShowDialogService dialogService;
        /// <summary>
        /// Built lazily by DocumentControl; its Documents list is a copy taken when the control is
        /// built.
        /// </summary>
        DocumentLinksControl documentsControl;

        public event PropertyChangedEventHandler PropertyChanged;

        public DocumentCommentService(RichEditControl richEdit, IWordDocumentViewModel docViewModel)
        {
            viewModel = docViewModel;
            docViewer = richEdit;
            docViewer.CommentInserted += DocViewer_CommentInserted;
            docViewer.SelectionChanged += Viewer_SelectionChanged;
            // Resolved once per view model; used to map content types to object types, load module
            // objects by key and open their forms.
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
            // From here until Dispose, both Handle overloads receive published save and delete
            // events.
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// Every member that reads Document assumes ViewModelObject is a DocumentObject, because
        /// the 'as' cast gives null for any other type.
        /// </summary>
        DocumentObject Document
        {
            get
            {
                return viewModel.ViewModelObject as DocumentObject;
            }
        }

        public bool IsCommentSelected
        {
            get
            {
                return SelectedComment != null;
            }
        }

        public Comment SelectedComment
        {
            get
            {
                return selectedComment;
            }
            set
            {
                // Assigning the comment that is already selected does nothing, so
                // SelectedDocuments is not rebuilt on every caret move inside one comment.
                if (selectedComment != value)
                {
                    selectedComment = value;

                    // Uses the Comment overload, so setting null gives SelectedDocuments an empty
                    // list rather than a lookup by name.
                    UpdateCommentDocuments(selectedComment);
                }
            }
        }

        /// <summary>
        /// IsSelectionInComment decides whether any comment is selected, and pos decides which one;
        /// if pos lies in no comment range the selection becomes null.
        /// </summary>
        public void CheckForComment(DocumentPosition pos)
        {
            if (docViewer.IsSelectionInComment)
            {
                SelectedComment = GetCommentByPosition(pos);
            }
            else
            {
                SelectedComment = null;
            }
        }

        private void Viewer_SelectionChanged(object sender, EventArgs e)
        {
            if (docViewer.IsSelectionInComment)
            {
                var comment = GetCommentByPosition(docViewer.Document.CaretPosition);

                // Unlike CheckForComment, a lookup that finds nothing keeps the previous selection
                // instead of clearing it.
                if (comment != null && SelectedComment != comment)
                {
                    SelectedComment = comment;
                }
            }
            else
            {
                SelectedComment = null;
            }
        }

        /// <summary>
        /// Scans comments in collection order and returns the first whose range contains pos, or
        /// null if none does. Each BeginUpdate is matched by EndUpdate on both the early-return
        /// path and the loop path.
        /// </summary>
        private Comment GetCommentByPosition(DocumentPosition pos)
        {
            Comment comment = null;

            foreach (var item in docViewer.Document.Comments)
            {
                var rng = item.BeginUpdate();

                if (rng.Range.Contains(pos))
                {
                    comment = item;
                    item.EndUpdate(rng);
                    return comment;
                }
                item.EndUpdate(rng);
            }

            return comment;
        }

        private void DocViewer_MouseClick(object sender, MouseEventArgs e)
        {
            CheckForComment(docViewer.Document.CaretPosition);
        }

        /// <summary>
        /// The dialog service is fetched from DialogHelper on first use and reused after that.
        /// </summary>
        IShowDialogService DialogService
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
        /// Counts every linked record of the given content type, whatever comment it belongs to.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            return Document.Documents.Where(c => c.ContentType == content).Count();
        }

        /// <summary>
        /// Builds a new list on each read, so adding to or removing from it leaves
        /// Document.Documents unchanged.
        /// </summary>
        public List<IModuleObject> Documents
        {
            get
            {
                List<IModuleObject> docs = new List<IModuleObject>();

                foreach (var doc in Document.Documents)
                {
                    docs.Add(doc);
                }
                return docs;
            }
        }

        public virtual Control DocumentControl
        {
            get
            {
                if (documentsControl == null)
                {
                    documentsControl = new DocumentLinksControl();
                    documentsControl.Documents = Document.Documents.ToList<IDocumentModuleObject>();
                    documentsControl.RemoveSelectedDocument += LinksControl_RemoveSelectedDocument;
                    documentsControl.OpenSelectedDocument += LinksControl_OpenSelectedDocument;
                }
                return documentsControl;
            }
        }

        private void DocViewer_CommentInserted(object sender, CommentEditingEventArgs e)
        {
            // The name is the GUID's 32 hex digits without hyphens. Records find their comment by
            // storing this exact string as CommentId.
            e.Comment.Name = Guid.NewGuid().ToString().Replace("-", "");
        }

        public void UpdateCommentDocuments(string name)
        {
            ((IDocumentModuleViewModel)viewModel).SelectedDocuments = GetDocuments(name);
        }

        /// <summary>
        /// A null comment gives an empty list; otherwise records are matched on the comment's name.
        /// </summary>
        public void UpdateCommentDocuments(Comment comment)
        {
            ((IDocumentModuleViewModel)viewModel).SelectedDocuments = comment == null ? new List<IModuleObject>() : GetDocuments(comment.Name);
        }

        public bool HasDocuments
        {
            get
            {
                // False without a selection; otherwise true when at least one record's CommentId
                // equals the selected comment's name.
                if (SelectedComment == null)
                {
                    return false;
                }
                return (Document.Documents.Where(c => c.CommentId == SelectedComment.Name)).Count() > 0;
            }
        }

        public List<IModuleObject> GetDocuments(ContentTypeEnum content)
        {
            var docs = new List<IModuleObject>();
            // Each element of Document.Documents is taken as a WordDocumentItem by the foreach
            // cast.
            foreach (WordDocumentItem doc in Document.Documents)
            {
                if (doc.ContentType == content)
                {
                    docs.Add(doc);
                }
            }
            return docs;
        }

        /// <summary>
        /// Exact string match on CommentId, so a record whose CommentId differs from every comment
        /// name appears under no comment.
        /// </summary>
        private List<IModuleObject> GetDocuments(string name)
        {
            var docs = new List<IModuleObject>();
            foreach (WordDocumentItem doc in Document.Documents)
            {
                if (doc.CommentId == name)
                {
                    docs.Add(doc);
                }
            }
            return docs;
        }

        /// <summary>
        /// Loads the module object by its key and content type; the second overload does the same
        /// within the given database session.
        /// </summary>
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }


        /// <summary>
        /// On OK the name and description are kept; on cancel, an unknown content type or no chosen
        /// object, nothing is changed. showAllDocuments picks an existing object from a list
        /// dialog, otherwise the module service supplies one. The record is then tied to the
        /// selected comment and saved, and the object's form opens editable.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            string name = "Untitled";
            string desc = "";
            using (var dlg = new DocumentNameDialog())
            {
                if (DialogService.ShowDialog(dlg) == DialogResult.OK)
                {
                    name = dlg.DocumentName;
                    desc = dlg.DocumentDescription;
                }
                else
                {
                    return;
                }
            }

            var objType = moduleService.GetObjectType(contentType);

            if (objType == null)
            {
                return;
            }
            IModuleObject newObject = null;
            if (showAllDocuments)
            {
                newObject = GetFromDocumentList(contentType);
            }
            else
            {
                newObject = moduleService.GetModuleObject(contentType);
            }

            if (newObject == null)
            {
                return;
            }

            // Name and description go to the module object as well as to the record, so both show
            // the same text.
            newObject.Name = name;
            newObject.Description = desc;
            // The record is created in the document's own session, so it is saved together with
            // the document.
            var csm = new WordDocumentItem(Document.Session);
            // DocumentId holds the target object's key as a string; lookups by id elsewhere in
            // this class compare against this value.
            csm.DocumentId = newObject.GetKey().ToString();
            csm.ContentType = contentType;
            csm.Name = name;
            csm.Description = desc;
            // A comment must be selected here, since its Name becomes the record's CommentId.
            csm.CommentId = SelectedComment.Name;
            Document.Documents.Add(csm);
            // Saving before the form opens stores the new link.
            viewModel.Save();

            moduleService.ShowDocumentForm(newObject, false);
        }

        public bool DeleteSelectedComment()
        {
            // The comment is removed only when it has linked records and the user answers Yes; in
            // any other case nothing changes and false is returned.
            if (HasDocuments && XtraMessageBox.Show("Would you like to delete the attached documents?", "Delete Confirmation", MessageBoxButtons.YesNo)
    == DialogResult.Yes)
            {
                // GetDocuments returns its own list, so removing records from Document.Documents
                // inside this loop does not disturb the iteration.
                var docs = GetDocuments(SelectedComment.Name);
                for (int i = 0; i < docs.Count; i++)
                {
                    var doc = (WordDocumentItem)docs[i];

                    Document.Documents.Remove(doc);

                    // Only the link record is deleted; the module object it points to is left
                    // alone.
                    doc.DeleteObject();
                }
                docViewer.BeginUpdate();

                docViewer.Document.ChangeActiveDocument(docViewer.Document);

                docViewer.Document.Comments.Remove(SelectedComment);
                docViewer.EndUpdate();
                // Clearing the selection also empties SelectedDocuments through the setter.
                SelectedComment = null;


                return true;
            }
            return false;
        }

        /// <summary>
        /// Offers every linked record, for all comments, in a dialog and removes the chosen ones
        /// from the collection by ObjectId. Unlike the other removal paths it calls no
        /// DeleteObject; it saves, refreshes the selected comment's list and returns true, or false
        /// on cancel.
        /// </summary>
        public bool RemoveDocuments()
        {
            using (var selectedDocDialog = new DocumentModuleDialog())
            {
                var docList = Document.Documents.ToList<IDocumentModuleObject>();

                selectedDocDialog.Initialize(docList);

                if (DialogService.ShowDialog(selectedDocDialog) == DialogResult.OK)
                {
                    foreach (var doc in selectedDocDialog.SelectedDocuments)
                    {
                        var writeDoc = Document.Documents.FirstOrDefault(c => c.ObjectId == doc.ObjectId);

                        Document.Documents.Remove(writeDoc);
                    }

                    viewModel.Save();
                    UpdateCommentDocuments(SelectedComment);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the content type has no object type, the dialog is cancelled or
        /// nothing is selected.
        /// </summary>
        private IModuleObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            var objType = moduleService.GetObjectType(contentType);

            if (objType == null)
            {
                return null;
            }

            using (var dialog = new DocumentListDialog(objType))
            {
                if (DialogService.ShowDialog(dialog) == DialogResult.OK && dialog.SelectedItem != null)
                {
                    return dialog.SelectedItem;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares against DocumentId, the target object's key, not the record's own key.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            return Document.Documents.Any(c => c.DocumentId == id);
        }

        /// <summary>
        /// An empty id or an id with no linked record does nothing. A linked id whose object cannot
        /// be loaded asks the user whether to remove the record.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if (string.IsNullOrEmpty(id)) { return; }
            var doc = Document.Documents.FirstOrDefault(c => c.DocumentId == id);

            if (doc != null)
            {
                var docType = doc.ContentType;
                var objType = moduleService.GetObjectType(docType);

                var obj = moduleService.GetModuleObject(docType, id);

                if (obj == null)
                {
                    ShowDocumentNotFound(id);
                    return;
                }
                moduleService.ShowDocumentForm(obj, readOnly);
            }
        }

        private void LinksControl_OpenSelectedDocument(object sender, EventArgs e)
        {
            // Only a WordDocumentItem selection is acted on; opening goes through ShowDocument by
            // its DocumentId.
            var doc = documentsControl.SelectedDocument as WordDocumentItem;

            if (doc != null)
            {
                ShowDocument(doc.DocumentId);
            }
        }

        private void LinksControl_RemoveSelectedDocument(object sender, EventArgs e)
        {
            var docSave = documentsControl.SelectedDocument as WordDocumentItem;
            if (docSave != null)
            {
                // The record is removed from the collection, deleted and then saved, all in that
                // order.
                Document.Documents.Remove(docSave);
                docSave.DeleteObject();
                viewModel.Save();
            }
        }


        public void Handle(SaveObjectEvent message)
        {
            // Saves of this document and of link records are ignored, so only other module objects
            // are mirrored here.
            if (message.Id == Document.GetKey().ToString() || message.ObjectType == typeof(WordDocumentItem))
            {
                return;
            }

            if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                // A saved object is matched to a record through DocumentId; objects with no record
                // only cause the refresh below.
                var doc = Document.Documents.FirstOrDefault(c => c.DocumentId == message.Id);
                if (doc != null)
                {
                    var obj = GetDocument(doc.DocumentId, doc.ContentType);
                    // Reload brings in the saved state before Name and Description are copied onto
                    // the record.
                    obj.Reload();
                    doc.Name = obj.Name;
                    doc.Description = obj.Description;
                    viewModel.Save();
                }
                if (SelectedComment != null)
                {
                    // Refreshes the selected comment's list so renamed records show at once.
                    UpdateCommentDocuments(SelectedComment.Name);
                }
            }
        }

        public void Handle(DeleteObjectEvent message)
        {
            // Compares types, not ids, so the deletion of any object of the document's own type is
            // ignored.
            if (message.ObjectType == Document.GetType())
            {
                return;
            }

            if (message.ObjectType == typeof(WordDocumentItem))
            {
                // A deleted link record is matched by its own key; its target object is then
                // deleted and saved as well.
                var doc = Document.Documents.FirstOrDefault(c => c.GetKey().ToString() == message.Id);

                if (doc != null)
                {
                    Document.Documents.Remove(doc);
                    var obj = moduleService.GetModuleObject(doc.ContentType, doc.DocumentId);

                    if (obj != null)
                    {
                        obj.DeleteObject();

                        obj.SaveChanges(true);
                    }
                }
            }
            else if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)) && Document.Documents != null)
            {
                var id = message.Id;
                var doc = Document.Documents.FirstOrDefault(c => c.DocumentId == id);

                if (doc != null)
                {
                    Document.Documents.Remove(doc);
                    doc.DeleteObject();
                    viewModel.Save();
                }
            }

            // Runs after either branch, so the selected comment's list drops removed records.
            if (SelectedComment != null)
            {
                UpdateCommentDocuments(SelectedComment.Name);
            }
        }

        private void ShowDocumentNotFound(string id)
        {
            // On Yes, the record with that DocumentId is removed, deleted and saved; on No it
            // stays linked.
            if (XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var doc = Document.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (doc != null)
                {
                    Document.Documents.Remove(doc);
                    doc.DeleteObject();
                    viewModel.Save();
                }
            }
        }

        /// <summary>
        /// Detaches editor handlers and stops event delivery, then disposes the links control.
        /// </summary>
        public void Dispose()
        {
            docViewer.CommentInserted -= DocViewer_CommentInserted;
            docViewer.MouseClick -= DocViewer_MouseClick;
            EventPublisher.UnregisterListener(this);

            if (DocumentControl != null)
            {
                DocumentControl.Dispose();
            }
        }
    }
}
