using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Kanban.BusinessObjects;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Interfaces;


namespace QuabeRa.Kanban.Services
{
    public class KanbanLinkService : INotifyPropertyChanged
    {
        private IKanbanBoardViewModel viewModel;
        private CardLinksControl linkControl;

        /// <summary>
        /// Read-only state is taken from the view model once, here. SetReadOnly can apply it later.
        /// </summary>
        public KanbanLinkService(IKanbanBoardViewModel kanbanViewModel)
        {
            viewModel = kanbanViewModel;
            viewModel.CardSelectionChanged += ViewModel_CardSelectionChanged;
            linkControl = new CardLinksControl();
            if (kanbanViewModel.ReadOnly)
            {
                linkControl.SetReadonly();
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

        /// <summary>
        /// Set after an edit or removal and never cleared by this class.
        /// </summary>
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
            linkControl.SetReadonly();
        }

        public KanbanCardLink SelectedLink
        {
            get
            {
                return linkControl.SelectedLink;
            }
        }

        /// <summary>
        /// Needs a selected card. The collection is copied because links are removed while it is
        /// walked.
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

        public void InitializeLinks()
        {
            linkControl.Links = card.Links.ToList();
        }

        /// <summary>
        /// The list is refreshed after a removal. An edit in the handler below leaves the list as
        /// it is.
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

        /// <summary>
        /// Reloads the list from whichever card the view model now reports as selected.
        /// </summary>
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
