// Stand-in for DevExpress, which no registry serves: when fields may be hidden.
namespace DevExpress.XtraPivotGrid
{
    public enum AllowHideFieldsType
    {
        Never,
        Always,
        WhenCustomizationFormVisible
    }
}
