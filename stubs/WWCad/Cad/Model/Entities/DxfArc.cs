// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: an arc counterclockwise from its start angle to its end angle, in radians.
using System.Collections.Generic;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfArc : DxfEntity
    {
        public DxfArc()
        {
        }

        public DxfArc(Point3D center, double radius, double startAngle, double endAngle)
        {
            Center = center;
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }

        public Point3D Center { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        internal Point3D PointAt(double angle) => new Point3D(Center.X + Radius * System.Math.Cos(angle), Center.Y + Radius * System.Math.Sin(angle), Center.Z);

        internal override IEnumerable<Point3D> BoundingPoints()
        {
            double end = EndAngle < StartAngle ? EndAngle + 2 * System.Math.PI : EndAngle;
            for (int i = 0; i <= 16; i++) yield return PointAt(StartAngle + (end - StartAngle) * i / 16);
        }

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("ARC", this);
            writer.Point(10, Center);
            writer.Value(40, Radius);
            writer.Value(50, StartAngle * 180 / System.Math.PI);
            writer.Value(51, EndAngle * 180 / System.Math.PI);
        }

        internal override void WriteSvg(Drawing.SvgWriter writer) => writer.Arc(this);
    }
}
