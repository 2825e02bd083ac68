// Stand-in for DevExpress, which no registry serves: the look of a pivot grid's field list.
namespace DevExpress.XtraPivotGrid.Customization
{
    public enum CustomizationFormStyle
    {
        Simple,
        Excel2007
    }
}
