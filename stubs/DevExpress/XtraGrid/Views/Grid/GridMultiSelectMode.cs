// Stand-in for DevExpress, which no registry serves: how a grid view selects several rows (kept as set).
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CheckBoxRowSelect
    }
}
