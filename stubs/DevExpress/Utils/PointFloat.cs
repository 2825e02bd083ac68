// Stand-in for DevExpress, which no registry serves: a point with float coordinates.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}
