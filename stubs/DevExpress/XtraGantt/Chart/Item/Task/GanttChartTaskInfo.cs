// Stand-in for DevExpress, which no registry serves: a task bar of a Gantt chart: its node and the point its dependencies start from.
using System.Drawing;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt.Chart.Item.Task
{
    public class GanttChartTaskInfo
    {
        public TreeListNode Node { get; set; }
        public RectangleF RightDependencyPointBounds { get; set; }
    }
}
