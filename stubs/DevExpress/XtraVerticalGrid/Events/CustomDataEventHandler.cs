// Stand-in for DevExpress, which no registry serves: handles the value of an unbound vertical grid row.
namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDataEventHandler(object sender, CustomDataEventArgs e);
}
