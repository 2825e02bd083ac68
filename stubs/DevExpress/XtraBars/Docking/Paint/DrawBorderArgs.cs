// Stand-in for DevExpress, which no registry serves: what a dock panel's border is drawn with.
using System.Drawing;

namespace DevExpress.XtraBars.Docking.Paint
{
    public class DrawBorderArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
    }
}
