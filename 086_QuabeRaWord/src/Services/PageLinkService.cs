/*
 * Shows the links of the current page in a LinksControl and forwards its edit and remove requests
 * to the IPageLinks view model. Visible-page and selection changes compare the page index with
 * currentPageNumber and, when it differs, record the new index and reload the list from
 * GetPageLinks. Removing a link, editing a link or clearing all links goes through the view model;
 * removal and clearing reload the list, and removal and editing set LinksChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Services
{
    public class PageLinkService : INotifyPropertyChanged, IDisposable
    {
        IPageLinks viewModel;
        RichEditControl viewer;
        int currentPageNumber;
        LinksControl linkControl;

        public PageLinkService(RichEditControl richEdit, IPageLinks docViewModel)
        {
            viewModel = docViewModel;
            viewer = richEdit;
            viewer.VisiblePagesChanged += Viewer_VisiblePagesChanged;
            viewer.SelectionChanged += Viewer_SelectionChanged;
            linkControl = new LinksControl();
            linkControl.Dock = DockStyle.Fill;
            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }

        private int CurrentPageIndex
        {
            get
            {
                // A SimpleView has no pages, so it always counts as page 0.
                if (viewer.ActiveView.GetType() == typeof(SimpleView))
                {
                    return 0;
                }
                return ((PageBasedRichEditView)viewer.ActiveView).CurrentPageIndex;
            }
        }

        /// <summary>
        /// The caret is parked at the start of the visible pages while the page index is read, then
        /// put back.
        /// EndUpdate in finally balances BeginUpdate on every path.
        /// </summary>
        private void Viewer_VisiblePagesChanged(object sender, EventArgs e)
        {
            try
            {
                viewer.BeginUpdate();
                DocumentPosition initPosition = viewer.Document.CaretPosition;
                viewer.Document.CaretPosition = viewer.ActiveView.GetVisiblePagesRange().Start;
                if (currentPageNumber != CurrentPageIndex)
                {
                    // The new index is recorded before reloading, so later events on the same page
                    // skip the reload.
                    currentPageNumber = CurrentPageIndex;
                    InitializeLinks(CurrentPageIndex);
                }
                // Puts the caret back where the user had it after the page index has been read.
                viewer.Document.CaretPosition = initPosition;
            }
            catch (Exception)
            {
            }
            finally
            {
                viewer.EndUpdate();
            }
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

        public Control Control
        {
            get
            {
                return linkControl;
            }
        }

        public DocumentPageLink SelectedLink
        {
            get
            {
                return (DocumentPageLink)linkControl.SelectedLink;
            }
        }

        public void ClearAllLinks()
        {
            viewModel.ClearLinks();
            InitializeLinks(CurrentPageIndex);
        }

        public void InitializeLinks(int page)
        {
            // GetPageLinks must return an ICollection<IUrlLink>. This overload always reloads and
            // leaves currentPageNumber unchanged.
            linkControl.Links = (ICollection<IUrlLink>)(viewModel.GetPageLinks(page));
        }

        /// <summary>
        /// Reloads only when the page index has changed since the last load, and records the new
        /// index first.
        /// </summary>
        public void InitializeLinks()
        {
            if (currentPageNumber != CurrentPageIndex)
            {
                currentPageNumber = CurrentPageIndex;
                linkControl.Links = (ICollection<IUrlLink>)(viewModel.GetPageLinks(CurrentPageIndex));
            }
        }

        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // RemoveLink takes no argument; the list is then reloaded for the current page so
                // it shows the result.
                viewModel.RemoveLink();
                LinksChanged = true;
                InitializeLinks(CurrentPageIndex);
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // The list is not reloaded after an edit.
                viewModel.EditLink(SelectedLink);
                LinksChanged = true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            // Only the links control is disposed; the editor event handlers stay attached.
            if (linkControl != null) { linkControl.Dispose(); } 
        }
    }
}
