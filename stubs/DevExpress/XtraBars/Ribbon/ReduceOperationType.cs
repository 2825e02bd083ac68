// Stand-in for DevExpress, which no registry serves: what a ribbon reduces when it narrows.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ReduceOperationType
    {
        ButtonGroups,
        CollapseGroup,
        Gallery,
        LargeButtons,
        SmallButtonsWithText
    }
}
