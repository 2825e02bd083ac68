// Stand-in for DevExpress, which no registry serves: handles a dropped column or band.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);
}
