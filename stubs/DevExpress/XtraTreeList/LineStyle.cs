// Stand-in for DevExpress, which no registry serves: how a tree list draws the lines between its nodes.
namespace DevExpress.XtraTreeList
{
    public enum LineStyle
    {
        None,
        Percent50,
        Solid
    }
}
