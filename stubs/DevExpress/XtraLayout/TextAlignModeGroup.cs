// Stand-in for DevExpress, which no registry serves: how a layout group aligns its items' captions (with the control's, its own, or a set size).
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup
    {
        AlignWithChildren,
        AlignLocal,
        CustomSize
    }
}
