// Stand-in for DevExpress, which no registry serves: how a check editor shows its third state.
namespace DevExpress.XtraEditors.Controls
{
    public enum StyleIndeterminate
    {
        Unchecked,
        Checked,
        Inactive,
        Grayed
    }
}
