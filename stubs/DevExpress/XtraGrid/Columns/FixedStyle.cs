// Stand-in for DevExpress, which no registry serves: the side a grid column is fixed at.
namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }
}
