// Stand-in for DevExpress, which no registry serves: how a tree list draws its focus.
namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }
}
