// Stand-in for DevExpress, which no registry serves: a destination that shows its page's content fitted to the window.
namespace DevExpress.Pdf
{
    public class PdfFitBBoxDestination : PdfDestination
    {
        public PdfFitBBoxDestination(PdfPage page) : base(page)
        {
        }
    }
}
