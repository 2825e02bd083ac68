// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: the transform that fits a box into another, keeping the aspect ratio and centring it; a target given top-left to bottom-right flips y.
using WW.Math;

namespace WW.Cad.Drawing
{
    public static class DxfUtil
    {
        public static Matrix4D GetScaleTransform(Point3D from1, Point3D from2, Point3D to1, Point3D to2)
        {
            double fromWidth = System.Math.Max(System.Math.Abs(from2.X - from1.X), 1e-9);
            double fromHeight = System.Math.Max(System.Math.Abs(from2.Y - from1.Y), 1e-9);
            double sx = (to2.X - to1.X) / fromWidth;
            double sy = (to2.Y - to1.Y) / fromHeight;
            double scale = System.Math.Min(System.Math.Abs(sx), System.Math.Abs(sy));
            double signX = sx < 0 ? -1 : 1, signY = sy < 0 ? -1 : 1;
            double fromCenterX = (from1.X + from2.X) / 2, fromCenterY = (from1.Y + from2.Y) / 2;
            double toCenterX = (to1.X + to2.X) / 2, toCenterY = (to1.Y + to2.Y) / 2;
            return Transformation4D.Translation(toCenterX, toCenterY, 0)
                   * Transformation4D.Scaling(signX * scale, signY * scale, scale)
                   * Transformation4D.Translation(-fromCenterX, -fromCenterY, 0);
        }
    }
}
