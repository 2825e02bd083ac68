// Stand-in for DevExpress, which no registry serves: the small and large image of a bar item.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions : DevExpress.Utils.ImageCollectionImageOptions
    {
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public int LargeImageIndex { get; set; }
        public int DisabledLargeImageIndex { get; set; }
        public int DisabledImageIndex { get; set; }
    }
}
