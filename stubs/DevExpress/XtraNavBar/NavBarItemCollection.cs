// Stand-in for DevExpress, which no registry serves: the items of a navigation bar.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemCollection : Collection<NavBarItem>
    {
    }
}
