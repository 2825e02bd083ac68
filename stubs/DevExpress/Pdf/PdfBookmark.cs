// Stand-in for DevExpress, which no registry serves: a bookmark of a document: its title and destination; PdfPig writes it into the saved file's outline.
namespace DevExpress.Pdf
{
    public class PdfBookmark
    {
        public string Title { get; set; }
        public PdfDestination Destination { get; set; }
    }
}
