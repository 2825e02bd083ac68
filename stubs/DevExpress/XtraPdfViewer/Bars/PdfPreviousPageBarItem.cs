// Stand-in for DevExpress, which no registry serves: the viewer's "Previous Page" command.
namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfPreviousPageBarItem : PdfBarItem
    {
        public PdfPreviousPageBarItem() : base("Previous Page")
        {
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.CurrentPageNumber--;
        }
    }
}
