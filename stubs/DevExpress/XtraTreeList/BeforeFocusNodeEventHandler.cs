// Stand-in for DevExpress, which no registry serves: the handler of a tree list's node-focusing event.
namespace DevExpress.XtraTreeList
{
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
}
