// Stand-in for DevExpress, which no registry serves: the ribbon group of a Gantt control's split view items.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttSplitViewRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup
    {
    }
}
