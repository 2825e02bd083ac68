/*
 * Holds a straight segment by its two end points and turns it into a DXF line with the style's
 * line type and either the highlight color or the layer's color. It can be moved, scaled and
 * half-turned in place.
 */
using System;
using System.Collections.Generic;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class DLine : IDEntity
    {
        public double x1 { get; set; }
        public double x2 { get; set; }
        public double y1 { get; set; }
        public double y2 { get; set; }
        public LineTypes LineType { get; set; }

        public bool UseHighlightColor { get; set; }

        /// <summary>
        /// Both ends lie on one ray from the origin at angleRadians, radius1 and radius2 from it;
        /// angle 0 with radii 1 and 3 gives (1, 0) to (3, 0).
        /// </summary>
        public static DLine CreateUsingPolarCoordinates(double angleRadians, double radius1, double radius2)
        {
            return new DLine
            {
                x1 = radius1 * Math.Cos(angleRadians),
                y1 = radius1 * Math.Sin(angleRadians),
                x2 = radius2 * Math.Cos(angleRadians),
                y2 = radius2 * Math.Sin(angleRadians)
            };
        }

        public void DrawEntity(List<DxfEntity> entities)
        {
            var line = new DxfLine(new Point3D(x1, y1, 0), new Point3D(x2, y2, 0))
            {
                LineType = DrawingOptions.Style.GetDxfLineType(LineType)
            };

            line.Color = UseHighlightColor ? DrawingStyle.HighLightColor : EntityColors.ByLayer;

            entities.Add(line);
        }

        public void Offset(double x, double y)
        {
            x1 += x;
            x2 += x;
            y1 += y;
            y2 += y;
        }

        public void Scale(double scale)
        {
            x1 *= scale;
            x2 *= scale;
            y1 *= scale;
            y2 *= scale;
        }

        public void Rotate180()
        {
            // Half turn like DCircle.Rotate180: both coordinates are negated.
            x1 = -x1;
            x2 = -x2;
            y1 = -y1;
            y2 = -y2;
        }

        /// <summary>
        /// Scales both ends, then moves them by the scaled (x, y) plus insertPosition.
        /// </summary>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            this.Scale(scale);
            this.Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
}
