/*
 * Defines enums for which side a label sits on and how text is aligned horizontally.
 */
namespace ValmeDor.Drawings
{
    public enum LabelOrientation
    {
        Top,
        Right,
        Bottom,
        Left,
        VERTICAL
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }
}
