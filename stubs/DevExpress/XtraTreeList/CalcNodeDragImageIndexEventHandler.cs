// Stand-in for DevExpress, which no registry serves: the handler choosing the image of a dragged node.
namespace DevExpress.XtraTreeList
{
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);
}
