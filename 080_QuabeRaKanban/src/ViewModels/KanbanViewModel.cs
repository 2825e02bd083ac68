/*
 * Base board view model: owns the KanbanBoardControl and the card link service, offers card
 * actions (create, open, delete, image, note, URL, links), and listens for label and status events
 * to keep the board's categories and cards in step. The control is built on the first attach of a
 * board object and reloaded on later attaches, after which RegisterServices creates the link
 * service and registers the listener, so most members need an attached board. Selection changes in
 * the control are passed on as SelectedCardChangedEvent, which the link service uses to reload.
 * Saving commits the board, publishes a SaveObjectEvent and refreshes the control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Capture.Enums;
using QuabeRa.Capture.Models;
using QuabeRa.Capture.Services;
using QuabeRa.Core.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.Services;
using QuabeRa.Modules.Kanban.Events;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Word.Controls;
using DialogResult = System.Windows.Forms.DialogResult;

namespace QuabeRa.Kanban.ViewModels
{
	public class KanbanViewModel : DocumentBaseViewModel, IKanbanBoardViewModel, IEventListener<KanbanLabelSavedEvent>, IEventListener<KanbanLabelDeletedEvent>, IEventListener<KanbanStatusSavedEvent>, IEventListener<KanbanStatusDeletedEvent>
    {
		public event EventHandler? SelectedCardChangedEvent;
		/// <summary>
		/// Null until the first OnViewModelObjectAttached; members reaching this.control need that
		/// call first.
		/// </summary>
		private KanbanBoardControl? control;
		private KanbanCardLinkService? linkService;

		public KanbanViewModel()
		{

		}

		public KanbanViewModel(KanbanBoard? Project) : base(Project)
		{
		}

		public string BoardName => Project.Name;
		public KanbanBoard Project => (KanbanBoard)ViewModelObject;
		public IKanbanBoardControl Control => control;
		protected KanbanCardLinkService LinkService => linkService;
		public override bool ReadOnly
		{
			get => base.ReadOnly;
			set
			{
				base.ReadOnly = value;
				// Only switching to read-only is passed on; setting false does not make the link
				// control editable again.
				if (value && (LinkService != null))
				{
					LinkService.SetReadOnly();
				}
			}
		}

		/// <summary>
		/// Overrides call this first and then add their own services; registering with
		/// EventPublisher is what routes label and status events to the Handle methods.
		/// </summary>
		protected virtual void RegisterServices()
		{
			if (linkService == null)
			{
				linkService = new KanbanCardLinkService(this);
			}
			EventPublisher.RegisterListener(this);
		}

        protected override void OnViewModelObjectAttached()
        {
			// The first attach builds the control and hooks its selection event; a later attach
			// reloads data into the same control instead of building a second one.
			if (control == null)
			{
				control = new KanbanBoardControl(this);
				this.control.CardSelectionChanged += Control_CardSelectionChanged;
			}
			else
			{
				this.control.InitializeData();
			}

            RegisterServices();
        }

		public bool IsTaskSelected => this.control.SelectedCard != null;

		public KanbanCard SelectedCard
        {
			get
            {
				if (IsTaskSelected)
                {
					return this.control.SelectedCard;
                }

				return null;
            }
        }

        public override bool NeedSave
        {
            get
            {
                // A deleted board never needs saving, whatever its changes.
                if (IsDeleted)
                {
                    return false;
                }

                // HasCards ignores cards captioned "Add a card...", so a board holding only those
                // reports no save needed even when new.
                if (Project is null || !HasCards)
                {
                    return false;
                }

                if (IsNew() || ViewModelObject.HasChanges())
                {
                    return true;
                }

                return false;
            }
        }

        public virtual void New()
        {
           
        }

        public virtual bool CanEditLayout => false;
		public virtual void EditBoardLayout() => Edit(); 
  
		public override bool Edit()
		{
			using (var dialog = new KanbanProjectDialog())
			{
				// The dialog works on fresh collections holding the same label and status objects,
				// so adding or removing categories in it leaves the board's collections untouched
				// unless the result is OK.
				var newLabel = new KanbanLabelCollection();
				var newStatus = new KanbanStatusCollection();

				foreach (var label in Project.LabelCategories)
				{
					newLabel.Add(label);
				}

				foreach (var status in Project.StatusCategories)
				{
					newStatus.Add(status);
				}
				
				dialog.ProjectCategory = Project.Category;
				dialog.ProjectDescription = Project.Description;				
				dialog.ProjectName = Project.Name;
				dialog.Labels = newLabel;
				dialog.Status = newStatus;

				if (ShowDialog(dialog) == DialogResult.OK)
				{
					Project.Category = dialog.ProjectCategory;
					Project.Description = dialog.ProjectDescription;
					Project.Name = dialog.ProjectName;
					Project.LabelCategories = dialog.Labels;
					Project.StatusCategories = dialog.Status;
					// Reloads the control's statuses from the possibly replaced status collection.
					Control.SetStatuses();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True only when at least one card has a caption other than the placeholder text.
		/// </summary>
		public bool HasCards => Project.Cards.Any(c => c.Caption != "Add a card...");

		public void NewCard()
		{
			if (ReadOnly)
			{
				return;
			}
			// Read-only boards silently ignore the request.
			this.control.NewCard();
		}

		public void OpenCard() => this.control.OpenCard();

		public virtual void DeleteCard()
		{
			if (XtraMessageBox.Show("Would you like to delete the selected card?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				var card = Control.SelectedCard;
				if (card != null)
				{
					this.control.DeleteCard(card);
					// This version saves right after the card is removed; the document view
					// model's override does not.
					Save();
				}
			}
		}
		
		public override void Delete()
		{
			if (XtraMessageBox.Show("Would you like to delete the current board?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				base.Delete();
			}
		}

		public override void Save()
		{
			// The details dialog opens for an unnamed board, but the save below runs whatever the
			// dialog result.
			if (this.Project.Name.IsNullOrEmpty())
			{
				Edit();
			}

			this.Project.SaveChanges(true);
			// Other listeners learn of the save through the published event; the control is then
			// refreshed.
			EventPublisher.SendEvent(new SaveObjectEvent(Project));
			this.control.RefreshView();
		}

		public void Print()
		{
			this.control.Print();
		}

		public void AddImage()
		{
			string filter = "JPG Files|*.jpeg;*.jpg|PNG Files|*.png|GIF Files|*.gif";
            using (var dialog = new DevExpress.XtraEditors.XtraOpenFileDialog
            {
                Filter = filter
            })
            {
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					var fileImage = System.Drawing.Image.FromFile(dialog.FileName);
					// Needs a selected card; the image is scaled by width to 400 and stored as
					// bytes, and the board is only marked changed, not saved.
					SelectedCard.Image = fileImage.ResizeImageByWidth(400).ToByteArray();
					ViewModelObject.ObjectChanged = true;
				}
			}
		}

		public void RemoveImage()
		{
            SelectedCard.Image = null;
			ViewModelObject.ObjectChanged = true;
		}

		public void CaptureImage()
		{
			var captureService = new CaptureService();
			captureService.SetCaptureType(ScreenCaptureType.Regional);
			// Runs when a region is captured: loads the captured file into the selected card at
			// width 400, stops the capture service and marks the board changed.
			captureService.ImageCapturedEvent += delegate (ImageCaptureInfo o)
			{
				var image = System.Drawing.Image.FromFile(o.Path);
				SelectedCard.Image = image.ResizeImageByWidth(400).ToByteArray();
				captureService.Stop();
				ViewModelObject.ObjectChanged = true;
			};
			captureService.Show();
		}

		#region Card Note

		/// <summary>
		/// Does nothing when no card is selected; the overload works on any given card.
		/// </summary>
		public virtual void ShowNote()
		{
			var card = Control.SelectedCard;
			if (card != null)
			{
				ShowNote(card);
			}
		}

        public virtual void ShowNote(KanbanCard card)
        {
			var dialogService = DialogHelper.GetDialogService(this);
            using (var dialog = new NoteDialog())
            {
				dialog.Note = card.Note;
				if (dialogService.ShowDialog(dialog) == DialogResult.OK)
				{
					card.Note = dialog.Note;
					// A changed note is saved at once and the control redrawn.
					Save();
					this.control.RefreshView();
				}
			}
        }

		#endregion

		#region Url

		public virtual void ShowUrl()
		{
			var card = Control.SelectedCard;
			if (card != null)
			{
				ShowUrl(card);
			}
		}

        public virtual void ShowUrl(KanbanCard card)
        {
			var dialogService = DialogHelper.GetDialogService(this);
			var urlDialog = new UrlEditDialog();
			urlDialog.Url = card.Url;
			if (dialogService.ShowDialog(urlDialog) == DialogResult.OK)
			{
				// Only an OK result copies the URL back and saves.
				card.Url = urlDialog.Url;
				Save();
			}
        }

		#endregion

		#region Links

		public bool IsLinkSelected
        {
			get
            {
				// A read-only board reports no selected link, whatever the control holds.
				if (ReadOnly)
                {
					return false;
                }

				return LinkService.SelectedLink != null;
            }
        }


		public virtual void AddLink()
        {
			// The link is created in the selected card's session before the dialog, but only joins
			// the card's Links on OK.
			var UrlLink = new KanbanCardLink(SelectedCard.Session);
			using (var dialog = new LinkDialog(UrlLink))
			{
				var dialogResult = DialogHelper.GetDialogService(this).ShowDialog(dialog);
				if ((dialogResult) == DialogResult.OK)
				{
					SelectedCard.Links.Add(UrlLink);
					Save();
					LinkService.InitializeLinks();
				}
			}
		}

		public void RemoveLink()
        {
			var Link = LinkService.SelectedLink;
			if (Link != null)
			{
				// The link is detached from the card, deleted as an object, the board saved and
				// the link control reloaded.
				SelectedCard.Links.Remove(Link);
				Link.DeleteObject();
				Save();
				LinkService.InitializeLinks();
			}
		}

		public virtual void EditLink(KanbanCardLink link)
        {
			using(var dialog = new LinkDialog(link))
			{
                // The dialog edits the given link in place, so OK only needs a save and a reload.
                if (DialogHelper.GetDialogService(this).ShowDialog(dialog) == DialogResult.OK)
				{
					Save();
					LinkService.InitializeLinks();
				}
			}
		}

		public bool HasLinks
        {
			get
            {
				// False with no selected card, so it can be read without one.
				if (SelectedCard == null)
                {
					return false;
                }
				return SelectedCard.Links.Count > 0;
            }
        }

		public void ClearLinks()
        {
			if(XtraMessageBox.Show("Would you like to remove all Links?","Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
				// ClearAllLinks deletes every link of the selected card and reloads the control;
				// Save then commits the deletions.
				LinkService.ClearAllLinks();
				Save();
            }
        }

		public Control LinkControl => LinkService.Control;

		#endregion

       

        private void Control_CardSelectionChanged(object sender, EventArgs e)
		{
			// Relays the control's selection change with this view model as sender and empty
			// arguments.
			if (SelectedCardChangedEvent != null)
			{
				SelectedCardChangedEvent(this, EventArgs.Empty);
			}
		}

        protected override Type GetObjectType() => typeof(KanbanBoard);

        public override void Dispose()
        {
			// Unregistered first, then the control and link service are released before the base.
			EventPublisher.UnregisterListener(this);
            this.control?.Dispose();
			this.linkService?.Dispose();
            base.Dispose();
        }

        public void Handle(KanbanLabelDeletedEvent message)
        {
			var ItemToDelete = message.Label;
			// Cards are matched by label text; matching cards lose their label, then the category
			// is removed. Nothing is saved here.
			foreach (var card in Project.Cards)
			{
				if (card.Label == ItemToDelete.Label)
				{
					card.Label = String.Empty;
				}
			}
			Project.LabelCategories.Remove(ItemToDelete);
		}

        public void Handle(KanbanLabelSavedEvent message)
        {
			var lbl = message.Label;
			// An unknown label is just added; for a known one, each card using its text is set to
			// empty and back, so the Label setter runs twice even though the final value is the
			// same.
			if (!Project.LabelCategories.Contains(lbl))
			{
				Project.LabelCategories.Add(lbl);
				return;
			}

			foreach(var card in Project.Cards)
            {
				if (card.Label == lbl.Label)
				{
					card.Label = String.Empty;
					card.Label = lbl.Label;
                }
            }
		}

        public void Handle(KanbanStatusDeletedEvent message)
        {
			// The query is lazy: it is evaluated for the count and again, as a snapshot, by ToList
			// before cards are deleted.
			var cardsUsedTheStatus = Project.Cards.Where(c => c.Status == message.Status.Name);
			if (Project.StatusCategories.Contains(message.Status))
			{
				var strPrompt = $"Would you like to delete the {message.Status.Name} status and associated cards?";
				var strPromptNoCards = $"Would you like to delete the {message.Status.Name} status?";
				// With 0 cards on the status the shorter prompt is shown; with 1 or more the
				// prompt mentions the cards.
				var message_ = cardsUsedTheStatus.Count() > 0 ? strPrompt : strPromptNoCards;
				if (XtraMessageBox.Show(message_, "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					foreach (var card in cardsUsedTheStatus.ToList())
					{
						card.Delete();
					}
					Project.StatusCategories.Remove(message.Status);
				}
			}
			// The board is saved and statuses reloaded even when the status was not in the list or
			// the user answered No.
			Project.SaveChanges(true);
			this.control.SetStatuses();
		}

        public void Handle(KanbanStatusSavedEvent message)
        {
			var status = message.Status;
			// Statuses are matched by name; if one with the same name exists nothing is added or
			// saved.
			if (Project.StatusCategories.FirstOrDefault(c => c.Name == status.Name) == null)
			{
				Project.StatusCategories.Add(status);
				Project.SaveChanges(true);
				Control.SetStatuses();
			}
        }
    }
}
