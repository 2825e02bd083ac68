// Stand-in for DevExpress, which no registry serves: the kind of tool tip shown.
namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip,
        Flyout
    }
}
