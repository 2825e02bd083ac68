// Stand-in for DevExpress, which no registry serves: the side of a navigation pane a button stands on.
namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment
    {
        Default,
        Left,
        Right
    }
}
