/*
 * Extends the board view model with a document service and a webpage service, exposes their
 * controls, and forwards every document operation to the document service. Both services are
 * created in RegisterServices, which the base calls each time a board object is attached, after
 * the board control exists. Save and NeedSave treat a board without a name as unsaved and open the
 * details dialog before saving. Deleting a card here also confirms that its documents go with it,
 * and unlike the base version it does not save afterwards.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.Services;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;
using DialogResult = System.Windows.Forms.DialogResult;

namespace QuabeRa.Kanban.ViewModels
{
	public class KanbanDocumentViewModel : KanbanViewModel, IDocumentModuleViewModel, IKanbanMainViewModel, IKanbanDocumentViewModel
	{
		/// <summary>
		/// Null until a board object is attached; DocumentsControl and the forwarding members need
		/// that to have happened.
		/// </summary>
		protected KanbanDocumentService cardService;
		protected KanbanWebpageService webPageService;

		public KanbanDocumentViewModel()
		{

		}

		public KanbanDocumentViewModel(KanbanBoard board) : base(board)
		{

		}

		/// <summary>
		/// Each service is created once; a later attach keeps the existing instances.
		/// </summary>
		protected override void RegisterServices()
		{
			// The base creates the link service and registers this object for label and status
			// events first.
			base.RegisterServices();

			if (cardService == null)
			{
				cardService = new KanbanDocumentService(this);
			}

			if (webPageService == null)
			{
				// This web page service is created with the ReadOnly value at this point.
				webPageService = new KanbanWebpageService(this, ReadOnly);
			}
		}

        public override bool NeedSave
        {
            get
            {
                // An unnamed board always needs saving, even when the base would answer false, for
                // example because it has no cards.
                if (Project.Name.IsNullOrEmpty())
                {
                    return true;
                }

                return base.NeedSave;
            }
        }


        public override void Save()
        {
            // Edit opens the details dialog; base.Save runs whatever the dialog result was.
            if (Project.Name.IsNullOrEmpty())
            {
                Edit();
            }

            base.Save();
        }

        public Control DocumentsControl
        {
            get
            {
                return this.cardService.DocumentControl;
            }
        }

        List<IModuleObject> selectedDocuments;

        public string ProjectId => Project.GetKey().ToString();

        public List<IModuleObject> SelectedDocuments
        {
            get
            {
                return this.selectedDocuments;
            }
            set
            {
                this.selectedDocuments = value;
                // Notifies bindings of the new selection and then asks the UI to update.
                RaisePropertyChanged(nameof(SelectedDocuments));
                RaiseUpdateUI();
            }
        }

        public Control WebpageControl
        {
            get
            {
                return this.webPageService.Control;
            }
        }

        public override void DeleteCard()
        {
            // The card is deleted through the board control only; no Save follows, so the deletion
            // stays pending until the board is saved.
            if (XtraMessageBox.Show("Would you like to delete the selected card and all documents associated?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var card = Control.SelectedCard;
                if (card != null)
                {
                    Control.DeleteCard(card);
                }
            }
        }

        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false) => this.cardService.AddDocument(type, showAllDocuments);

        /// <summary>
        /// Adding documents needs a writable board and a selected card.
        /// </summary>
        public bool CanAddDocuments()
        {
            if (ReadOnly)
            {
                return false;
            }

            return IsTaskSelected;
        }

        public int DocumentCount(ContentTypeEnum content) => this.cardService.DocumentCount(content);

        public List<IModuleObject> Documents(ContentTypeEnum content) => this.cardService.GetDocuments(content);

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType) => this.cardService.GetDocument(id, contentType);

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session) => this.cardService.GetDocument(id, contentType, session);

        public bool DocumentsAvailable() => this.cardService.HasDocuments;

        public void EditDocumentText(string id) => this.cardService.EditDocumentText(id);

        public void OpenDocument(string id, bool readOnly) => this.cardService.ShowDocument(id, readOnly); 

        public void RemoveDocuments() => this.cardService.RemoveDocuments();

        public override void Dispose()
        {
            // The document service is released before the base disposes the board control and link
            // service and unregisters the event listener.
            this.cardService?.Dispose();

            base.Dispose();
        }

    }
}
