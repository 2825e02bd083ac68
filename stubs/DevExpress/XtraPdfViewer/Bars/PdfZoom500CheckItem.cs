// Stand-in for DevExpress, which no registry serves: zooms the viewer to 500%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom500CheckItem : PdfZoomCheckItem
    {
        public PdfZoom500CheckItem() : base(500)
        {
        }
    }
}
