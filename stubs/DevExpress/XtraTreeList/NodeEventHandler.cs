// Stand-in for DevExpress, which no registry serves: the handler of a tree list's node events.
namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
