/*
 * Acts as the view model for a kanban board stored as an XPO KanbanBoard object. On each attach it
 * builds the KanbanBoardControl once, or reloads it if it already exists, and then re-creates its
 * services. The control's selection changes are re-raised as SelectedCardChangedEvent. Card
 * commands are forwarded to the control, board properties are edited through a dialog, and link
 * commands go through KanbanLinkService and save at once. Save commits the board's session and
 * then publishes a SaveObjectEvent for the board and one for each changed card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
    public class KanbanViewModel : DocumentBaseViewModel, IKanbanBoardViewModel
    {
        #region Private Variables
        /// <summary>
        /// Created on the first attach and kept for the life of the view model. Members that use it
        /// need an attach to have happened first.
        /// </summary>
        KanbanBoardControl control;
        /// <summary>
        /// Only stored here. Assigning it notifies listeners and refreshes the UI.
        /// </summary>
        List<IModuleViewModelObject> selectedDocuments;
        #endregion

        #region Events
        public event EventHandler SelectedCardChangedEvent;
        #endregion

        #region Constructors

        public KanbanViewModel()
        { }

        /// <summary>
        /// The board becomes the base ViewModelObject. Project reads it back with a cast.
        /// </summary>
        public KanbanViewModel(KanbanBoard Project)
            : base(Project)
        { }
        #endregion

        #region public
        public string BoardName
        {
            get
            {
                return Project.Name;
            }
        }

        public KanbanBoard Project
        {
            // A direct cast, so an attached object of another type throws InvalidCastException
            // instead of giving null.
            get { return (KanbanBoard)ViewModelObject; }
        }

        public IKanbanBoardControl Control
        {
            get { return control; }
        }

        /// <summary>
        /// Replaced by RegisterServices on every attach.
        /// </summary>
        protected KanbanLinkService LinkService
        {
            get;
            set;
        }

        /// <summary>
        /// Setting true also puts the link service into read-only mode. Setting false does not undo
        /// that. The null check covers the time before the first attach.
        /// </summary>
        public override bool ReadOnly
        {
            get => base.ReadOnly;
            set
            {
                base.ReadOnly = value;
                if (value)
                {
                    if (LinkService != null)
                        LinkService.SetReadOnly();
                }
            }
        }


        #endregion

        protected virtual void RegisterServices()
        {
            LinkService = new KanbanLinkService(this);
        }

        /// <summary>
        /// The handler is subscribed only when the control is created, so reattaching never adds a
        /// second subscription. Services are re-created on every attach.
        /// </summary>
        protected override void OnViewModelObjectAttached()
        {
            if (control == null)
            {
                control = new KanbanBoardControl(this);

                control.CardSelectionChanged += Control_CardSelectionChanged;
            }
            else
            {
                control.InitializeData();
            }

            RegisterServices();
        }

        /// <summary>
        /// Re-raised with this view model as sender and empty arguments, not the control's own
        /// arguments.
        /// </summary>
        private void Control_CardSelectionChanged(object sender, EventArgs e)
        {
            if (SelectedCardChangedEvent != null)
            {
                SelectedCardChangedEvent(this, EventArgs.Empty);
            }
        }

        public bool IsTaskSelected
        {
            get
            {
                if (control.SelectedCard != null && !control.IsEmptyCard(control.SelectedCard))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gives null when the control has selected a card that it counts as empty, even though the
        /// control still reports that card as selected.
        /// </summary>
        public KanbanCard SelectedCard
        {
            get
            {
                if (IsTaskSelected)
                {
                    return control.SelectedCard;
                }

                return null;
            }
        }

        /// <summary>
        /// Raises the property change first and then the UI refresh.
        /// </summary>
        public List<IModuleViewModelObject> SelectedDocuments
        {
            get
            {
                return selectedDocuments;
            }
            set
            {
                selectedDocuments = value;
                RaisePropertyChanged("SelectedDocuments");
                RaiseUpdateUI();
            }
        }

        protected override Type GetObjectType()
        {
            return typeof(KanbanBoard);
        }

        /// <summary>
        /// Checked in order. A null Project gives false. A board whose cards are all captioned "Add
        /// a card..." gives false, even with pending changes. A transaction open on the board's own
        /// session gives true. Otherwise the result is true only if the object is new, is pending
        /// save in the base Session, or that Session has an open transaction.
        /// </summary>
        public override bool NeedSave =>
            // Don't save if a Project is not open or No Cards are added to the project
            (Project == null || !HasCards) ? false :
            // If the Project's session is in a transaction, save the changes
            (Project.Session != null && Project.Session.InTransaction) ? true :
            // Save if this is a new project or there are unsaved changes or the document is within a transaction
            IsNew() || Session.IsObjectToSave(ViewModelObject) || Session.InTransaction;

        public virtual void New()
        {
        }

        /// <summary>
        /// The dialog gets new collection objects filled with the board's existing labels and
        /// statuses. The board takes them back only on OK, after which the control checks for empty
        /// categories. Returns true even when the dialog is cancelled.
        /// </summary>
        public override bool Edit()
        {
            using (var KanbanProject = new KanbanProjectDialog())
            {
                KanbanLabelCollection labels = new KanbanLabelCollection();
                KanbanStatusCollection status = new KanbanStatusCollection();
                foreach (var label in Project.LabelCategories)
                {
                    labels.Add(label);
                }
                foreach (var stat in Project.StatusCategories)
                {
                    status.Add(stat);
                }

                KanbanProject.ProjectCategory = Project.Category;
                KanbanProject.ProjectDescription = Project.Description;
                KanbanProject.ProjectName = Project.Name;
                KanbanProject.Labels = labels;
                KanbanProject.Status = status;
                if (ShowDialog(KanbanProject) == DialogResult.OK)
                {
                    Project.Category = KanbanProject.ProjectCategory;
                    Project.Description = KanbanProject.ProjectDescription;
                    Project.Name = KanbanProject.ProjectName;
                    Project.LabelCategories = KanbanProject.Labels;
                    Project.StatusCategories = KanbanProject.Status;
                    if (control != null)
                    {
                        control.CheckForEmptyCategories();
                    }
                }
            }
            return true;
        }

        public bool HasCards
        {
            get
            {
                // Counts every card except those captioned exactly "Add a card...". With one such
                // card and two real ones, the result is true.
                return Project.Cards.Any(c => c.Caption != "Add a card...");
            }
        }

        /// <summary>
        /// NewCard is blocked in read-only mode. OpenCard below has no such check.
        /// </summary>
        public void NewCard()
        {
            if (ReadOnly)
                return;

            control.NewCard();
        }

        public void OpenCard()
        {
            control.OpenCard();
        }

        public virtual void DeleteCard()
        {
            if (XtraMessageBox.Show("Would you like to delete the selected card?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                KanbanCard card = control.SelectedCard;
                if (card != null)
                    control.DeleteCard(card);
            }
        }

        /// <summary>
        /// The delete is committed at once on the board's session, without going through Save.
        /// </summary>
        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current board?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Project.Delete();
                Project.Session.CommitTransaction();
            }
        }

        /// <summary>
        /// A missing name or one containing "Untitled Board" opens the Edit dialog first. The save
        /// goes ahead even if that dialog is cancelled.
        /// </summary>
        public override void Save()
        {            
            if(string.IsNullOrEmpty(Project.Name) || Project.Name.Contains("Untitled Board"))
            {
                Edit();
            }

            Project.Save();
            // Changed cards are collected after Project.Save and before the commit, from the
            // session's pending objects.
            var changedCards = GetChangedCards();
            Project.Session.CommitTransaction();

            EventPublisher.SendEvent(new SaveObjectEvent(Project));

            // Publish a save event for each changed card
            foreach (var card in changedCards)
            {
                // IsNewObject is queried after the commit has run.
                EventPublisher.SendEvent(new SaveObjectEvent(card, Project.Session.IsNewObject(card)));
            }
        }

        public void Print()
        {
            control.Print();
        }

        public virtual void ShowNote()
        {
            KanbanCard card = control.SelectedCard;
            if(card != null)
            {
                ShowNote(card);
            }
        }

        /// <summary>
        /// The card's note changes only when the dialog returns OK.
        /// </summary>
        public virtual void ShowNote(KanbanCard card)
        {
            IShowDialogService dialogService = DialogHelper.GetDialogService(this);
            using (var noteForm = new NoteDialog())
            {
                noteForm.Note = card.Note;
                if (dialogService.ShowDialog(noteForm) == DialogResult.OK)
                {
                    card.Note = noteForm.Note;
                }
            }
        }

        public virtual void ShowUrl()
        {
            KanbanCard card = control.SelectedCard;
            if (card != null)
            {
                ShowUrl(card);
            }
        }

        /// <summary>
        /// As with notes, the URL is written back only on OK.
        /// </summary>
        public virtual void ShowUrl(KanbanCard card)
        {
            IShowDialogService dialogService = DialogHelper.GetDialogService(this);

            var urlForm = new UrlDialog();
            urlForm.Url = card.Url;

            if (dialogService.ShowDialog(urlForm) == DialogResult.OK)
            {
                card.Url = urlForm.Url;
            }
        }

        #region Links

        /// <summary>
        /// Read-only mode always gives false, even when the link service has a selection.
        /// </summary>
        public bool IsLinkSelected
        {
            get
            {
                if (ReadOnly)
                    return false;

                return LinkService.SelectedLink != null;
            }
        }

        /// <summary>
        /// Needs a selected non-empty card. The link is created in that card's session, but it is
        /// added and saved only on OK. After saving, the link list is reloaded.
        /// </summary>
        public virtual void AddLink()
        {
            KanbanCardLink link = new KanbanCardLink(SelectedCard.Session);
            using (var linkForm = new LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(linkForm) == DialogResult.OK)
                {
                    SelectedCard.Links.Add(link);
                    Save();
                    LinkService.InitializeLinks();
                }
            }
        }

        /// <summary>
        /// Detaches the link from the card before deleting it. The save that follows can open the
        /// Edit dialog for an untitled board.
        /// </summary>
        public void RemoveLink()
        {
            KanbanCardLink link = LinkService.SelectedLink;
            if (link != null)
            {
                SelectedCard.Links.Remove(link);
                link.Delete();
                Save();
                LinkService.InitializeLinks();
            }
        }

        /// <summary>
        /// Unlike adding and removing, this does not call Save. Edits are stored with the next
        /// save.
        /// </summary>
        public virtual void EditLink(KanbanCardLink link)
        {
            using (var linkForm = new LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(linkForm) == DialogResult.OK)
                {
                    LinkService.InitializeLinks();
                }
            }
        }

        /// <summary>
        /// No selection, or a selection the control treats as empty, gives false.
        /// </summary>
        public bool HasLinks
        {
            get
            {
                if (SelectedCard == null)
                    return false;

                return SelectedCard.Links.Count > 0;
            }
        }

        /// <summary>
        /// Only answering Yes clears the links and saves.
        /// </summary>
        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all Links?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                LinkService.ClearAllLinks();
                Save();
            }
        }

        public Control LinkControl
        {
            get { return LinkService.Control; }
        }

        #endregion

        /// <summary>
        /// Keeps only KanbanCard objects that are pending save in the board's session, skipping
        /// those captioned "Add a card...".
        /// </summary>
        private IList<KanbanCard> GetChangedCards()
        {
            var list = new List<KanbanCard>();

            foreach (var obj in Project.Session.GetObjectsToSave())
            {
                if (obj is KanbanCard && (obj as KanbanCard).Caption != "Add a card...")
                    list.Add(obj as KanbanCard);
            }

            return list;
        }
        // The older board has no card images and no layout editor (080's commands for them are not built in this part).
        bool IKanbanBoardViewModel.CanEditLayout => false;
        /// <summary>
        /// These are explicit implementations, so they can only be reached through an
        /// IKanbanBoardViewModel reference.
        /// </summary>
        void IKanbanBoardViewModel.EditBoardLayout() => throw new NotSupportedException();
        void IKanbanBoardViewModel.AddImage() => throw new NotSupportedException();
        void IKanbanBoardViewModel.RemoveImage() => throw new NotSupportedException();
        void IKanbanBoardViewModel.CaptureImage() => throw new NotSupportedException();
    }
}
