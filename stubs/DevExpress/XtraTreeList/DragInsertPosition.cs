// Stand-in for DevExpress, which no registry serves: where a dragged node goes beside its target node.
namespace DevExpress.XtraTreeList
{
    public enum DragInsertPosition
    {
        None,
        AsChild,
        Before,
        After
    }
}
