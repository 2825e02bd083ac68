// Stand-in for DevExpress, which no registry serves: where a bookmark leads.
namespace DevExpress.Pdf
{
    public abstract class PdfDestination
    {
        protected PdfDestination(PdfPage page)
        {
            Page = page;
        }

        public PdfPage Page { get; }
    }
}
