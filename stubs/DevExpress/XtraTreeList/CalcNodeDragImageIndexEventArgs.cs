// Stand-in for DevExpress, which no registry serves: the image shown while a node is dragged (-1 none).
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node) : base(node)
        {
        }

        public int ImageIndex { get; set; }
    }
}
