// Stand-in for DevExpress, which no registry serves: a node of a tree list.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
    }
}
