// Stand-in for DevExpress, which no registry serves: a dependency link of a Gantt chart.
namespace DevExpress.XtraGantt.Chart.Item.Dependency
{
    public class GanttTaskDependencyInfo
    {
        public GanttControlDependency Dependency { get; set; }
    }
}
