/*
 * Shows the links of the viewer's current page in a docked link list and passes edit and remove
 * requests from that list to the view model. Visible-page and selection events compare the
 * viewer's page index with the tracked page number. When they differ, the handlers update the
 * tracked number and reload the list from GetPageLinks. Edits and removals set LinksChanged.
 * Removal and clearing also reload the current page's links.
 */
using DevExpress.XtraRichEdit;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Controls;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Services
{
    public class PageLinkService : INotifyPropertyChanged
    {
        private IPageLinks viewModel;
        private RichEditControl viewer;
        /// <summary>
        /// Starts at zero, so while the viewer stays on page index 0 the events do not load its
        /// links. InitializeLinks(int) loads them regardless.
        /// </summary>
        private int currentPageNumber;
        private PageLinksControl linkControl;

        public PageLinkService(RichEditControl richEdit, IPageLinks docViewModel)
        {
            viewModel = docViewModel;
            viewer = richEdit;
            viewer.VisiblePagesChanged += Viewer_VisiblePagesChanged;
            viewer.SelectionChanged += Viewer_SelectionChanged;

            linkControl = new PageLinksControl();
            linkControl.Dock = DockStyle.Fill;
            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }

        private int CurrentPageIndex => ((PageBasedRichEditView)viewer.ActiveView).CurrentPageIndex;

        private void Viewer_VisiblePagesChanged(object sender, EventArgs e)
        {
            var oldCaretPosition = viewer.Document.CaretPosition;
            // Temporarily puts the caret at the start of the visible range so CurrentPageIndex
            // reflects the first visible page; the caret is put back afterwards.
            viewer.Document.CaretPosition = viewer.ActiveView.GetVisiblePagesRange().Start;
            if (currentPageNumber != CurrentPageIndex)
            {
                currentPageNumber = CurrentPageIndex;
                InitializeLinks(CurrentPageIndex);
            }
            viewer.Document.CaretPosition = oldCaretPosition;
        }

        private void Viewer_SelectionChanged(object sender, EventArgs e)
        {
            if (currentPageNumber != CurrentPageIndex)
            {
                currentPageNumber = CurrentPageIndex;
                InitializeLinks(CurrentPageIndex);
            }
        }

        public bool LinksChanged { get; set; }

        public Control Control => linkControl;

        public DocumentPageLink SelectedLink => linkControl.SelectedLink;

        public void ClearAllLinks()
        {
            viewModel.ClearLinks();
            InitializeLinks(CurrentPageIndex);
        }

        /// <summary>
        /// Reloads unconditionally and leaves currentPageNumber unchanged, unlike the parameterless
        /// overload.
        /// </summary>
        public void InitializeLinks(int page)
        {
            linkControl.Links = viewModel.GetPageLinks(page);
        }

        /// <summary>
        /// Reloads only when the viewer is on a different page from the last one recorded, and
        /// records the new page.
        /// </summary>
        public void InitializeLinks()
        {
            if (currentPageNumber != CurrentPageIndex)
            {
                currentPageNumber = CurrentPageIndex;
                linkControl.Links = viewModel.GetPageLinks(CurrentPageIndex);
            }
        }

        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            // RemoveLink takes no argument, so the view model decides which link goes; the list is
            // then reloaded for the current page.
            if (SelectedLink != null)
            {
                viewModel.RemoveLink();
                LinksChanged = true;
                InitializeLinks(CurrentPageIndex);
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // Passes the selected link to the view model. Unlike removal, this does not reload
                // the list.
                viewModel.EditLink(SelectedLink);
                LinksChanged = true;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
