// Stand-in for DevExpress, which no registry serves: when child ribbons merge into the main ribbon.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle
    {
        Default,
        OnlyWhenMaximized,
        Always,
        Never
    }
}
