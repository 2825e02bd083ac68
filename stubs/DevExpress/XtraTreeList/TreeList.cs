// Stand-in for DevExpress, which no registry serves: a tree with columns, on a WinForms Control (the stand-in draws no nodes).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control
    {
        public TreeListNode FocusedNode { get; set; }
        public Control ActiveEditor { get; private set; }

        public event CustomDrawRowEventHandler CustomDrawRow;

        public TreeListHitInfo CalcHitInfo(Point point) => new TreeListHitInfo();

        public void PostEditor()
        {
        }

        public void RefreshNode(TreeListNode node) => Invalidate();
        public System.Windows.Forms.BindingSource DataSource { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string TreeViewFieldName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int RowHeight { get; set; }
        public int TreeLevelWidth { get; set; }
        public DevExpress.XtraTreeList.TreeListViewStyle ViewStyle { get; set; }
        public string Caption { get; set; }
    }
}
