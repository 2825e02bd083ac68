// Stand-in for DevExpress, which no registry serves: the viewer's "Fit Visible" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfSetFitVisibleZoomModeCheckItem : PdfBarItem
    {
        public PdfSetFitVisibleZoomModeCheckItem() : base("Fit Visible")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomMode = PdfZoomMode.FitToVisible;
        }
    }
}
