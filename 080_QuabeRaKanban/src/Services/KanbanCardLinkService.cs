/*
 * Shows the links of the board's selected card in a LinksControl and sends the control's edit and
 * remove requests back to the board view model. The constructor subscribes to the view model's
 * SelectedCardChangedEvent, so the list reloads from the newly selected card each time the
 * selection changes. InitializeLinks copies the card's Links into the control and must run after
 * any change to that collection. LinksChanged is set after an edit or a removal so owners can tell
 * links were touched; nothing here resets it.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Kanban;


namespace QuabeRa.Kanban.Services
{
	public class KanbanCardLinkService : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Supplies the selected card and does the actual link editing and removal.
		/// </summary>
		IKanbanBoardViewModel viewModel;
		LinksControl linkControl;
		

		public KanbanCardLinkService(IKanbanBoardViewModel kanbanViewModel)
		{
			this.viewModel = kanbanViewModel;
			this.viewModel.SelectedCardChangedEvent += ViewModel_SelectedCardChangedEvent;
			this.linkControl = new LinksControl();
			// Read-only is applied once here; later changes arrive through SetReadOnly, which the
			// board view model's ReadOnly setter calls.
			if (kanbanViewModel.ReadOnly)
			{
				this.linkControl.SetReadOnly();
			}

            this.linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            this.linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Null when no card is selected; ClearAllLinks and InitializeLinks dereference it
		/// directly, so they need a selected card.
		/// </summary>
		KanbanCard? SelectedCard => viewModel.SelectedCard;

        public bool LinksChanged { get; set; }

        public Control Control => linkControl;

        public void SetReadOnly()
        {
            this.linkControl.SetReadOnly();
        }

        /// <summary>
        /// Casting the control's selection yields null when nothing is selected, which both
        /// handlers test first.
        /// </summary>
        public KanbanCardLink? SelectedLink => (KanbanCardLink)this.linkControl.SelectedLink;

        public void ClearAllLinks()
        {
            // ToList takes a snapshot so removing from Links inside the loop does not break the
            // enumeration; each link is deleted as an object and then detached from the card.
            foreach(var link in SelectedCard.Links.ToList())
            {
                link.DeleteObject();
                SelectedCard.Links.Remove(link);
            }
            InitializeLinks();
        }


        public void InitializeLinks()
        {
            // The control receives a new list, not the card's collection, so it only reflects
            // changes after this is called again.
            this.linkControl.Links  = this.SelectedCard.Links.ToList<IUrlLink>();
        }

        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink == null)
            {
                return;
            }

            // RemoveLink already saves and reloads the control; the reload here repeats it after
            // the flag is set.
            viewModel.RemoveLink();
            LinksChanged = true;
            InitializeLinks();
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink == null)
            {
                return;
            }
            // No reload here because EditLink reloads the control itself when the dialog ends with
            // OK.
            viewModel.EditLink(SelectedLink);
            LinksChanged = true;
        }

        private void ViewModel_SelectedCardChangedEvent(object sender, EventArgs e)
        {
            InitializeLinks();
        }

        public void Dispose()
        {
            this.linkControl?.Dispose();
        }
    }
}
