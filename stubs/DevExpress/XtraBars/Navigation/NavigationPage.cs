// Stand-in for DevExpress, which no registry serves: a page of a navigation pane.
namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPage : NavigationPageBase
    {
    }
}
