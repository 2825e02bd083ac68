// Stand-in for DevExpress, which no registry serves: where a text sits in its brick.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight,
        MiddleLeft, MiddleCenter, MiddleRight,
        BottomLeft, BottomCenter, BottomRight
    }
}
