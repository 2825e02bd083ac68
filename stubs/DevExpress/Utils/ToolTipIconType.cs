// Stand-in for DevExpress, which no registry serves: the icon a control's tool tip shows.
namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        None,
        Hand
    }
}
