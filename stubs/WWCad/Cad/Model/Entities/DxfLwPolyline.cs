// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a light-weight polyline through plane points; entities that hang on it (a hatch) are kept as its reactors.
using System.Collections.Generic;
using System.Linq;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public class DxfLwPolyline : DxfEntity
    {
        public List<Point2D> Vertices { get; } = new List<Point2D>();
        public bool Closed { get; set; }
        public List<DxfEntity> PersistentReactors { get; } = new List<DxfEntity>();

        public void AddPersistentReactor(DxfEntity entity) => PersistentReactors.Add(entity);

        internal override IEnumerable<Point3D> BoundingPoints() => Vertices.Select(v => new Point3D(v.X, v.Y, 0));

        internal override void WriteDxf(IO.DxfWriter writer)
        {
            writer.Begin("LWPOLYLINE", this);
            writer.Value(90, Vertices.Count);
            writer.Value(70, Closed ? 1 : 0);
            foreach (var v in Vertices)
            {
                writer.Value(10, v.X);
                writer.Value(20, v.Y);
            }
        }

        internal override void WriteSvg(Drawing.SvgWriter writer) => writer.Polyline(this, BoundingPoints(), Closed);
    }
}
