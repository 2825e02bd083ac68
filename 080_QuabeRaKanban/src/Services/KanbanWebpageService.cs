/*
 * Shows the URL of the view model's selected card in a web control and writes address changes made
 * in the control back to that card.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Modules.Browser.Controls;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Services
{
    public class KanbanWebpageService : INotifyPropertyChanged, IDisposable
    {
        private IKanbanBoardViewModel viewModel;
        private WebUrlControl webpageControl;

        /// <summary>
        /// When isViewer is true the web control is read-only.
        /// </summary>
        public KanbanWebpageService(IKanbanBoardViewModel kanbanViewModel, bool isViewer = false)
        {
            viewModel = kanbanViewModel;
            viewModel.SelectedCardChangedEvent += ViewModel_SelectedCardChangedEvent;
            webpageControl = new WebUrlControl();
            webpageControl.IsReadOnly = isViewer;
            webpageControl.WebViewModel.AddressChangedEvent += WebpageControl_AddressChangedEvent;
        }

        private KanbanCard card
        {
            get { return viewModel.SelectedCard; }
        }

        #region KanbanWebpageService members

        public bool WebpagesChanged { get; set; }

        public Control Control
        {
            get { return webpageControl; }
        }

        #endregion

        private void ViewModel_SelectedCardChangedEvent(object sender, EventArgs e)
        {
            if (card == null)
            {
                return;
            }
            // With no selected card the control keeps its previous address.
            webpageControl.Url = card.Url;
        }

        private void WebpageControl_AddressChangedEvent(object sender, EventArgs e)
        {
            if (card == null)
            {
                return;
            }
            // The card is saved only when the address differs, so setting the control from the
            // card does not write the same URL back.
            if (card.Url != webpageControl.Url)
            {
                card.Url = webpageControl.Url;
                card.SaveChanges();
            }
        }

        #region INotifyPropertyChanged members
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        /// <summary>
        /// Disposes the web control; the event handlers stay attached.
        /// </summary>
        public void Dispose()
        {
            webpageControl?.Dispose();
        }
    }
}
