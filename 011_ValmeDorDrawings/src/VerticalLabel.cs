/*
 * Builds the DXF entities for a vertical dimension at column x running from y1 to y2. These are an
 * optional arrow near y1, the dimension line, a distance string turned to run along the line, a
 * horizontal Text label beyond y2 and a frame around that label. Scale and Offset rewrite the
 * stored coordinates in place, and DrawEntity reads whatever they hold, so transforms must run
 * before drawing.
 */
using System.Collections.Generic;
using WW.Cad.Model.Entities;
using WW.Math;

namespace  ValmeDor.Drawings
{
    /// <summary>
    /// In and Out share the values 1 and 2 with Inlet and Outlet, so Bidirectional continues at 3;
    /// DrawEntity reacts only to None, In and Out.
    /// </summary>
    public enum ArrowTypes : int
    {
        None = 0,
        In = 1,
        Out = 2,
        Inlet = In,
        Outlet = Out,
        Bidirectional,
        Single,
        ArrowEnd,
        Closed,
        ClosedTriangle,
        ClosedFilledArrow,
        SmallArrow
    }

    public class VerticalLabel : DimensionBase, IDEntity
    {
        /// <summary>
        /// Arrows are placed at the y1 end and both labels at the y2 end.
        /// </summary>
        public double y1 { get; set; }
        public double y2 { get; set; }
        public double x { get; set; }
        public string Text { get; set; }

        public ArrowTypes ArrowType { get; set; }

