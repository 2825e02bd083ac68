// Stand-in for DevExpress, which no registry serves: how a pivot grid's field list arranges its areas.
namespace DevExpress.XtraPivotGrid.Customization
{
    public enum CustomizationFormLayout
    {
        StackedDefault,
        StackedSideBySide,
        TopPanelOnly,
        BottomPanelOnly2by2,
        BottomPanelOnly1by4
    }
}
