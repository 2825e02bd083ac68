// Stand-in for Wout Ware CadLib (WW.Math), which no registry serves: a point in space.
namespace WW.Math
{
    public struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X;
        public double Y;
        public double Z;
    }
}
