/*
 * Vertical form of the small dimension. After ordering y1 and y2 it draws the base-class end
 * lines, leaders of LineLength below y1 and above y2, and outside arrowheads pointing inward. It
 * then centers the distance text above the top leader or at the midpoint.
 */
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class DSmallVerticalDimension : DVerticalDimensionBase, IDEntity
    {
        public double LineLength { get; set; } = 0.19;

        /// <summary>
        /// Unlike the other options this is a field; true centers the text vertically at the
        /// midpoint.
        /// </summary>
        public bool IsTextMiddle = false;

        public void DrawEntity(List<DxfEntity> entities)
        {
            // The swap stays on the object, so y1 <= y2 afterwards.
            if (y2 < y1)
            {
                double temp = y1;
                y1 = y2;
                y2 = temp;
            }

            DrawLinesAtEnds(entities);

            entities.Add(new DxfLine(new Point3D(x, y1, 0), new Point3D(x, y1 - LineLength, 0)));
            entities.Add(new DxfLine(new Point3D(x, y2, 0), new Point3D(x, y2 + LineLength, 0)));

            // Tips at the ends, bases 0.06117 outside the span, corners 0.01078 either side of x.
            entities.Add(new DxfLine(new Point3D(x, y1, 0), new Point3D(x + 0.01078, y1 - 0.06117, 0)));
            entities.Add(new DxfLine(new Point3D(x, y1, 0), new Point3D(x - 0.01078, y1 - 0.06117, 0)));
            entities.Add(new DxfLine(new Point3D(x - 0.01078, y1 - 0.06117, 0), new Point3D(x + 0.01078, y1 - 0.06117, 0)));

            entities.Add(new DxfLine(new Point3D(x, y2, 0), new Point3D(x - 0.01078, y2 + 0.06117, 0)));
            entities.Add(new DxfLine(new Point3D(x, y2, 0), new Point3D(x + 0.01078, y2 + 0.06117, 0)));
            entities.Add(new DxfLine(new Point3D(x - 0.01078, y2 + 0.06117, 0), new Point3D(x + 0.01078, y2 + 0.06117, 0)));

            // Above the top, the baseline is at y2 + 0.2 + LineLength - 0.19, so y2 + 0.2 at the
            // default 0.19.
            double posY = IsTextMiddle ? (y1 + y2) / 2 : y2 + 0.2 + LineLength - 0.19;
            string distanceString = GetDistanceString();
            entities.Add(new DxfText
            {
                Text = distanceString,
                Height = DrawingOptions.Style.DimensionTextHeight,
                Rotation = 0,
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                HorizontalAlignment = TextHorizontalAlignment.Center,
                VerticalAlignment = IsTextMiddle ? TextVerticalAlignment.Middle : TextVerticalAlignment.Baseline,
                AlignmentPoint2 = new Point3D(x, posY, 0)
            });
        }
    }
}
