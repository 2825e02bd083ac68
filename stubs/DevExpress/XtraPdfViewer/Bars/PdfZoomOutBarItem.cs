// Stand-in for DevExpress, which no registry serves: the viewer's "Zoom Out" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfZoomOutBarItem : PdfBarItem
    {
        public PdfZoomOutBarItem() : base("Zoom Out")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomBy(0.8f);
        }
    }
}
