// Stand-in for DevExpress, which no registry serves: a shown data row and its cells.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridDataRowInfo : GridRowInfo
    {
        public GridDataRowInfo(GridView view, int rowHandle) : base(view, rowHandle)
        {
            Cells = new GridCellInfoCollection(this);
        }

        public GridCellInfoCollection Cells { get; }
    }
}
