// Stand-in for Wout Ware CadLib (WW.Math), which no registry serves: an affine transform of space as a 4x4 matrix (row by row) applied to column points.
namespace WW.Math
{
    public class Matrix4D
    {
        internal readonly double[,] M = new double[4, 4];

        public static Matrix4D Identity
        {
            get
            {
                var m = new Matrix4D();
                for (int i = 0; i < 4; i++) m.M[i, i] = 1;
                return m;
            }
        }

        public static Matrix4D operator *(Matrix4D a, Matrix4D b)
        {
            var r = new Matrix4D();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r.M[i, j] += a.M[i, k] * b.M[k, j];
            return r;
        }

        public Point3D Transform(Point3D p) => new Point3D(
            M[0, 0] * p.X + M[0, 1] * p.Y + M[0, 2] * p.Z + M[0, 3],
            M[1, 0] * p.X + M[1, 1] * p.Y + M[1, 2] * p.Z + M[1, 3],
            M[2, 0] * p.X + M[2, 1] * p.Y + M[2, 2] * p.Z + M[2, 3]);

        /// <summary>The length a unit length becomes, taken along x.</summary>
        internal double ScaleFactor => System.Math.Sqrt(M[0, 0] * M[0, 0] + M[1, 0] * M[1, 0]);
    }
}
