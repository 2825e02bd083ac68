// Stand-in for DevExpress, which no registry serves: how the PDF viewer searches a document's text.
namespace DevExpress.Pdf
{
    public class PdfTextSearchParameters
    {
        public bool CaseSensitive { get; set; }
        public bool WholeWords { get; set; }
        public PdfTextSearchDirection Direction { get; set; }
    }
}
