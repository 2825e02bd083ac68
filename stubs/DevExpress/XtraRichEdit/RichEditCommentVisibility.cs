// Stand-in for DevExpress, which no registry serves: whether an editor shows its document's comments (kept as set; the stand-in's documents hold no comments).
namespace DevExpress.XtraRichEdit
{
    public enum RichEditCommentVisibility
    {
        Auto,
        Visible,
        Hidden
    }
}
