// Stand-in for DevExpress, which no registry serves: the viewer's "Zoom In" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoomInBarItem : PdfBarItem
    {
        public PdfZoomInBarItem() : base("Zoom In")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomBy(1.25f);
        }
    }
}
