// Stand-in for DevExpress, which no registry serves: how an image is fitted into its place.
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode
    {
        Default,
        Stretch,
        ZoomInside,
        Squeeze
    }
}
