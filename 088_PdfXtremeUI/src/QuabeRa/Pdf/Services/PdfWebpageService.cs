using DevExpress.XtraPdfViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Services {
    /// <summary>
    /// Keeps one web address per PDF page in pdfObject.Webpages, keyed by PageNo, and switches the
    /// address control's content when the viewer changes page.
    /// </summary>
    public class PdfWebpageService : INotifyPropertyChanged {
        IPdfViewModel viewModel;
        PdfViewer viewer;
        Browser.WebUrlControl webpageControl;
        int currentPageNumber = 1;

        public PdfWebpageService(PdfViewer pdfViewer, IPdfViewModel pdfViewModel, bool readOnly = false) {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            currentPageNumber = viewer.CurrentPageNumber;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;
            this.webpageControl = new Browser.WebUrlControl();
            this.webpageControl.IsReadOnly = readOnly;
            this.webpageControl.AddressChangedEvent += WebpageControl_AddressChangedEvent;
        }
        void WebpageControl_AddressChangedEvent(object sender, EventArgs e) {
            SaveCurrentPage();
        }
        Pdf.BusinessObjects.PdfObject pdfObject => viewModel.Pdf;

        public bool WebpagesChanged { get; set; }
        public Control Control => webpageControl;

        void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e) {
            InitializeWebpage(e.PageNumber);
        }
        public void InitializeWebpage() {
            // A record stored under page 0 is moved to page 1 and saved before the current page is
            // looked up.
            var rootPage = pdfObject.Webpages.FirstOrDefault(c => c.PageNo == 0);
            if (rootPage != null) {
                rootPage.PageNo = 1;
                pdfObject.SaveChanges();
            }
            // Cleared first so a page with no stored address shows an empty control instead of the
            // previous page's address. Showing a page is no edit, so the address handler is off
            // meanwhile; else the clearing would delete the page's record.
            this.webpageControl.AddressChangedEvent -= WebpageControl_AddressChangedEvent;
            this.webpageControl.Clear();
            var page = pdfObject.Webpages.FirstOrDefault(c => c.PageNo == currentPageNumber);
            if (page != null && !string.IsNullOrEmpty(page.Url)) {
                this.webpageControl.Url = page.Url;
            }
            this.webpageControl.AddressChangedEvent += WebpageControl_AddressChangedEvent;
        }
        public void InitializeWebpage(int pageNo) {
            // Repeated notifications for the same page do nothing. The page being left must be
            // saved before currentPageNumber changes, because SaveCurrentPage finds its record by
            // that number.
            if (currentPageNumber != pageNo) {
                SaveCurrentPage();
                currentPageNumber = pageNo;
                InitializeWebpage();
            }
        }
        /// <summary>
        /// An empty address removes and deletes the current page's record. A non-empty one creates
        /// the record if needed; WebpagesChanged is set on a deletion or a differing address.
        /// </summary>
        void SaveCurrentPage() {
            var page = pdfObject.Webpages.FirstOrDefault(c => c.PageNo == currentPageNumber);
            if (!string.IsNullOrEmpty(webpageControl.Url)) {
                if (page == null) {
                    page = new Pdf.BusinessObjects.PdfWebpage(this.pdfObject.Session);
                    this.pdfObject.Webpages.Add(page);
                    page.PageNo = currentPageNumber;
                }
                if (page.Url != this.webpageControl.Url) {
                    page.Url = this.webpageControl.Url;
                    this.WebpagesChanged = true;
                }
            }
            else if (page != null) {
                pdfObject.Webpages.Remove(page);
                page.Delete();
                this.WebpagesChanged = true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName) {
            // Raise the PropertyChanged event, passing the name of the property whose value has changed.
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
