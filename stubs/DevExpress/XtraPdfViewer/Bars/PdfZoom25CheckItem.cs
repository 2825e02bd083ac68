// Stand-in for DevExpress, which no registry serves: zooms the viewer to 25%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom25CheckItem : PdfZoomCheckItem
    {
        public PdfZoom25CheckItem() : base(25)
        {
        }
    }
}
