// Stand-in for DevExpress, which no registry serves: where a bar is docked.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }
}
