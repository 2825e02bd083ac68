// Stand-in for DevExpress, which no registry serves: a task about to be moved by automatic scheduling.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt.Scheduling
{
    public class CustomTaskSchedulingEventArgs : System.EventArgs
    {
        public TreeListNode Task { get; set; }
        public bool Cancel { get; set; }
    }
}
