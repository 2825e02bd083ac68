// Stand-in for DevExpress, which no registry serves: how an image fits its brick.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        Normal,
        StretchImage,
        AutoSize,
        CenterImage,
        ZoomImage,
        Squeeze
    }
}
