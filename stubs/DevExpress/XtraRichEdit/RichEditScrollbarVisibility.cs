// Stand-in for DevExpress, which no registry serves: when an editor shows a scroll bar (kept as set).
namespace DevExpress.XtraRichEdit
{
    public enum RichEditScrollbarVisibility
    {
        Auto,
        Visible,
        Hidden
    }
}
