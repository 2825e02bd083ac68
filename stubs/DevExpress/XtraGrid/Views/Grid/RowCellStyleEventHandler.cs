// Stand-in for DevExpress, which no registry serves: handles the appearance of a cell.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
}
