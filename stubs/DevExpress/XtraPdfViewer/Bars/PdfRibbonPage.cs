// Stand-in for DevExpress, which no registry serves: the ribbon page of the PDF viewer's commands.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfRibbonPage : RibbonPage
    {
        public PdfRibbonPage()
        {
            Text = "PDF Viewer";
        }
    }
}
