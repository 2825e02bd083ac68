// Stand-in for DevExpress, which no registry serves: zooms the viewer to 150%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom150CheckItem : PdfZoomCheckItem
    {
        public PdfZoom150CheckItem() : base(150)
        {
        }
    }
}
