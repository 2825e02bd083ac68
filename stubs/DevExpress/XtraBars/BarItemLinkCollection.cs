// Stand-in for DevExpress, which no registry serves: the items placed in a ribbon group or a menu, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : Collection<BarItem>
    {
    }
}
