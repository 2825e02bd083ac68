// Stand-in for DevExpress, which no registry serves: the ribbon check item that shows only the tree of a Gantt control; an item only.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttPanelVisibilityTreeBarCheckItem : BarCheckItem
    {
    }
}
