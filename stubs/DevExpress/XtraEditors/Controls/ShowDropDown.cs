// Stand-in for DevExpress, which no registry serves: when a popup editor opens its drop-down by itself.
namespace DevExpress.XtraEditors.Controls
{
    public enum ShowDropDown
    {
        SingleClick,
        Never
    }
}
