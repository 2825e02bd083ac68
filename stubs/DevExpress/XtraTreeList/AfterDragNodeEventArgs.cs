// Stand-in for DevExpress, which no registry serves: a node dropped at its new place.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class AfterDragNodeEventArgs : NodeEventArgs
    {
        public AfterDragNodeEventArgs(TreeListNode node) : base(node)
        {
        }
    }
}
