// Stand-in for DevExpress, which no registry serves: a cell that spans several rows of equal values, with the cells it covers.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridMergedCellInfo
    {
        public List<GridCellInfo> MergedCells { get; } = new List<GridCellInfo>();
    }
}
