// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a circle.
using System.Collections.Generic;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfCircle : DxfEntity
    {
        public DxfCircle()
        {
        }

        public DxfCircle(Point3D center, double radius)
        {
            Center = center;
            Radius = radius;
        }

        public Point3D Center { get; set; }
        public double Radius { get; set; }

        internal override IEnumerable<Point3D> BoundingPoints() => new[]
        {
            new Point3D(Center.X - Radius, Center.Y - Radius, Center.Z), new Point3D(Center.X + Radius, Center.Y + Radius, Center.Z)
        };

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("CIRCLE", this);
            writer.Point(10, Center);
            writer.Value(40, Radius);
        }

        internal override void WriteSvg(Drawing.SvgWriter writer) => writer.Circle(this, Center, Radius);
    }
}
