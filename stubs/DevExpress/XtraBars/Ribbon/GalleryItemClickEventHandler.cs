// Stand-in for DevExpress, which no registry serves: the handler of a click on a gallery entry.
namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}
