// Stand-in for DevExpress, which no registry serves: the child detail levels of a grid level.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(IEnumerable<GridLevelNode> nodes)
        {
            foreach (var node in nodes) Add(node);
        }
    }
}
