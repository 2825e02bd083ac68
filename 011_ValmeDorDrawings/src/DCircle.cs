/*
 * Holds a circle as a center and radius and turns it into a DXF circle with the style's line type.
 * It also moves, turns and resizes the circle in place; turns are about the origin and leave the
 * radius as is.
 */
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class DCircle : IDEntity, IRotatable
    {
        public LineTypes LineType { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        public double radius { get; set; }
        public void DrawEntity(List<DxfEntity> entities)
        {
            entities.Add(new DxfCircle(new Point3D(x, y, 0), radius) { LineType = DrawingOptions.Style.GetDxfLineType(LineType) });
        }

        public void Offset(double x, double y)
        {
            this.x += x;
            this.y += y;
        }

        public void Rotate180()
        {
            // Half turn: both coordinates are negated, turning by 180
            // degrees.
            x = -x;
            y = -y;
        }

        /// <summary>
        /// Quarter turn counterclockwise about the origin: (1, 0) becomes (0, 1).
        /// </summary>
        public void Rotate90()
        {
            double t = x;
            x = -y;
            y = t;
        }

        /// <summary>
        /// Quarter turn the other way: (0, 1) becomes (1, 0).
        /// </summary>
        public void Rotate270()
        {
            double t = x;
            x = y;
            y = -t;
        }

        public void Scale(double scale) 
        {
            x *= scale;
            y *= scale;
            radius *= scale;
        }

        /// <summary>
        /// Equals (center + (x, y)) * scale + insertPosition: center (2, 0), x 1, scale 2 and
        /// insert (10, 0) give 16.
        /// </summary>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            this.Scale(scale);
            this.Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
}
