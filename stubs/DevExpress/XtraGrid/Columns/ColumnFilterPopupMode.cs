// Stand-in for DevExpress, which no registry serves: which filter popup a column header opens.
namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterPopupMode
    {
        Default,
        Classic,
        Excel,
        DateSmart,
        DateAlt
    }
}
