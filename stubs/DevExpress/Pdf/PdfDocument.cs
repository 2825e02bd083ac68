// Stand-in for DevExpress, which no registry serves: the document a PdfDocumentProcessor holds: its pages in order and its bookmarks.
using System.Collections.Generic;

namespace DevExpress.Pdf
{
    public class PdfDocument
    {
        public IList<PdfPage> Pages { get; } = new List<PdfPage>();
        public IList<PdfBookmark> Bookmarks { get; } = new List<PdfBookmark>();
    }
}
