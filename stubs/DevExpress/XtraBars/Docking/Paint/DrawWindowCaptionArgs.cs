// Stand-in for DevExpress, which no registry serves: what a dock panel's caption is drawn with.
using System.Drawing;

namespace DevExpress.XtraBars.Docking.Paint
{
    public class DrawWindowCaptionArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
    }
}
