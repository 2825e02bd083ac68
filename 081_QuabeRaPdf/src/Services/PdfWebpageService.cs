/*
 * Keeps one web address per PDF page in step with the viewer. Page changes in the viewer and
 * address edits in the control both come through event handlers. On a page change, the address is
 * saved to the old page's record and then the new page's address is loaded into the control.
 * `currentPageNumber` is the shared state that ties each save and load to one page.
 */
using DevExpress.XtraPdfViewer;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Modules.Browser.Controls;
using QuabeRa.Office.Pdf;
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Services
{
    public class PdfWebpageService : INotifyPropertyChanged, IDisposable
    {
        private IPdfViewModel viewModel;
        private PdfViewer viewer;
        private bool ReadOnly;
        private WebUrlControl webpageControl;
        /// <summary>
        /// Page whose record the control currently shows and edits; every lookup keys on it, so it
        /// may change only between a save and a reload.
        /// </summary>
        private int currentPageNumber = 1;

        public PdfWebpageService(PdfViewer pdfViewer, IPdfViewModel pdfViewModel, bool readOnly = false)
        {
            this.viewModel = pdfViewModel;
            viewer = pdfViewer;
            currentPageNumber = viewer.CurrentPageNumber;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;
            webpageControl = new WebUrlControl();
            webpageControl.AddressChangedEvent += WebpageControl_AddressChangedEvent;

            ReadOnly = readOnly;

            // With no document open, the control stays read-only whatever `readOnly` says; the
            // first page change lifts that when `readOnly` is false.
            if (!pdfViewer.IsDocumentOpened)
            {
                webpageControl.IsReadOnly = true;
            }
            else
            {
                webpageControl.IsReadOnly = readOnly;
            }
        }

        private void WebpageControl_AddressChangedEvent(object sender, EventArgs e)
        {
            // Each address edit is written at once to the current page's record.
            SaveCurrentPage();
        }

        private PdfObject pdfObject => viewModel.Pdf;

        public bool WebpagesChanged { get; set; }

        public Control Control => webpageControl;

        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            if (!ReadOnly)
            {
                if (webpageControl.IsReadOnly)
                    webpageControl.IsReadOnly = false;
            }
            InitializeWebpage(e.PageNumber);
        }

        public void InitializeWebpage()
        {
            // A record stored under page 0 is moved to page 1 and saved before the lookup below,
            // so it then shows on the first page.
            var firstPage = pdfObject.Webpages.FirstOrDefault(c => c.PageNo == 0);

            if (firstPage != null)
            {
                firstPage.PageNo = 1;
                pdfObject.SaveChanges(true);
            }


            // Clear first, so a page without an address never shows the previous page's address.
            // Showing a page is no edit, so the address handler is off meanwhile; else the
            // clearing would delete the page's record.
            webpageControl.AddressChangedEvent -= WebpageControl_AddressChangedEvent;
            webpageControl.Clear();
            var currentPage = pdfObject.Webpages.FirstOrDefault(c => c.PageNo == currentPageNumber);
            if (currentPage != null && !string.IsNullOrEmpty(currentPage.Url))
            {
                webpageControl.Url = currentPage.Url;
            }
            webpageControl.AddressChangedEvent += WebpageControl_AddressChangedEvent;
        }

        public void InitializeWebpage(int pageNo)
        {
            // Staying on the same page saves and reloads nothing. Saving before
            // `currentPageNumber` changes writes the old address to the old page; e.g. moving from
            // 3 to 5 saves page 3, then shows page 5.
            if (currentPageNumber != pageNo)
            {
                SaveCurrentPage();
                currentPageNumber = pageNo;
                InitializeWebpage();
            }
        }

        private void SaveCurrentPage()
        {
            var currentPage = pdfObject.Webpages.FirstOrDefault(c => c.PageNo == currentPageNumber);
            // A non-empty address creates or updates the page's record; an empty one deletes any
            // record. `WebpagesChanged` is set only on a real change and is never reset here.
            if (!string.IsNullOrEmpty(webpageControl.Url))
            {
                if (currentPage == null)
                {
                    currentPage = new PdfWebpage(pdfObject.Session);
                    pdfObject.Webpages.Add(currentPage);
                    currentPage.PageNo = currentPageNumber;
                }
                if (currentPage.Url != webpageControl.Url)
                {
                    currentPage.Url = webpageControl.Url;
                    WebpagesChanged = true;
                }
            }
            else
            {
                if (currentPage != null)
                {
                    pdfObject.Webpages.Remove(currentPage);
                    currentPage.DeleteObject();
                    WebpagesChanged = true;
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            // Only the control created here is disposed; the viewer and view model were passed in
            // and are left alone.
            webpageControl?.Dispose();
        }
    }
}
