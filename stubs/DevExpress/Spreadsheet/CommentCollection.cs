// Stand-in for DevExpress, which no registry serves: the comments of a worksheet, each on a cell with its author.
namespace DevExpress.Spreadsheet
{
    public class CommentCollection
    {
        internal CommentCollection()
        {
        }

        public void Add(CellRange range, string author, string text)
        {
            var comment = range.XlRange.FirstCell().CreateComment();
            comment.Author = author;
            comment.AddText(text);
        }
    }
}
