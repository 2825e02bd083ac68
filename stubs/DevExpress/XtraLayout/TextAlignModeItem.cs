// Stand-in for DevExpress, which no registry serves: how one layout item sizes its caption.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }
}
