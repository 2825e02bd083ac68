// Stand-in for DevExpress, which no registry serves: zooms the viewer to 10%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom10CheckItem : PdfZoomCheckItem
    {
        public PdfZoom10CheckItem() : base(10)
        {
        }
    }
}
