// Stand-in for DevExpress, which no registry serves: a control that shows a gallery; its client control takes the items' place.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : Panel, ISupportInitialize
    {
        public GalleryControlGallery Gallery { get; } = new GalleryControlGallery();
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
