// Stand-in for DevExpress, which no registry serves: the cells of a shown data row, by column.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfoCollection
    {
        private readonly GridDataRowInfo _row;

        public GridCellInfoCollection(GridDataRowInfo row)
        {
            _row = row;
        }

        public GridCellInfo this[GridColumn column] => new GridCellInfo(_row, column);
    }
}
