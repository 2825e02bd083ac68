/*
 * Draws a horizontal dimension for a gap too narrow for inside arrows. The ends are ordered,
 * leaders of LineLength run outward from each end, arrowheads sit outside pointing inward, and the
 * distance text goes beside one end or at the middle. No line joins x1 and x2.
 */
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class DSmallHorizontalDimension : DHorizontalDimensionBase, IDEntity
    {
        public double LineLength { get; set; } = 0.19;

        public bool IsTextRight { get; set; } = true;

        public bool IsTextMiddle { get; set; } = false;

        public void DrawEntity(List<DxfEntity> entities)
        {
            // The swap stays on the object, so x1 <= x2 afterwards.
            if (x2 < x1)
            {
                double temp = x1;
                x1 = x2;
                x2 = temp;
            }
            entities.Add(new DxfLine(new Point3D(x1, y, 0), new Point3D(x1 - LineLength, y, 0)));
            entities.Add(new DxfLine(new Point3D(x2, y, 0), new Point3D(x2 + LineLength, y, 0)));

            // Tips at x1 and x2, bases 0.06117 further out, so the arrows point inward.
            entities.Add(new DxfLine(new Point3D(x1, y, 0), new Point3D(x1 - 0.06117, y - 0.01078, 0)));
            entities.Add(new DxfLine(new Point3D(x1, y, 0), new Point3D(x1 - 0.06117, y + 0.01078, 0)));
            entities.Add(new DxfLine(new Point3D(x1 - 0.06117, y - 0.01078, 0), new Point3D(x1 - 0.06117, y + 0.01078, 0)));
            entities.Add(new DxfLine(new Point3D(x2, y, 0), new Point3D(x2 + 0.06117, y - 0.01078, 0)));
            entities.Add(new DxfLine(new Point3D(x2, y, 0), new Point3D(x2 + 0.06117, y + 0.01078, 0)));
            entities.Add(new DxfLine(new Point3D(x2 + 0.06117, y - 0.01078, 0), new Point3D(x2 + 0.06117, y + 0.01078, 0)));

            DrawLinesAtEnds(entities);

            TextHorizontalAlignment alignment = TextHorizontalAlignment.Right;
            TextVerticalAlignment verticalAlignment = TextVerticalAlignment.Baseline;
            // Default: right-aligned text left of x1 at x1 - 0.01 - LineLength, which is x1 - 0.2
            // at the default 0.19, below the line by HorizontalDimensionTextOffset.
            double posX = x1 - 0.2 - LineLength + 0.19;
            double posY = y - DrawingOptions.Style.HorizontalDimensionTextOffset;

            if (IsTextRight)
            {
                // Mirrors the default: x2 + 0.2 at the default length, left-aligned.
                posX = x2 + 0.2 + LineLength - 0.19;
                alignment = TextHorizontalAlignment.Left;
            }

            // Middle overrides IsTextRight: the text is centered on the line at the midpoint.
            if (IsTextMiddle)
            {
                alignment = TextHorizontalAlignment.Center;
                verticalAlignment = TextVerticalAlignment.Middle;
                posX = (x1 + x2) / 2;
                posY = y;
            }

            string distanceString = GetDistanceString();
            entities.Add(new DxfText
            {
                Text = distanceString,
                Height = DrawingOptions.Style.DimensionTextHeight,
                Rotation = 0,
                AlignmentPoint1 = new Point3D(posX, posY, 0),
                AlignmentPoint2 = new Point3D(posX, posY, 0),
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                HorizontalAlignment = alignment,
                VerticalAlignment = verticalAlignment
            });
        }
    }
}
