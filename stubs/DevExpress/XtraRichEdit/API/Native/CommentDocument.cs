// Stand-in for DevExpress, which no registry serves: the part of a document a comment covers.
namespace DevExpress.XtraRichEdit.API.Native
{
    internal class CommentDocument : SubDocument
    {
        private readonly Comment comment;

        public CommentDocument(Comment comment)
        {
            this.comment = comment;
        }

        public DocumentRange Range => comment.Range;
        public FieldCollection Fields => comment.Document.Fields;
        public ShapeCollection Shapes => comment.Document.Shapes;

        public void Delete(DocumentRange range) => comment.Document.Delete(range);

        public DocumentRange AppendText(string text) => comment.Document.InsertText(comment.Range.End, text);
    }
}
