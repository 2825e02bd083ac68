// Stand-in for DevExpress, which no registry serves: how many nodes a drag in a tree list moves.
namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode
    {
        None,
        Single,
        Multiple
    }
}
