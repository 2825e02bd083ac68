// Stand-in for DevExpress, which no registry serves: where a dropped node may land in a tree list.
namespace DevExpress.XtraTreeList
{
    public enum DropNodesMode
    {
        Default,
        Standard,
        Advanced
    }
}
