// Stand-in for DevExpress, which no registry serves: how a vertical grid draws its expand buttons (kept as set).
namespace DevExpress.XtraVerticalGrid
{
    public enum TreeButtonStyle
    {
        Default,
        ExplorerBar,
        Office,
        XP
    }
}
