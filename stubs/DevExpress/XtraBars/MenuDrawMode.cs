// Stand-in for DevExpress, which no registry serves: how a menu draws its items.
namespace DevExpress.XtraBars
{
    public enum MenuDrawMode
    {
        Default,
        SmallImagesText,
        LargeImagesText,
        LargeImagesTextDescription
    }
}
