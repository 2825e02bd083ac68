// Stand-in for DevExpress, which no registry serves: where a dock panel is docked.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}
