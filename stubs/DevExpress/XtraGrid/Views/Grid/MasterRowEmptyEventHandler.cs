// Stand-in for DevExpress, which no registry serves: handles the empty-detail question of a master row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
}
