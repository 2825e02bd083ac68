// Stand-in for DevExpress, which no registry serves: where a gallery group's caption stands.
namespace DevExpress.XtraBars.Ribbon
{
    public enum GalleryItemGroupCaptionAlignment
    {
        Left,
        Center,
        Right
    }
}
