// Stand-in for DevExpress, which no registry serves: handles the styling of a vertical grid cell.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);
}
