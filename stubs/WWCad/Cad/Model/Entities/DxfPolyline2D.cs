// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a polyline through its vertices, open or closed.
using System.Collections.Generic;
using System.Linq;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfPolyline2D : DxfEntity
    {
        public List<DxfVertex2D> Vertices { get; } = new List<DxfVertex2D>();
        public bool Closed { get; set; }

        internal override IEnumerable<Point3D> BoundingPoints() => Vertices.Select(v => new Point3D(v.Position.X, v.Position.Y, 0));

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("POLYLINE", this);
            writer.Value(66, 1);
            writer.Point(10, new Point3D(0, 0, 0));
            writer.Value(70, Closed ? 1 : 0);
            foreach (var v in Vertices)
            {
                writer.Begin("VERTEX", this);
                writer.Point(10, new Point3D(v.Position.X, v.Position.Y, 0));
            }
            writer.Begin("SEQEND", this);
        }

        internal override void WriteSvg(Drawing.SvgWriter writer) => writer.Polyline(this, BoundingPoints(), Closed);
    }
}
