/*
 * Mutable 2D point; ScaleThenOffset methods read it as the insert position.
 */
namespace ValmeDor.Drawings
{
    public class DPoint
    {
        public double x { get; set; }
        public double y { get; set; }
    }
}
