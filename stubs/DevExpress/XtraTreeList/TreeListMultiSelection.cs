// Stand-in for DevExpress, which no registry serves: the selected nodes of a tree list, in the order they were selected.
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListMultiSelection : List<TreeListNode>
    {
    }
}
