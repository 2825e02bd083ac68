// Stand-in for DevExpress, which no registry serves: handles the painting of one grid cell.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}
