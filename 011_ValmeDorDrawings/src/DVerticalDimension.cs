/*
 * Draws a full vertical dimension: the line from y1 to y2 at x, the base-class end lines, optional
 * inward-pointing arrowheads at each end, and the distance text beside the line, either rotated or
 * level.
 */
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Math;

namespace ValmeDor.Drawings
{
    /// <summary>
    /// Вертикальный размер для отрисовки в чертежах
    /// </summary>
    public class DVerticalDimension : DVerticalDimensionBase, IDEntity
    {
        public bool IsTextLeftSide { get; set; } = true;
        public bool IsTextRotated { get; set; } = true;

        public bool DrawTopArrow { get; set; } = true;
        public bool DrawBottomArrow { get; set; } = true;

        public void DrawEntity(List<DxfEntity> entities)
        {
            // The swap stays on the object; y1 is the bottom afterwards, which is where
            // DrawBottomArrow draws.
            if (y2 < y1)
            {
                double temp = y1;
                y1 = y2;
                y2 = temp;
            }

            entities.Add(new DxfLine(new Point3D(x, y1, 0), new Point3D(x, y2, 0)));

            DrawLinesAtEnds(entities);


            if (DrawBottomArrow)
            {
                // Tips at the ends, bases 0.06117 inside the span, corners 0.01078 either side of
                // x.
                entities.Add(new DxfLine(new Point3D(x, y1, 0), new Point3D(x + 0.01078, y1 + 0.06117, 0)));
                entities.Add(new DxfLine(new Point3D(x, y1, 0), new Point3D(x - 0.01078, y1 + 0.06117, 0)));
                entities.Add(new DxfLine(new Point3D(x + 0.01078, y1 + 0.06117, 0), new Point3D(x - 0.01078, y1 + 0.06117, 0)));
            }

            if(DrawTopArrow)
            {
                entities.Add(new DxfLine(new Point3D(x, y2, 0), new Point3D(x + 0.01078, y2 - 0.06117, 0)));
                entities.Add(new DxfLine(new Point3D(x, y2, 0), new Point3D(x - 0.01078, y2 - 0.06117, 0)));
                entities.Add(new DxfLine(new Point3D(x + 0.01078, y2 - 0.06117, 0), new Point3D(x - 0.01078, y2 - 0.06117, 0)));
            }

            // For rotated text the right side adds one text height to the offset, while the left
            // uses the offset alone: offset 0.05 and height 0.1 give x - 0.05 and x + 0.15.
            double textX = x + (IsTextLeftSide ? -DrawingOptions.Style.VerticalDimensionTextOffset : DrawingOptions.Style.VerticalDimensionTextOffset + DrawingOptions.Style.DimensionTextHeight);
            double textY = (y1 + y2) / 2;

            if (!IsTextRotated)
            {
                // Level text is middle-aligned and anchored at its near edge (Right when on the
                // left, Left when on the right), twice the offset from the line.
                textX = x + (IsTextLeftSide ? -2 * DrawingOptions.Style.VerticalDimensionTextOffset : 2 * DrawingOptions.Style.VerticalDimensionTextOffset);
            }

            string distanceString = GetDistanceString();
            entities.Add(new DxfText
            {
                Text = distanceString,
                Height = DrawingOptions.Style.DimensionTextHeight,
                Rotation = IsTextRotated ? 1.5708 : 0,
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                AlignmentPoint2 = new Point3D(textX, textY, 0),
                HorizontalAlignment = IsTextRotated ? TextHorizontalAlignment.Center : (IsTextLeftSide ? TextHorizontalAlignment.Right : TextHorizontalAlignment.Left),
                VerticalAlignment = IsTextRotated ? TextVerticalAlignment.Baseline : TextVerticalAlignment.Middle
            });
        }
    }
}
