// Stand-in for DevExpress, which no registry serves: a shown cell: its value, appearance and bounds in the grid.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        public GridCellInfo(GridDataRowInfo row, GridColumn column)
        {
            RowInfo = row;
            Column = column;
            CellValue = row.View.GetRowCellValue(row.RowHandle, column);
            var grid = row.View.GridControl;
            int index = -1;
            if (grid != null)
                for (int i = 0; i < grid.Columns.Count; i++)
                    if (grid.Columns[i].Tag == column) index = i;
            Bounds = index >= 0 && row.RowHandle < grid.Rows.Count ? grid.GetCellDisplayRectangle(index, row.RowHandle, false) : Rectangle.Empty;
        }

        public GridDataRowInfo RowInfo { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance => Column.AppearanceCell;
        public Rectangle Bounds { get; }
        public Rectangle CellValueRect => Bounds;

        public int RowHandle => RowInfo.RowHandle;
        /// <summary>The merged cell this one is part of; the stand-in grid merges no cells, so none.</summary>
        public GridMergedCellInfo MergedCell { get; }
        public bool IsMerged => MergedCell != null;
    }
}
