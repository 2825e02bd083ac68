// Stand-in for DevExpress, which no registry serves: when a vertical grid shows its editors' buttons; kept as set.
namespace DevExpress.XtraVerticalGrid
{
    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowForFocusedRecord,
        ShowOnlyInEditor
    }
}
