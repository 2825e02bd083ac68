// Stand-in for DevExpress, which no registry serves: runs an operation on every row of a vertical grid.
using System.Linq;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridRowsIterator
    {
        readonly VGridControl grid;

        internal VGridRowsIterator(VGridControl grid)
        {
            this.grid = grid;
        }

        public void DoOperation(RowOperation operation)
        {
            foreach (var row in grid.AllRows(grid.Rows).ToList()) operation.Execute(row);
        }
    }
}
