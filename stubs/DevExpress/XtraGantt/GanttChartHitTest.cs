// Stand-in for DevExpress, which no registry serves: the chart item under a point of a Gantt chart (a task bar or a dependency link).
namespace DevExpress.XtraGantt
{
    public class GanttChartHitTest
    {
        public object ItemInfo { get; set; }
    }
}
