// Stand-in for DevExpress, which no registry serves: names an image of the product's image gallery (such as "Home;Size16x16"); the gallery is not part of the stand-in, so no image is shown for it.
namespace DevExpress.Utils
{
    public class ImageUri
    {
        public string Uri { get; set; }
    }
}
