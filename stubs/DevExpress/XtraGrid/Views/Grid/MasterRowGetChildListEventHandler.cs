// Stand-in for DevExpress, which no registry serves: handles the request for a master row's detail rows.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
}
