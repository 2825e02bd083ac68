// Stand-in for DevExpress, which no registry serves: where a vertical grid row stays put while the others scroll (kept as set).
namespace DevExpress.XtraVerticalGrid.Rows
{
    public enum FixedStyle
    {
        None,
        Top
    }
}
