// Stand-in for DevExpress, which no registry serves: the comments panel of a rich-text editor: it lists the comments of the editor's document by author and
// the commented text; a double click puts the editor's caret at the comment.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditCommentControl : UserControl
    {
        private readonly ListBox commentList = new ListBox { Dock = DockStyle.Fill };
        private RichEditControl richEditControl;

        public RichEditCommentControl()
        {
            Controls.Add(commentList);
            commentList.DoubleClick += (s, e) =>
            {
                if (commentList.SelectedItem is CommentItem item)
                    richEditControl.Document.CaretPosition = item.Comment.Range.Start;
            };
        }

        public RichEditControl RichEditControl
        {
            get { return richEditControl; }
            set
            {
                richEditControl = value;
                if (value != null)
                    value.CommentInserted += (s, e) => RefreshComments();
                RefreshComments();
            }
        }

        public void RefreshComments()
        {
            commentList.Items.Clear();
            if (richEditControl == null)
                return;
            var text = richEditControl.Document.Text;
            foreach (var comment in richEditControl.Document.Comments)
                commentList.Items.Add(new CommentItem(comment, text));
        }

        private class CommentItem
        {
            private readonly string text;

            public CommentItem(Comment comment, string documentText)
            {
                Comment = comment;
                int start = System.Math.Min(comment.Range.Start.Value, documentText.Length);
                text = comment.Author + ": " + documentText.Substring(start, System.Math.Min(comment.Range.Length, documentText.Length - start));
            }

            public Comment Comment { get; }

            public override string ToString() => text;
        }
    }
}
