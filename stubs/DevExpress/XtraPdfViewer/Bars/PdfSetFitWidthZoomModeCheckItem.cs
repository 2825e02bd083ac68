// Stand-in for DevExpress, which no registry serves: the viewer's "Fit Width" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfSetFitWidthZoomModeCheckItem : PdfBarItem
    {
        public PdfSetFitWidthZoomModeCheckItem() : base("Fit Width")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomMode = PdfZoomMode.FitToWidth;
        }
    }
}
