// Stand-in for DevExpress, which no registry serves: a cell of a tree list node to paint; its appearance may be changed first.
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : System.EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, string cellText)
        {
            Node = node;
            Column = column;
            CellText = cellText;
        }

        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public string CellText { get; set; }
        public object CellValue => Node?.GetValue(Column);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public System.Drawing.Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}
