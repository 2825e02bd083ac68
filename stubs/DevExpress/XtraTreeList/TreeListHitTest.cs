// Stand-in for DevExpress, which no registry serves: what is under a point of the tree part of a Gantt control.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListHitTest
    {
        public TreeListNode Node { get; set; }
        public DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public bool InRowCell => Node != null && Column != null;
    }
}
