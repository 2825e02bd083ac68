// Stand-in for DevExpress, which no registry serves: the ribbon check item that shows both panels of a Gantt control by default; an item only.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttPanelVisibilityDefaultBarCheckItem : BarCheckItem
    {
    }
}
