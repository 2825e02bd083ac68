// Stand-in for DevExpress, which no registry serves: handles a checked list item change.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}
