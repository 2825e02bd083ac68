// Stand-in for DevExpress, which no registry serves: where a tool tip is placed.
namespace DevExpress.Utils
{
    public enum ToolTipAnchor
    {
        Default,
        Cursor,
        Object
    }
}
