// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a line between two points.
using System.Collections.Generic;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfLine : DxfEntity
    {
        public DxfLine()
        {
        }

        public DxfLine(Point2D start, Point2D end) : this(new Point3D(start.X, start.Y, 0), new Point3D(end.X, end.Y, 0))
        {
        }

        public DxfLine(Point3D start, Point3D end)
        {
            Start = start;
            End = end;
        }

        public Point3D Start { get; set; }
        public Point3D End { get; set; }

        internal override IEnumerable<Point3D> BoundingPoints() => new[] { Start, End };

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("LINE", this);
            writer.Point(10, Start);
            writer.Point(11, End);
        }

        internal override void WriteSvg(Drawing.SvgWriter writer) => writer.Line(this, Start, End);
    }
}
