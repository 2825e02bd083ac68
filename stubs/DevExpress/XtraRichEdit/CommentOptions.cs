// Stand-in for DevExpress, which no registry serves: how an editor shows comments.
namespace DevExpress.XtraRichEdit
{
    public class CommentOptions
    {
        public RichEditCommentVisibility Visibility { get; set; }
    }
}
