// Stand-in for DevExpress, which no registry serves: the "File" group of the PDF viewer's ribbon page.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfFileRibbonPageGroup : RibbonPageGroup
    {
        public PdfFileRibbonPageGroup()
        {
            Text = "File";
        }
    }
}
