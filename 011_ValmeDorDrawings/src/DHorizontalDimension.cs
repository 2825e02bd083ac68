/*
 * Turns horizontal dimensions into DXF lines and text: the line between x1 and x2 at height y,
 * optional triangular arrowheads, end lines from the base class, and the distance string placed by
 * the chosen alignment. The same file holds the base for vertical dimensions, which keeps their
 * end positions and short end-line offsets and moves and scales them in place.
 */
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class DHorizontalDimension : DHorizontalDimensionBase, IDEntity
    {
        /// <summary>
        /// Any value other than Center and Left is laid out as Right.
        /// </summary>
        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Center;

        public bool HideRightArrow { get; set; }

        public bool HideLeftArrow { get; set; }

        public void DrawEntity(List<DxfEntity> entities)
        {
            // The swap changes x1 and x2 on the object itself, so they stay ordered after drawing.
            if (x2 < x1)
            {
                double temp = x1;
                x1 = x2;
                x2 = temp;
            }
            entities.Add(new DxfLine(new Point3D(x1, y, 0), new Point3D(x2, y, 0)));

            if (!HideLeftArrow)
            {
                // Each arrowhead is a closed triangle: tip at the end, base 0.06117 inward,
                // corners 0.01078 above and below the line.
                entities.Add(new DxfLine(new Point3D(x1, y, 0), new Point3D(x1 + 0.06117, y + 0.01078, 0)));
                entities.Add(new DxfLine(new Point3D(x1, y, 0), new Point3D(x1 + 0.06117, y - 0.01078, 0)));
                entities.Add(new DxfLine(new Point3D(x1 + 0.06117, y + 0.01078, 0), new Point3D(x1 + 0.06117, y - 0.01078, 0)));
            }

            if (!HideRightArrow)
            {
                entities.Add(new DxfLine(new Point3D(x2, y, 0), new Point3D(x2 - 0.06117, y + 0.01078, 0)));
                entities.Add(new DxfLine(new Point3D(x2, y, 0), new Point3D(x2 - 0.06117, y - 0.01078, 0)));
                entities.Add(new DxfLine(new Point3D(x2 - 0.06117, y + 0.01078, 0), new Point3D(x2 - 0.06117, y - 0.01078, 0)));
            }

            DrawLinesAtEnds(entities);

            string distanceString = GetDistanceString();

            if (HorizontalAlignment == HorizontalAlignment.Center)
            {
                // Both alignment points are the midpoint, lifted by HorizontalDimensionTextOffset.
                entities.Add(new DxfText
                {
                    Text = distanceString,
                    Height = DrawingOptions.Style.DimensionTextHeight,
                    Rotation = 0,
                    AlignmentPoint1 = new Point3D((x1 + x2)/2, y + DrawingOptions.Style.HorizontalDimensionTextOffset, 0),
                    AlignmentPoint2 = new Point3D((x1 + x2) / 2, y + DrawingOptions.Style.HorizontalDimensionTextOffset, 0),
                    WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                    HorizontalAlignment = TextHorizontalAlignment.Center
                });
            }
            else
            {
                // Left shifts both alignment points right by the offset and Right shifts them
                // left; the same offset lifts the text. With x1 = 0, x2 = 2 and offset 0.05, Left
                // gives 0.05 and 2.05, Right gives -0.05 and 1.95.
                entities.Add(new DxfText
                {
                    Text = distanceString,
                    Height = DrawingOptions.Style.DimensionTextHeight,
                    Rotation = 0,
                    AlignmentPoint1 = new Point3D(x1 + (HorizontalAlignment == HorizontalAlignment.Left ? DrawingOptions.Style.HorizontalDimensionTextOffset : -DrawingOptions.Style.HorizontalDimensionTextOffset), y + DrawingOptions.Style.HorizontalDimensionTextOffset, 0),
                    AlignmentPoint2 = new Point3D(x2 + (HorizontalAlignment == HorizontalAlignment.Left ? DrawingOptions.Style.HorizontalDimensionTextOffset : -DrawingOptions.Style.HorizontalDimensionTextOffset), y + DrawingOptions.Style.HorizontalDimensionTextOffset, 0),
                    WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                    HorizontalAlignment = HorizontalAlignment == HorizontalAlignment.Left ? TextHorizontalAlignment.Left : TextHorizontalAlignment.Right
                });
            }
        }
    }

    /// <summary>
    /// x is where the vertical line stands and y1 and y2 are its ends; each line_dist pair gives
    /// where a short horizontal end line starts and stops, measured from x.
    /// </summary>
    public abstract class DVerticalDimensionBase : DimensionBase
    {
        public double y1 { get; set; }
        public double y2 { get; set; }
        public double x { get; set; }
        public double y1_line_dist1 { get; set; }
        public double y1_line_dist2 { get; set; }
        public double y2_line_dist1 { get; set; }
        public double y2_line_dist2 { get; set; }

        public void DrawLinesAtEnds(List<DxfEntity> entities)
        {
            if (y1_line_dist1 != 0 && y1_line_dist1 != 0)
            {
                // With x 5 and offsets 0.1 and 0.5, the end line spans 5.1 to 5.5 at height y1.
                entities.Add(new DxfLine(new Point3D(x + y1_line_dist1, y1, 0), new Point3D(x + y1_line_dist2, y1, 0)));
            }

            if (y2_line_dist1 != 0 && y2_line_dist1 != 0)
            {
                entities.Add(new DxfLine(new Point3D(x + y2_line_dist1, y2, 0), new Point3D(x + y2_line_dist2, y2, 0)));
            }
        }

        /// <summary>
        /// The end-line offsets are relative to x, so moving needs no change to them.
        /// </summary>
        public void Offset(double _x, double _y)
        {
            x += _x;
            y1 += _y;
            y2 += _y;
        }

        public void Scale(double scale)
        {
            x *= scale;
            y1 *= scale;
            y2 *= scale;

            // Offsets scale with the positions so end lines keep their proportions.
            y1_line_dist1 *= scale;
            y1_line_dist2 *= scale;
            y2_line_dist1 *= scale;
            y2_line_dist2 *= scale;
        }

        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            this.Scale(scale);
            this.Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
}
