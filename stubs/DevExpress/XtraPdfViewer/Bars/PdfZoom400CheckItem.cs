// Stand-in for DevExpress, which no registry serves: zooms the viewer to 400%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom400CheckItem : PdfZoomCheckItem
    {
        public PdfZoom400CheckItem() : base(400)
        {
        }
    }
}
