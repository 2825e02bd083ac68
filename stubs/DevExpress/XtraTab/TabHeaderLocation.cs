// Stand-in for DevExpress, which no registry serves: the side of a tab control its headers are on.
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
