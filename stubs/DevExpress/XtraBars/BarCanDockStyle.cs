// Stand-in for DevExpress, which no registry serves: where a bar may be docked.
namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Floating,
        Standalone,
        All
    }
}
