// Stand-in for DevExpress, which no registry serves: the items of the PDF viewer's context menu, which a handler may change before it opens.
using System;
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer
{
    public class PdfPopupMenuShowingEventArgs : EventArgs
    {
        public PdfPopupMenuShowingEventArgs(BarItemLinkCollection itemLinks)
        {
            ItemLinks = itemLinks;
        }

        public BarItemLinkCollection ItemLinks { get; }
    }
}
