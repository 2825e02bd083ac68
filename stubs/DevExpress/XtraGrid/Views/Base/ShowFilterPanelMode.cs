// Stand-in for DevExpress, which no registry serves: when a view shows its filter panel.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
