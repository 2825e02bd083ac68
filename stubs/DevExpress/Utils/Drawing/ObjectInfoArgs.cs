// Stand-in for DevExpress, which no registry serves: what an element painter paints: its bounds and the cache it paints with.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
    }
}
