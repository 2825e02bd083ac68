// Stand-in for Wout Ware CadLib (WW.Math), which no registry serves: the box that holds a set of points.
namespace WW.Math
{
    public class Bounds3D
    {
        public bool Initialized { get; private set; }
        public Point3D Corner1 { get; private set; }
        public Point3D Corner2 { get; private set; }

        public void Update(Point3D p)
        {
            if (!Initialized)
            {
                Corner1 = Corner2 = p;
                Initialized = true;
                return;
            }
            Corner1 = new Point3D(System.Math.Min(Corner1.X, p.X), System.Math.Min(Corner1.Y, p.Y), System.Math.Min(Corner1.Z, p.Z));
            Corner2 = new Point3D(System.Math.Max(Corner2.X, p.X), System.Math.Max(Corner2.Y, p.Y), System.Math.Max(Corner2.Z, p.Z));
        }
    }
}
