// Stand-in for DevExpress, which no registry serves: a brick with background, borders and padding.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class VisualBrick : Brick
    {
        public Color BackColor { get; set; } = Color.Transparent;
        public BorderSide Sides { get; set; } = BorderSide.All;
        public PaddingInfo Padding { get; set; }
    }
}
