// Stand-in for DevExpress, which no registry serves: a group's link to a navigation bar item; it shows the item's caption.
namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarGroup group, NavBarItem item)
        {
            Group = group;
            Item = item;
        }

        public NavBarGroup Group { get; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }
}
