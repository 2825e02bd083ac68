// Stand-in for DevExpress, which no registry serves: whether a ribbon page group is collapsed.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonPageGroupState
    {
        Auto,
        Expanded,
        Collapsed
    }
}
