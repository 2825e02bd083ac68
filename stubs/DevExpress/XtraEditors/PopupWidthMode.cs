// Stand-in for DevExpress, which no registry serves: how wide a drop-down opens; kept as set.
namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode
    {
        Default,
        UseEditorWidth,
        ContentWidth
    }
}
