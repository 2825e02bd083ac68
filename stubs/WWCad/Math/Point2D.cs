// Stand-in for Wout Ware CadLib (WW.Math), which no registry serves: a point in the plane.
namespace WW.Math
{
    public struct Point2D
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X;
        public double Y;
    }
}
