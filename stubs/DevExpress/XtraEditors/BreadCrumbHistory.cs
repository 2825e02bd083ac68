// Stand-in for DevExpress, which no registry serves: the paths a path editor remembers.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbHistory : Collection<BreadCrumbHistoryItem>
    {
    }
}
