// Stand-in for DevExpress, which no registry serves: the sort order of a column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
