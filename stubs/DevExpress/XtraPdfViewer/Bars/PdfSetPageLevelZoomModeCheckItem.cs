// Stand-in for DevExpress, which no registry serves: the viewer's "Page Level" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfSetPageLevelZoomModeCheckItem : PdfBarItem
    {
        public PdfSetPageLevelZoomModeCheckItem() : base("Page Level")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomMode = PdfZoomMode.PageLevel;
        }
    }
}
