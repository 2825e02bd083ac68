/*
 * Keeps a page-links side control in step with the PDF viewer's current page. The constructor
 * records the viewer's page, subscribes to page changes, builds the control (read-only when the
 * view model says so) and loads the links for that page. Every reload reads the PDF object's link
 * collection filtered by the stored page number. Edit and remove requests raised by the control go
 * to the view model and set LinksChanged, so the owner can tell that links were touched.
 */
using DevExpress.Xpo;
using DevExpress.XtraPdfViewer;
using System;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Controls;
using QuabeRa.Pdf.Interfaces;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;

namespace QuabeRa.Pdf.Services
{
    public class PdfLinkService : INotifyPropertyChanged
    {
        private IPdfViewModel viewModel;
        private PdfViewer viewer;
        private PageLinksControl linkControl;
        /// <summary>
        /// Page whose links are shown; the initial 1 is replaced by the viewer's page in the
        /// constructor.
        /// </summary>
        private int currentPageNumber = 1;

        public bool LinksChanged { get; set; }

        private PdfObject pdfObject { get { return viewModel.Pdf; } }

        public System.Windows.Forms.Control Control { get { return linkControl; } }

        public PdfLink SelectedLink { get { return linkControl.SelectedLink; } }

        public PdfLinkService(PdfViewer pdfViewer, IPdfViewModel pdfViewModel)
        {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            currentPageNumber = viewer.CurrentPageNumber;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;

            linkControl = new PageLinksControl();
            if (viewModel.ReadOnly)
            {
                linkControl.SetReadOnly();
            }
            linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;

            InitializeLinks();
        }

        public void ClearAllLinks()
        {

            // ToList takes a snapshot, so removing from Links inside the loop does not change the
            // collection being enumerated; the reload afterwards leaves the control with an empty
            // list.
            foreach (var d in pdfObject.Links.ToList())
            {
                d.Delete();
                pdfObject.Links.Remove(d);
            }

            InitializeLinks();
        }

        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            InitializeLinks(e.PageNumber);
        }

        public void InitializeLinks()
        {
            // Links stored with page 0 are moved to page 1 and saved before filtering, so they
            // show on the first page; SaveChanges runs only when at least one link needed moving.
            if (pdfObject.Links.Any(c => c.PageNo == 0))
            {
                foreach (var link in pdfObject.Links)
                {
                    if (link.PageNo == 0)
                    {
                        link.PageNo = 1;
                    }
                }
                pdfObject.SaveChanges();
            }

            // With links on pages 1, 1 and 3 and page 3 current, the control receives a list
            // holding just the one link.
            var links = pdfObject.Links.Where(c => c.PageNo == currentPageNumber).ToList();
            if (links != null)
            {
                linkControl.Links = links;
            }
            else
            {
                linkControl.Links = new List<PdfLink>();
            }
        }

        public void InitializeLinks(int pageNo)
        {
            // A call with the page already shown does nothing, so only a real page switch triggers
            // a reload.
            if (currentPageNumber != pageNo)
            {
                currentPageNumber = pageNo;
                InitializeLinks();
            }
        }

        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // After the view model removes the link, the page's links are reloaded so the
                // control no longer lists it.
                viewModel.RemoveLink();

                LinksChanged = true;
                InitializeLinks();
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // No reload follows an edit, so the control's list is refreshed only on the next
                // page change or explicit reload.
                viewModel.EditLink(SelectedLink);

                LinksChanged = true;
            }
        }


        #region RaisexProperty

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
