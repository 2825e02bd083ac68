// Stand-in for DevExpress, which no registry serves: whether a view shows a scroll bar.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum ScrollBarPresence
    {
        Unknown,
        Visible,
        Hidden
    }
}
