// Stand-in for DevExpress, which no registry serves: a node of a tree list.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public bool Expanded { get; set; }
    }
}
