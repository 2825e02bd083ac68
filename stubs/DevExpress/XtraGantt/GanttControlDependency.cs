// Stand-in for DevExpress, which no registry serves: a dependency link drawn between two task nodes of a Gantt chart.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt
{
    public class GanttControlDependency
    {
        public GanttControlDependency(TreeListNode predecessor, TreeListNode successor)
        {
            Predecessor = predecessor;
            Successor = successor;
        }

        public TreeListNode Predecessor { get; }
        public TreeListNode Successor { get; }
    }
}
