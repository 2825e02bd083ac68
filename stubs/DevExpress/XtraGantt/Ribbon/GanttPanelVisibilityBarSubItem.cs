// Stand-in for DevExpress, which no registry serves: the ribbon menu of a Gantt control's panel visibility items.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttPanelVisibilityBarSubItem : BarSubItem
    {
    }
}
