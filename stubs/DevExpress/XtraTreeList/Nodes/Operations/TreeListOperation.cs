// Stand-in for DevExpress, which no registry serves: an operation a tree list runs on each of its nodes.
namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
