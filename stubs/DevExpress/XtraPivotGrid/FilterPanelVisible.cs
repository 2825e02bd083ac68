// Stand-in for DevExpress, which no registry serves: whether the filter panel shows.
namespace DevExpress.XtraPivotGrid
{
    public enum FilterPanelVisible
    {
        Default,
        Visible,
        Hidden
    }
}
