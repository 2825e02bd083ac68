// Stand-in for DevExpress, which no registry serves: which end of a bar an item stands at.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }
}
