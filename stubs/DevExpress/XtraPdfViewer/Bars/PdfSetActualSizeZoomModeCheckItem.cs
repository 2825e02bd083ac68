// Stand-in for DevExpress, which no registry serves: the viewer's "Actual Size" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfSetActualSizeZoomModeCheckItem : PdfBarItem
    {
        public PdfSetActualSizeZoomModeCheckItem() : base("Actual Size")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomMode = PdfZoomMode.ActualSize;
        }
    }
}
