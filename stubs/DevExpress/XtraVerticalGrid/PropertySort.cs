// Stand-in for DevExpress, which no registry serves: the order a property grid shows its rows in; kept as set.
namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort
    {
        NoSort,
        Alphabetical,
        Categorized
    }
}
