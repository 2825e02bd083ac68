// Stand-in for DevExpress, which no registry serves: handles a change of a grid column.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
}
