// Stand-in for DevExpress, which no registry serves: how a navigation bar is drawn.
namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind
    {
        Default,
        ExplorerBar,
        NavigationPane,
        SideBar
    }
}
