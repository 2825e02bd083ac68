// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a solid fill bounded by paths of line and arc edges or polylines.
using System.Collections.Generic;
using System.Linq;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfHatch : DxfEntity
    {
        public bool Associative { get; set; }
        public HatchStyle HatchStyle { get; set; }
        public List<BoundaryPath> BoundaryPaths { get; } = new List<BoundaryPath>();
        public List<Point2D> SeedPoints { get; } = new List<Point2D>();

        /// <summary>Each path as the points along its edges.</summary>
        internal IEnumerable<List<Point3D>> Outlines() => BoundaryPaths.Select(p => p.Points().ToList());

        internal override IEnumerable<Point3D> BoundingPoints() => Outlines().SelectMany(p => p);

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("HATCH", this);
            writer.Point(10, new Point3D(0, 0, 0));
            writer.Value(2, "SOLID");
            writer.Value(70, 1);
            writer.Value(71, Associative ? 1 : 0);
            writer.Value(91, BoundaryPaths.Count);
            foreach (var path in Outlines())
            {
                writer.Value(92, 2);
                writer.Value(72, 0);
                writer.Value(73, 1);
                writer.Value(93, path.Count);
                foreach (var p in path)
                {
                    writer.Value(10, p.X);
                    writer.Value(20, p.Y);
                }
                writer.Value(97, 0);
            }
            writer.Value(75, (int)HatchStyle);
            writer.Value(76, 1);
            writer.Value(98, SeedPoints.Count);
            foreach (var s in SeedPoints)
            {
                writer.Value(10, s.X);
                writer.Value(20, s.Y);
            }
        }

        internal override void WriteSvg(Drawing.SvgWriter writer)
        {
            foreach (var outline in Outlines()) writer.Polygon(this, outline);
        }

        public class BoundaryPath
        {
            public BoundaryPathType Type { get; set; }
            public Polyline PolylineData { get; set; }
            public List<DxfEntity> BoundaryObjects { get; } = new List<DxfEntity>();
            public List<Edge> Edges { get; } = new List<Edge>();

            internal IEnumerable<Point3D> Points()
            {
                if (PolylineData != null)
                    return PolylineData.Vertices.Select(v => new Point3D(v.X, v.Y, 0));
                return Edges.SelectMany(e => e.Points());
            }

            public class Polyline
            {
                public Polyline(bool closed, IEnumerable<Point2D> vertices)
                {
                    Closed = closed;
                    Vertices = vertices.ToList();
                }

                public bool Closed { get; }
                public List<Point2D> Vertices { get; }
            }

            public abstract class Edge
            {
                internal abstract IEnumerable<Point3D> Points();
            }

            public class LineEdge : Edge
            {
                public LineEdge(Point2D start, Point2D end)
                {
                    Start = start;
                    End = end;
                }

                public Point2D Start { get; set; }
                public Point2D End { get; set; }

                internal override IEnumerable<Point3D> Points() => new[] { new Point3D(Start.X, Start.Y, 0), new Point3D(End.X, End.Y, 0) };
            }

            public class ArcEdge : Edge
            {
                public Point2D Center { get; set; }
                public double Radius { get; set; }
                public double StartAngle { get; set; }
                public double EndAngle { get; set; }
                public bool CounterClockWise { get; set; }

                internal override IEnumerable<Point3D> Points()
                {
                    double end = EndAngle;
                    if (CounterClockWise && end < StartAngle) end += 2 * System.Math.PI;
                    if (!CounterClockWise && end > StartAngle) end -= 2 * System.Math.PI;
                    for (int i = 0; i <= 16; i++)
                    {
                        double a = StartAngle + (end - StartAngle) * i / 16;
                        yield return new Point3D(Center.X + Radius * System.Math.Cos(a), Center.Y + Radius * System.Math.Sin(a), 0);
                    }
                }
            }
        }
    }

    public enum HatchStyle
    {
        Odd = 0,
        Outermost = 1,
        SemiOuter = 1,
        Entire = 2
    }

    [System.Flags]
    public enum BoundaryPathType
    {
        Default = 0,
        External = 1,
        Polyline = 2,
        Derived = 4,
        Textbox = 8,
        Outermost = 16
    }
}
