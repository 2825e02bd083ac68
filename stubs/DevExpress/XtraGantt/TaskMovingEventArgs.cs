// Stand-in for DevExpress, which no registry serves: a task bar moved on a Gantt chart.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt
{
    public class TaskMovingEventArgs : System.EventArgs
    {
        public TreeListNode ProcessedTask { get; set; }
    }
}
