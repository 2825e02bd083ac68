// Stand-in for DevExpress, which no registry serves: the "Zoom" group of the PDF viewer's ribbon page.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoomRibbonPageGroup : RibbonPageGroup
    {
        public PdfZoomRibbonPageGroup()
        {
            Text = "Zoom";
        }
    }
}
