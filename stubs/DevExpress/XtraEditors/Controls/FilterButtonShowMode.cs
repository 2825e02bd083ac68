// Stand-in for DevExpress, which no registry serves: how a column header shows its filter button (kept as set).
namespace DevExpress.XtraEditors.Controls
{
    public enum FilterButtonShowMode
    {
        Default,
        SmartTag
    }
}
