// Stand-in for DevExpress, which no registry serves: handles the appearance of a row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
}
