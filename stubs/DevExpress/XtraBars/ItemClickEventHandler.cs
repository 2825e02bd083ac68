// Stand-in for DevExpress, which no registry serves: handles a click on a bar item.
namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
}
