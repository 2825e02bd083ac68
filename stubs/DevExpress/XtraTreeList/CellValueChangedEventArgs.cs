// Stand-in for DevExpress, which no registry serves: a cell of a tree list whose value was changed by its editor.
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CellValueChangedEventArgs : System.EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public object Value { get; set; }
    }
}
