// Stand-in for DevExpress, which no registry serves: the client area of a gallery control.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }

        public GalleryControlGallery Gallery => GalleryControl?.Gallery;
    }
}
