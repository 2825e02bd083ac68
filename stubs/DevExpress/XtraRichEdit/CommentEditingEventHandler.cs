// Stand-in for DevExpress, which no registry serves: handles an inserted comment.
namespace DevExpress.XtraRichEdit
{
    public delegate void CommentEditingEventHandler(object sender, CommentEditingEventArgs e);
}
