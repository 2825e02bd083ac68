// Stand-in for DevExpress, which no registry serves: the ribbon check item that lets the split between the tree and the chart of a Gantt control be dragged; an item only.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttAllowResizeBarCheckItem : BarCheckItem
    {
    }
}
