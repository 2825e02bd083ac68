// Stand-in for DevExpress, which no registry serves: the filter popup a field header opens.
namespace DevExpress.XtraPivotGrid
{
    public enum FieldFilterPopupMode
    {
        Default,
        Classic,
        Excel
    }
}
