// Stand-in for DevExpress, which no registry serves: the page a viewer turned to.
using System;

namespace DevExpress.XtraPdfViewer
{
    public class PdfCurrentPageChangedEventArgs : EventArgs
    {
        public PdfCurrentPageChangedEventArgs(int pageNumber)
        {
            PageNumber = pageNumber;
        }

        public int PageNumber { get; }
    }
}
