// Stand-in for DevExpress, which no registry serves: the tab an Excel-style filter popup opens on.
namespace DevExpress.Utils.Filtering
{
    public enum ExcelFilterDefaultTab
    {
        Default,
        Values,
        Filters
    }
}
