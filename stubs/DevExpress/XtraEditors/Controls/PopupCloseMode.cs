// Stand-in for DevExpress, which no registry serves: how an editor drop-down was closed.
namespace DevExpress.XtraEditors.Controls
{
    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        CloseUpKey,
        ButtonClick
    }
}
