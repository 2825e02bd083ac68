// Stand-in for DevExpress, which no registry serves: the ribbon check item that keeps the default panel of a Gantt control fixed on resize; an item only.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttFixedPanelDefaultBarCheckItem : BarCheckItem
    {
    }
}
