// Stand-in for DevExpress, which no registry serves: the comments of a document; creating one tells the editor showing the document.
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class CommentCollection : Collection<Comment>
    {
        private readonly Document document;

        internal CommentCollection(Document document)
        {
            this.document = document;
        }

        public Comment Create(DocumentRange range, string author)
        {
            var comment = new Comment(document, range, author);
            Add(comment);
            document.RaiseCommentInserted(comment);
            return comment;
        }
    }
}
