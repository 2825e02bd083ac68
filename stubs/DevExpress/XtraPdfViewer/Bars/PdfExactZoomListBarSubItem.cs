// Stand-in for DevExpress, which no registry serves: the menu of the viewer's zoom items.
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfExactZoomListBarSubItem : BarSubItem
    {
        public PdfExactZoomListBarSubItem()
        {
            Caption = "Zoom";
        }
    }
}
