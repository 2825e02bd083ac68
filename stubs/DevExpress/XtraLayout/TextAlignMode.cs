// Stand-in for DevExpress, which no registry serves: how a layout control aligns its items' captions.
namespace DevExpress.XtraLayout
{
    public enum TextAlignMode
    {
        AlignInGroups,
        AutoSize
    }
}
