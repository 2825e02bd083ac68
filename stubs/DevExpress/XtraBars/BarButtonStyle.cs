// Stand-in for DevExpress, which no registry serves: how a bar button behaves.
namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }
}
