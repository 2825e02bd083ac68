// Stand-in for DevExpress, which no registry serves: what part of a tree list is under a point.
namespace DevExpress.XtraTreeList
{
    public enum HitInfoType
    {
        None,
        Cell,
        Row,
        Button,
        Column,
        Empty,
        StateImage
    }
}
