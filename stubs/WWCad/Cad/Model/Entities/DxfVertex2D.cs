// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a vertex of a polyline.
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfVertex2D
    {
        public DxfVertex2D(double x, double y)
        {
            Position = new Point2D(x, y);
        }

        public Point2D Position { get; set; }
    }
}
