// Stand-in for Wout Ware CadLib (WW.Math), which no registry serves: the transforms the drawings combine.
namespace WW.Math
{
    public static class Transformation4D
    {
        public static Matrix4D RotateZ(double angle)
        {
            var m = Matrix4D.Identity;
            m.M[0, 0] = System.Math.Cos(angle);
            m.M[0, 1] = -System.Math.Sin(angle);
            m.M[1, 0] = System.Math.Sin(angle);
            m.M[1, 1] = System.Math.Cos(angle);
            return m;
        }

        public static Matrix4D Translation(double x, double y, double z)
        {
            var m = Matrix4D.Identity;
            m.M[0, 3] = x;
            m.M[1, 3] = y;
            m.M[2, 3] = z;
            return m;
        }

        public static Matrix4D Scaling(double x, double y, double z)
        {
            var m = Matrix4D.Identity;
            m.M[0, 0] = x;
            m.M[1, 1] = y;
            m.M[2, 2] = z;
            return m;
        }
    }
}
