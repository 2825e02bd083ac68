// Stand-in for DevExpress, which no registry serves: what is under a point of a Gantt control: a chart item or a tree row.
namespace DevExpress.XtraGantt
{
    public class GanttControlHitInfo
    {
        public GanttChartHitTest ChartHitTest { get; set; }
        public DevExpress.XtraTreeList.TreeListHitTest TreeListHitTest { get; set; }
    }
}
