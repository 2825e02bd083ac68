// Stand-in for DevExpress, which no registry serves: where a bar item shows its caption.
namespace DevExpress.XtraBars
{
    public enum BarItemCaptionAlignment
    {
        Default,
        Left,
        Right,
        Top,
        Bottom
    }
}
