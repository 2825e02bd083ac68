// Stand-in for DevExpress, which no registry serves: the image a navigation page shows on its button.
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
