// Stand-in for DevExpress, which no registry serves: handles the drawing of a tree list row.
namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawRowEventHandler(object sender, CustomDrawRowEventArgs e);
}
