// Stand-in for DevExpress, which no registry serves: an image given directly or by its index in an image collection.
namespace DevExpress.Utils
{
    public class ImageCollectionImageOptions : ImageOptions
    {
        public int ImageIndex { get; set; }
    }
}
