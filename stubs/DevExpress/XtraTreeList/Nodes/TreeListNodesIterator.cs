// Stand-in for DevExpress, which no registry serves: walks every node of a tree list, parents before their children, and runs an operation on each.
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodesIterator
    {
        private readonly TreeList treeList;

        public TreeListNodesIterator(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void DoOperation(TreeListOperation operation) => Walk(treeList.Nodes, operation);

        private static void Walk(TreeListNodes nodes, TreeListOperation operation)
        {
            foreach (var node in nodes.ToArray())
            {
                operation.Execute(node);
                Walk(node.Nodes, operation);
            }
        }
    }
}
