// Stand-in for DevExpress, which no registry serves: zooms the viewer to 125%.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoom125CheckItem : PdfZoomCheckItem
    {
        public PdfZoom125CheckItem() : base(125)
        {
        }
    }
}
