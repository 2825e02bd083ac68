// Stand-in for DevExpress, which no registry serves: the ribbon check item that fixes the chart panel of a Gantt control on resize; an item only.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttFixedPanelChartBarCheckItem : BarCheckItem
    {
    }
}
