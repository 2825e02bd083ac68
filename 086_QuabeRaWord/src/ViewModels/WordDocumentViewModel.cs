/*
 * Adds documents attached to comments on top of the page-linked view model. A
 * DocumentCommentService, made in RegisterServices, tracks the comment selected in the editor and
 * the documents tied to comments, and most members forward to it. The class also requires a name.
 * NeedSave reports an editable document with no name as unsaved, and Save opens Edit first for
 * such a document. SelectedDocuments holds the caller's current document selection and raises
 * change and UI-update notifications when replaced.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils.MVVM;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Services;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Events;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit.API.Native;
namespace QuabeRa.Word.ViewModels
{
    public class WordDocumentViewModel : DocumentViewModel, IWordDocumentViewModel, IDocumentModuleViewModel
    {
        /// <summary>
        /// Made at the first RegisterServices call and kept across later loads; the forwarding
        /// members assume it exists.
        /// </summary>
        protected DocumentCommentService documentService;
        List<IModuleObject> selectedDocuments = new List<IModuleObject>();
        public WordDocumentViewModel() { }
        public WordDocumentViewModel(IModuleObject document) : base(document) { }
        public string ProjectId
        {
            get { return Document.GetKey().ToString(); }
        }
        public override bool NeedSave
        {
            get
            {
                // An editable document without a name counts as unsaved, so closing prompts for a
                // name.
                if (Document != null && !ReadOnly && !IsDeleted && Document.Name.IsNullOrEmpty())
                    return true;
                return base.NeedSave;
            }
        }
        public override void Save()
        {
            // Save goes ahead whatever Edit returns, so a document can still be saved with no
            // name.
            if (Document.Name.IsNullOrEmpty())
                Edit();
            base.Save();
        }
        protected override void RegisterServices()
        {
            base.RegisterServices();
            // Unlike the link service, an existing comment service is kept rather than rebuilt
            // when the editor is loaded again.
            if (documentService == null)
            {
                documentService = new DocumentCommentService(RichEditControl, this);
            }
        }
        public List<IModuleObject> SelectedDocuments
        {
            get { return selectedDocuments; }
            // Replacing the list raises the property change and then RaiseUpdateUI, so commands
            // that depend on DocumentsAvailable are checked again.
            set
            {
                selectedDocuments = value;
                RaisePropertyChanged("SelectedDocuments");
                RaiseUpdateUI();
            }
        }
        public bool IsCommentSelected
        {
            // True only for an editable view with a comment selected, so read-only views never
            // show comment actions.
            get { return CanAddDocuments(); }
        }
        public void CheckForComment(DocumentPosition pos)
        {
            documentService.CheckForComment(pos);
        }
        public void DeleteComment()
        {
            if (documentService.SelectedComment == null)
                return;
            // The document is saved only when the service reports that the comment was removed.
            if(documentService.DeleteSelectedComment())
                Save();
        }
        public Control DocumentsControl
        {
            get { return documentService.DocumentControl; }
        }        
        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            documentService.AddDocument(type, showAllDocuments);            
        }
        public bool CanAddDocuments()
        {
            // ReadOnly is checked first, so the service is not asked in read-only mode.
            if (ReadOnly)
                return false;
            return documentService.IsCommentSelected;
        }
        public int DocumentCount(ContentTypeEnum content)
        {
            return documentService.DocumentCount(content);
        }
        public List<IModuleObject> Documents(ContentTypeEnum content)
        {
            return documentService.GetDocuments(content);
        }
        public IModuleObject GetDocument(string id, ContentTypeEnum content)
        {
            return documentService.GetDocument(id, content);
        }
        public IModuleObject GetDocument(string id, ContentTypeEnum content, IDbSession session)
        {
            return documentService.GetDocument(id, content, session);
        }
        public bool DocumentsAvailable()
        {
            // A null or empty selection both count as no documents available.
            return SelectedDocuments != null && SelectedDocuments.Count > 0;
        }

        public void OpenDocument(string id, bool readOnly)
        {
            documentService.ShowDocument(id, readOnly);
        }
        public void RemoveDocuments()
        {
            documentService.RemoveDocuments();
        }
        public override void Dispose()
        {
            // The comment service is disposed before the base disposes the link and screenshot
            // services and detaches the object.
            documentService.Dispose();
            base.Dispose();
        }
    }
}
