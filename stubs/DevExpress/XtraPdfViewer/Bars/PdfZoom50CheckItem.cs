// Stand-in for DevExpress, which no registry serves: zooms the viewer to 50%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom50CheckItem : PdfZoomCheckItem
    {
        public PdfZoom50CheckItem() : base(50)
        {
        }
    }
}
