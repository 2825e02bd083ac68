// Stand-in for DevExpress, which no registry serves: how a tree list is drawn.
namespace DevExpress.XtraTreeList
{
    public enum TreeListViewStyle
    {
        Default,
        TreeList,
        TreeView
    }
}
