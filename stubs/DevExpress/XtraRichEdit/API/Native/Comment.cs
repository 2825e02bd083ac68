// Stand-in for DevExpress, which no registry serves: a comment on a range of a document: its name, author and date; the stand-in keeps comments while the
// document is open (they are not written to RTF).
using System;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Comment
    {
        internal Comment(Document document, DocumentRange range, string author)
        {
            Document = document;
            Range = range;
            Author = author;
            Date = DateTime.Now;
        }

        internal Document Document { get; }
        public DocumentRange Range { get; }
        public string Name { get; set; }
        public string Author { get; set; }
        public DateTime Date { get; set; }

        /// <summary>The comment's part of the document, for changes; its Range is the commented range.</summary>
        public SubDocument BeginUpdate() => new CommentDocument(this);

        public void EndUpdate(SubDocument document)
        {
        }
    }
}
