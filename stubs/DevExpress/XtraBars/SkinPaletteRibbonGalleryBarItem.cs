// Stand-in for DevExpress, which no registry serves: a ribbon gallery of the active skin's palettes; the stand-in has one look, so the gallery holds no palettes to click.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class SkinPaletteRibbonGalleryBarItem : BarItem
    {
        public event GalleryItemClickEventHandler GalleryItemClick;
    }
}
