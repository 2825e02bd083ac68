// Stand-in for DevExpress, which no registry serves: the gallery that a gallery control shows.
namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlGallery : BaseGallery
    {
    }
}
