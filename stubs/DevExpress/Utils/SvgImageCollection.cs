// Stand-in for DevExpress, which no registry serves: a list of SVG images shown at one size.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Collection<SvgImage>
    {
        public SvgImageCollection()
        {
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
    }
}
