// Stand-in for DevExpress, which no registry serves: a ribbon item that shows a gallery in place.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();

        /// <summary>A click on an item of the gallery.</summary>
        public event GalleryItemClickEventHandler GalleryItemClick
        {
            add { Gallery.ItemClick += value; }
            remove { Gallery.ItemClick -= value; }
        }
    }
}
