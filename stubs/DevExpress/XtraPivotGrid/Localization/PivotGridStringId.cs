// Stand-in for DevExpress, which no registry serves: the texts a pivot grid shows that a localizer may replace.
namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId
    {
        GrandTotal,
        Total,
        TotalFormat,
        FilterShowAll,
        FilterOk,
        FilterCancel,
        DataArea,
        RowArea,
        ColumnArea,
        FilterArea
    }
}
