// Stand-in for DevExpress, which no registry serves: the kinds of editor buttons.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Combo,
        Minus,
        Plus,
        Delete,
        OK,
        DropDown,
        Search,
        Clear
    }
}
