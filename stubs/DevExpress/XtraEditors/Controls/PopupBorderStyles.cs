// Stand-in for DevExpress, which no registry serves: the border of an editor's popup.
namespace DevExpress.XtraEditors.Controls
{
    public enum PopupBorderStyles
    {
        Default,
        Simple,
        Flat,
        Style3D,
        NoBorder
    }
}