        /// <summary>
        /// Adds a closed down-pointing arrow: a shaft 0.02 wide running 0.08 below _y1, then a head
        /// 0.06 wide whose tip lies 0.13 below _y1.
        /// </summary>
        private void drawDownArrow(List<DxfEntity> entities, double _x, double _y1)
        {
            DxfPolyline2D arrow = new DxfPolyline2D();
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.01, _y1));
            arrow.Vertices.Add(new DxfVertex2D(_x + 0.01, _y1));
            arrow.Vertices.Add(new DxfVertex2D(_x + 0.01, _y1 - 0.08));
            arrow.Vertices.Add(new DxfVertex2D(_x + 0.03, _y1 - 0.08));
            arrow.Vertices.Add(new DxfVertex2D(_x, _y1 - 0.13));
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.03, _y1 - 0.08));
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.01, _y1 - 0.08));
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.01, _y1));

            entities.Add(arrow);
        }

        /// <summary>
        /// The tip sits at _y1, the head's base 0.05 below it and the shaft's end 0.13 below, so
        /// both arrow shapes fill the same band.
        /// </summary>
        private void drawUpArrow(List<DxfEntity> entities, double _x, double _y1)
        {
            //upper arrow
            DxfPolyline2D arrow = new DxfPolyline2D();
            arrow.Vertices.Add(new DxfVertex2D(_x, _y1));
            arrow.Vertices.Add(new DxfVertex2D(_x + 0.03, _y1 - 0.05));
            arrow.Vertices.Add(new DxfVertex2D(_x + 0.01, _y1 - 0.05));
            arrow.Vertices.Add(new DxfVertex2D(_x + 0.01, _y1 - 0.13));
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.01, _y1 - 0.13));
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.01, _y1 - 0.05));
            arrow.Vertices.Add(new DxfVertex2D(_x - 0.03, _y1 - 0.05));
            arrow.Vertices.Add(new DxfVertex2D(_x, _y1));

            entities.Add(arrow);

        }

        /// <summary>
        /// creates entities and adds them to the list
        /// scaling done in scale function
        /// offset in offset function
        /// </summary>
        /// <param name="entities"></param>
        public void DrawEntity(List<DxfEntity> entities)
        {
            // True when y2 lies below y1; it decides which side of y2 the labels go on.
            bool textUp = y1 > y2;

            //If the measured line is under the line, we expect the measurements to be under the line
            double arrowOffset = y2 - y1 > 0 ? 0.03 : -.03;
            //If measured line is downwards, there will be down arrow
            if (textUp && ArrowType == ArrowTypes.Out)
            {
                // arrowOffset steps 0.03 from y1 toward y2, and the arrow fills the 0.13 band from
                // there; In points back at y1, Out toward y2.
                drawDownArrow(entities, x, y1 + arrowOffset);
            }

            if (!textUp && ArrowType == ArrowTypes.In)
            {
                // Example: y1=0, y2=1 with In gives arrowOffset 0.03 and a down arrow from 0.16 to
                // its tip at 0.03.
                drawDownArrow(entities, x, y1 + .13 + arrowOffset);
            }

            if (textUp && ArrowType == ArrowTypes.In)
            {
                drawUpArrow(entities, x, y1 + arrowOffset);
            }

            if (!textUp && ArrowType == ArrowTypes.Out)
            {
                drawUpArrow(entities, x, y1 + .13 + arrowOffset);
            }

            //the measured line
            if (ArrowType == ArrowTypes.None)
            {
                DxfLine line1 = new DxfLine(new Point3D(x, y1 + ((textUp) ? -.03 : .03), 0), new Point3D(x, y2, 0));
                entities.Add(line1);
            }
            else
            {
                // The line starts after the arrow band plus another 0.03 gap, so for y1=0, y2=1 it
                // runs from 0.19 to 1; other arrow types draw no arrow but keep this gap.
                DxfLine line1 = new DxfLine(new Point3D(x, y1 + 2 * arrowOffset + ((textUp) ? -.13 : .13), 0), new Point3D(x, y2, 0));
                entities.Add(line1);
            }

            //distance into the dimension line
            string distanceString = GetDistanceString();
            // Rotation 1.5708 approximates π/2, so the string runs along the line. It is anchored
            // 0.05 from y2 toward y1, and the alignment choice makes it extend toward y1 in both
            // cases.
            DxfText distanceText = new DxfText()
            {
                Text = distanceString,
                Height = DrawingOptions.Style.DimensionTextHeight,
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                Rotation = 1.5708,
                AlignmentPoint1 = new Point3D(x - DrawingOptions.Style.HorizontalDimensionTextOffset, y2 - (textUp ? -.05 : .05), 0),
                AlignmentPoint2 = new Point3D(x - DrawingOptions.Style.HorizontalDimensionTextOffset, y2 - (textUp ? -.05 : .05), 0),
                HorizontalAlignment = textUp ? TextHorizontalAlignment.Left : TextHorizontalAlignment.Right
            };
            entities.Add(distanceText);

            //text
            DxfText text = new DxfText()
            {
                Text = Text,
                Height = DrawingOptions.Style.DimensionTextHeight,
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                Rotation = 0,
                AlignmentPoint2 = new Point3D(x, y2 + (textUp ? -.06 : .06), 0),
                HorizontalAlignment = TextHorizontalAlignment.Middle
            };
            // The label stays horizontal, centred on x and 0.06 beyond y2 on the side away from
            // y1.
            entities.Add(text);

            // The frame is an outline as wide as the label box, centred on x, reaching from y2 by
            // the text height plus 0.05 away from y1; repeating the first vertex closes it.
            double textWidth = Text.LengthForTextBox();
            //background
            double texth = (!textUp) ? DrawingOptions.Style.DimensionTextHeight + .05 : (-DrawingOptions.Style.DimensionTextHeight - .05);
            
            entities.Add(
                new DxfPolyline2D()
                {
                    Vertices =
                    {
                        new DxfVertex2D(x - 0.5 * textWidth, y2),
                        new DxfVertex2D(x + 0.5 * textWidth, y2),
                        new DxfVertex2D(x + 0.5 * textWidth, y2 + texth),
                        new DxfVertex2D(x - 0.5 * textWidth, y2 + texth),
                        new DxfVertex2D(x - 0.5 * textWidth, y2)
                    }
                }
            );
        }

        /// <summary>
        /// Offsets add up, so repeated calls keep moving the dimension.
        /// </summary>
        public void Offset(double _x, double _y)
        {
            y1 += _y;
            y2 += _y;
            x += _x;
        }

        /// <summary>
        /// Scales about the origin: x=1, y1=0, y2=2 with scale 2 become 2, 0 and 4; arrow and text
        /// sizes stay fixed.
        /// </summary>
        public void Scale(double scale)
        {
            y1 *= scale;
            y2 *= scale;
            x *= scale;
        }

        /// <summary>
        /// Scale the dimension using the scale function,
        /// than scale the x and y and the insert position of the rotation
        /// and then offset the whole dimension using the offset function
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="scale"></param>
        /// <param name="insertPosition"></param>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            // The parameters x and y shadow the properties. Example: with scale 2, x=1, y=0.5 and
            // insertPosition (10, 20), the coordinates are doubled and then shifted by 12 and 21.
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
}
