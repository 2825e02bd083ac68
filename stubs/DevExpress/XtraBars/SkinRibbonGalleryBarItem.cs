// Stand-in for DevExpress, which no registry serves: a ribbon gallery of the skins; the stand-in has one look, so the gallery holds no skins to click.
namespace DevExpress.XtraBars
{
    public class SkinRibbonGalleryBarItem : BarItem
    {
    }
}
