/*
 * Shows the selected kanban card's links in a LinksControl and passes edit and remove requests
 * from the control to the board view model. The control is created once in the constructor, made
 * read-only when the view model is, and refilled from the card's links whenever the selected card
 * changes. LinksChanged is set to true after an edit or removal request and is never reset here.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Interfaces;


namespace QuabeRa.Kanban.Services
{
    public class KanbanLinkService : INotifyPropertyChanged
    {
        private IKanbanBoardViewModel viewModel;
        private LinksControl linkControl;

        public KanbanLinkService(IKanbanBoardViewModel kanbanViewModel)
        {
            viewModel = kanbanViewModel;
            viewModel.SelectedCardChangedEvent += ViewModel_CardSelectionChanged;
            linkControl = new LinksControl();
            if (kanbanViewModel.ReadOnly)
            {
                linkControl.SetReadOnly();
            }
            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }

        private KanbanCard card
        {
            get
            {
                return viewModel.SelectedCard;
            }
        }

        public bool LinksChanged { get; set; }

        public Control Control
        {
            get
            {
                return linkControl;
            }
        }

        public void SetReadOnly()
        {
            linkControl.SetReadOnly();
        }

        /// <summary>
        /// The cast relies on the control holding the card's KanbanCardLink items, as loaded by
        /// InitializeLinks.
        /// </summary>
        public KanbanCardLink SelectedLink
        {
            get
            {
                return (KanbanCardLink)linkControl.SelectedLink;
            }
        }

        /// <summary>
        /// Iterates a snapshot so removing from card.Links inside the loop does not disturb
        /// enumeration, then reloads the control.
        /// </summary>
        public void ClearAllLinks()
        {
            foreach (KanbanCardLink link in card.Links.ToList())
            {
                link.Delete();
                card.Links.Remove(link);
            }
            InitializeLinks();
        }

        /// <summary>
        /// Replaces the control's list with a new list of the selected card's links.
        /// </summary>
        public void InitializeLinks()
        {
            linkControl.Links = card.Links.Cast<IUrlLink>().ToList();
        }

        /// <summary>
        /// Removal is delegated to the view model and the control is reloaded afterwards; an edit
        /// does not reload it.
        /// </summary>
        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                viewModel.RemoveLink();
                LinksChanged = true;
                InitializeLinks();
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                viewModel.EditLink(SelectedLink);
                LinksChanged = true;
            }
        }

        private void ViewModel_CardSelectionChanged(object sender, EventArgs e)
        {
            InitializeLinks();
        }

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
