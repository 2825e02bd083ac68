// Stand-in for DevExpress, which no registry serves: handles the merge decision for two cells.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);
}
