// Stand-in for DevExpress, which no registry serves: the settings a bar item link sets for itself.
namespace DevExpress.XtraBars
{
    [System.Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        PaintStyle = 1,
        Caption = 2,
        Width = 4,
        FixedSize = 8
    }
}
