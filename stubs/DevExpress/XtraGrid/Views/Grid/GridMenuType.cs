// Stand-in for DevExpress, which no registry serves: the part of a view a context menu is for.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType
    {
        User,
        Summary,
        Column,
        Group,
        Row,
        AutoFilter
    }
}
