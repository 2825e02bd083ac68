// Stand-in for DevExpress, which no registry serves: zooms the viewer to 100%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom100CheckItem : PdfZoomCheckItem
    {
        public PdfZoom100CheckItem() : base(100)
        {
        }
    }
}
