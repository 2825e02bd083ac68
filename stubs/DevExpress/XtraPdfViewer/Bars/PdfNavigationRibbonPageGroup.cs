// Stand-in for DevExpress, which no registry serves: the "Navigation" group of the PDF viewer's ribbon page.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfNavigationRibbonPageGroup : RibbonPageGroup
    {
        public PdfNavigationRibbonPageGroup()
        {
            Text = "Navigation";
        }
    }
}
