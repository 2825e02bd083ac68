// Stand-in for DevExpress, which no registry serves: the handler of a pivot grid event.
namespace DevExpress.XtraPivotGrid
{
    public delegate void CustomFieldDataEventHandler(object sender, CustomFieldDataEventArgs e);
}
