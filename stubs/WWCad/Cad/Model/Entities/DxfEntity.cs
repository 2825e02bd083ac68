// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: an entity of a drawing: its colour and line type; each kind gives its points and writes itself as DXF and SVG.
using System.Collections.Generic;
using WW.Cad.Model.Tables;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public abstract class DxfEntity
    {
        public EntityColor Color { get; set; } = EntityColors.ByLayer;
        public DxfLineType LineType { get; set; }
        public string Layer { get; set; } = "0";

        /// <summary>The points that bound the entity.</summary>
        internal abstract IEnumerable<Point3D> BoundingPoints();
        internal abstract void WriteDxf(IO.DxfWriter writer);
        internal abstract void WriteSvg(Drawing.SvgWriter writer);
    }
}
