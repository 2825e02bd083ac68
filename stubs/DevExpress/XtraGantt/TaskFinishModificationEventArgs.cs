// Stand-in for DevExpress, which no registry serves: a task bar's finish date changed on a Gantt chart.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt
{
    public class TaskFinishModificationEventArgs : System.EventArgs
    {
        public TreeListNode ProcessedTask { get; set; }
    }
}
