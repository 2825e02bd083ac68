// Stand-in for DevExpress, which no registry serves: whether a navigation pane shows its selected page or only its page buttons.
namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState
    {
        Default,
        Expanded,
        Collapsed
    }
}
