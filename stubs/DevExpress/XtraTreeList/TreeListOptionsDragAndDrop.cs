// Stand-in for DevExpress, which no registry serves: drag-and-drop options of a tree list, kept as set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public DropNodesMode DropNodesMode { get; set; }
        public bool AcceptOuterNodes { get; set; }
    }
}
