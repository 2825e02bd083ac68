// Stand-in for DevExpress, which no registry serves: zooms the viewer to 75%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom75CheckItem : PdfZoomCheckItem
    {
        public PdfZoom75CheckItem() : base(75)
        {
        }
    }
}
