// Stand-in for DevExpress, which no registry serves: the navigation-pane options of a navigation bar.
namespace DevExpress.XtraNavBar
{
    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }
}
