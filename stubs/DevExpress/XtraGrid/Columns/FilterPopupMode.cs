// Stand-in for DevExpress, which no registry serves: the kind of filter drop-down a grid column opens; kept as set.
namespace DevExpress.XtraGrid.Columns
{
    public enum FilterPopupMode
    {
        Default,
        List,
        CheckedList,
        Date,
        DateSmart,
        DateAlt,
        Excel,
        Classic
    }
}
