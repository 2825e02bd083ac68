// Stand-in for DevExpress, which no registry serves: when a bar item is shown.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always,
        Never
    }
}
