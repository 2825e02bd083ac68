// Stand-in for DevExpress, which no registry serves: how a drop-down button shows its arrow.
namespace DevExpress.XtraEditors
{
    public enum DropDownArrowStyle
    {
        Default,
        SplitButton,
        Show,
        Hide
    }
}
