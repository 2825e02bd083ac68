// Stand-in for DevExpress, which no registry serves: the groups of a navigation bar.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup group in groups)
                Add(group);
        }
    }
}
