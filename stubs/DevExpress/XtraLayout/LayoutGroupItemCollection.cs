// Stand-in for DevExpress, which no registry serves: the items of a layout group.
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }
}
