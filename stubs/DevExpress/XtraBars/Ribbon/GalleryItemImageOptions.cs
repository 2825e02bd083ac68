// Stand-in for DevExpress, which no registry serves: the image a gallery item shows (bitmap or vector) and its size.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemImageOptions : DevExpress.Utils.ImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
