/*
 * Adds per-card documents to the kanban board view model. Document operations are handed to a
 * KanbanDocumentService that RegisterServices creates after the base class has registered its link
 * service. The base class calls RegisterServices at the end of every OnViewModelObjectAttached, so
 * the document methods here only work once a board object has been attached. Card deletion asks a
 * confirmation question that mentions the associated documents.
 */
using System.Collections.Generic;
using System.ComponentModel;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using System.Windows.Forms;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Controls;
using DevExpress.Xpo;
using QuabeRa.Utils.Events;
using QuabeRa.Word;
using QuabeRa.Word.Controls;
using QuabeRa.Kanban.Services;

namespace QuabeRa.Kanban.ViewModels
{
    public class KanbanBoardDocumentViewModel : KanbanViewModel, IKanbanBoardDocumentViewModel
    {
        #region Constructors

        public KanbanBoardDocumentViewModel()
            : base() { }

        public KanbanBoardDocumentViewModel(KanbanBoard board)
            : base(board)
        { }
        #endregion

        /// <summary>
        /// Null until the first attach. Each later attach replaces it with a new service bound to
        /// this view model.
        /// </summary>
        protected KanbanDocumentService cardService;

        protected override void RegisterServices()
        {
            // Keeps the base registration, so LinkService is also rebuilt on every attach.
            base.RegisterServices();
            cardService = new KanbanDocumentService(this);
        }

        #region Bindings

        public string ProjectId
        {
            get { return Project.Id; }
        }

        /// <summary>
        /// Goes through Save, which first opens the Edit dialog if the board name is empty or
        /// contains "Untitled Board".
        /// </summary>
        public void SaveChanges()
        {
            Save();
        }

        #endregion

        /// <summary>
        /// Follows the same flow as the base DeleteCard but with a different question. Answering
        /// No, or having no selected card, does nothing.
        /// </summary>
        public override void DeleteCard()
        {
            if (XtraMessageBox.Show("Would you like to delete the selected card and all documents associated?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var card = Control.SelectedCard;
                if (card != null)
                    Control.DeleteCard(card);
            }
        }

        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            cardService.AddDocument(type, showAllDocuments);
        }

        /// <summary>
        /// Read-only mode always blocks adding. Otherwise a card must be selected that the control
        /// does not treat as an empty card.
        /// </summary>
        public bool CanAddDocuments()
        {
            if (ReadOnly)
                return false;

            return IsTaskSelected;
        }

        public int DocumentCount(ContentTypeEnum content)
        {
            return cardService.DocumentCount(content);
        }

        public List<IModuleViewModelObject> Documents(ContentTypeEnum content)
        {
            return cardService.GetDocuments(content);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return cardService.GetDocument(id, contentType);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType, Session session)
        {
            return cardService.GetDocument(id, contentType, session);
        }

        public bool DocumentsAvailable()
        {
            return cardService.HasDocuments;
        }

        public void EditDocumentText(string id)
        {
            cardService.EditDocumentText(id);
        }

        public void OpenDocument(string id, bool readOnly)
        {
            cardService.ShowDocument(id, readOnly);
        }

        public void RemoveDocuments()
        {
            cardService.RemoveDocuments();
        }
    }
}
