// Stand-in for DevExpress, which no registry serves: a page of a document a PdfDocumentProcessor holds: the source document and the page's number in it.
namespace DevExpress.Pdf
{
    public class PdfPage
    {
        internal PdfPage(byte[] source, int number)
        {
            Source = source;
            Number = number;
        }

        internal byte[] Source { get; }
        internal int Number { get; }
    }
}
