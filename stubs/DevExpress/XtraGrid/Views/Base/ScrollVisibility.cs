// Stand-in for DevExpress, which no registry serves: when a view shows scroll bars.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility
    {
        Auto,
        Always,
        Never
    }
}
