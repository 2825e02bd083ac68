// Stand-in for DevExpress, which no registry serves: settings of bars, such as the size of their images.
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public AnimationType MenuAnimationType { get; set; }
        public bool SubmenuHasShadow { get; set; } = true;
        public bool AllowLinkLighting { get; set; } = true;
    }
}
