// Stand-in for DevExpress, which no registry serves: whether a bar item shows its caption, its image or both.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }
}
