// Stand-in for DevExpress, which no registry serves: the viewer's "Next Page" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfNextPageBarItem : PdfBarItem
    {
        public PdfNextPageBarItem() : base("Next Page")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.CurrentPageNumber++;
        }
    }
}
