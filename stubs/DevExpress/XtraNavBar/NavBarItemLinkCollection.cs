// Stand-in for DevExpress, which no registry serves: the links of a navigation bar group.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;

        public NavBarItemLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(group, item);
            Add(link);
            return link;
        }
    }
}
