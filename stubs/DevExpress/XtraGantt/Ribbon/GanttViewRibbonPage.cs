// Stand-in for DevExpress, which no registry serves: the ribbon page of a Gantt control's view items.
using DevExpress.XtraBars;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttViewRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage
    {
    }
}
