// Stand-in for DevExpress, which no registry serves: the handler of a tree list's node-dropped event.
namespace DevExpress.XtraTreeList
{
    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);
}
