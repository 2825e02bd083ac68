// Stand-in for DevExpress, which no registry serves: the order a report band sorts its records by a field.
namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending,
    }
}
