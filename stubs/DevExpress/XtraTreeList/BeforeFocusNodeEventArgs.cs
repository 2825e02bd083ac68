// Stand-in for DevExpress, which no registry serves: a node about to be focused; CanFocus false keeps the focus where it is.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode node) : base(node)
        {
        }

        public bool CanFocus { get; set; } = true;
    }
}
