/*
 * Shows the URL links stored on a PDF for the viewer's current page in a links panel. The service
 * keeps its own page number and reloads the panel's list only when the page actually changes.
 * Before filtering, links saved with page 0 are moved to page 1. Edit and remove actions from the
 * panel are passed to the view model, and LinksChanged records that such an action happened.
 */
using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Pdf;
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Services
{
    public class PdfLinkService : INotifyPropertyChanged, IDisposable
    {
        private IPdfViewModel viewModel;
        private PdfViewer viewer;
        private LinksControl linkControl;
        /// <summary>
        /// Page whose links the panel is showing; the constructor overwrites it with the viewer's
        /// page.
        /// </summary>
        private int currentPageNumber = 1;

        public PdfLinkService(PdfViewer pdfViewer, IPdfViewModel pdfViewModel)
        {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            currentPageNumber = viewer.CurrentPageNumber;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;
            linkControl = new LinksControl();
            // A read-only view model gets a read-only panel before the handlers are attached.
            if (viewModel.ReadOnly)
            {
                linkControl.SetReadOnly();
            }
            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
            InitializeLinks();
        }

        public bool LinksChanged { get; set; }

        private PdfObject pdfObject
        {
            get { return viewModel.Pdf; }
        }

        public Control Control
        {
            get { return linkControl; }
        }

        public PdfLink SelectedLink
        {
            get { return (PdfLink)linkControl.SelectedLink; }
        }

        /// <summary>
        /// Iterates a copy because each link is removed from the collection inside the loop; the
        /// reload then leaves the panel empty.
        /// </summary>
        public void ClearAllLinks()
        {
            foreach (var item in pdfObject.Links.ToList())
            {
                item.DeleteObject();
                pdfObject.Links.Remove(item);
            }
            InitializeLinks();
        }

        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            InitializeLinks(e.PageNumber);
        }

        /// <summary>
        /// Page 0 is treated as page 1: for example, a link stored with PageNo 0 is moved to page
        /// 1, saved, and then shown on page 1.
        /// </summary>
        public void InitializeLinks()
        {
            if (pdfObject.Links.Any(c => c.PageNo == 0))
            {
                foreach (var item in pdfObject.Links)
                {
                    if (item.PageNo == 0)
                    {
                        item.PageNo = 1;
                    }
                }
                pdfObject.SaveChanges(true);
            }
            var links = pdfObject.Links.Where(c => c.PageNo == currentPageNumber).ToList();
            if (links != null)
            {
                linkControl.Links = links.ToList<QuabeRa.Office.Interfaces.IUrlLink>();
            }
            else
            {
                linkControl.Links = new List<QuabeRa.Office.Interfaces.IUrlLink>();
            }
        }

        /// <summary>
        /// Reloads only on a real page change; the same page number leaves the panel as it is.
        /// </summary>
        public void InitializeLinks(int pageNo)
        {
            if (currentPageNumber != pageNo)
            {
                currentPageNumber = pageNo;
                InitializeLinks();
            }
        }

        /// <summary>
        /// RemoveLink takes no argument; the list is then rebuilt so that the removed link
        /// disappears from the panel.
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

        /// <summary>
        /// Editing sets LinksChanged but does not rebuild the list.
        /// </summary>
        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                viewModel.EditLink(SelectedLink);
                LinksChanged = true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            linkControl?.Dispose();
        }
    }
}
