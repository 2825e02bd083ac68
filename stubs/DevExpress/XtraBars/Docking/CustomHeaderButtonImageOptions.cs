// Stand-in for DevExpress, which no registry serves: the image of a dock panel header button.
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButtonImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
    }
}
