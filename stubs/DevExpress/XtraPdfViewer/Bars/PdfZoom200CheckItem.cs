// Stand-in for DevExpress, which no registry serves: zooms the viewer to 200%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom200CheckItem : PdfZoomCheckItem
    {
        public PdfZoom200CheckItem() : base(200)
        {
        }
    }
}
