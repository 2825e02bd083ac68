/*
 * Draws a leader label as DXF entities: a straight line leaving the anchor (x, y) in the direction
 * Orientation gives, with the text at the line's far end inside a closed rectangle. Left and Right
 * give horizontal lines with the text centred beside the end; Top and Bottom give vertical lines
 * with the text centred on x. The rotate methods turn the anchor about the origin and turn
 * Orientation with it, so a later DrawEntity draws the label turned as a whole.
 */
using System.Collections.Generic;
using WW.Cad.Drawing;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class RotatingLabel : DimensionBase, IDEntity, IRotatable
    {
        /// <summary>
        /// Gap between the anchor and the start of the line, added to a fixed 0.01. Scale
        /// multiplies it together with line_length.
        /// </summary>
        public double line_start_distance { get; set; }
        public double line_length { get; set; }
        
        public string Text { get; set; }
        public double x { get; set; }
        public double y { get; set; }
        
        /// <summary>
        /// Any value other than Left, Right or Bottom is drawn as Top.
        /// </summary>
        public LabelOrientation Orientation { get; set; }


        public void DrawEntity(List<DxfEntity> entities)
        {
            // Computed once and shared by every branch. The box is 0.05 taller than the text,
            // which leaves a margin around it.
            var text_width = Text.LengthForTextBox();
            var background_height = DrawingOptions.Style.DimensionTextHeight + 0.05;

            // The horizontal branches end in return, so the vertical code below runs only for the
            // other orientations.
            if (Orientation == LabelOrientation.Left || Orientation == LabelOrientation.Right)
            {
                if (Orientation == LabelOrientation.Left)
                {
                    // Example: x = 0, line_start_distance 0.1, line_length 0.5 and text width 0.4.
                    // The line runs from -0.11 to -0.61, the text is centred at -0.81 and the box
                    // spans -0.61 to -1.01, all centred vertically on y.
                    entities.Add(new DxfLine(
                           new Point3D(-0.01 + x - line_start_distance, y, 0),
                           new Point3D(-0.01 + x - line_start_distance - line_length, y, 0))
                           );
                    
                    entities.Add(new DxfText
                    {
                        Text = Text,
                        Height = DrawingOptions.Style.DimensionTextHeight,
                        WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                        Rotation = 0,
                        AlignmentPoint2 = new Point3D(-0.01 + x - line_start_distance - line_length - text_width/2, y, 0),
                        HorizontalAlignment = TextHorizontalAlignment.Middle,
                        VerticalAlignment = TextVerticalAlignment.Middle
                    });
                      
                    // The box starts at the line end and reaches text_width further out, so the
                    // text centre placed above falls in its middle.
                    entities.Add(new DxfPolyline2D
                    {
                        Vertices =
                        {
                            new DxfVertex2D (-0.01 + x - line_start_distance - line_length, y -0.5*background_height),
                            new DxfVertex2D (-0.01 + x - line_start_distance - line_length, y +0.5*background_height),
                            new DxfVertex2D (-0.01 + x - line_start_distance - line_length- text_width, y +0.5*background_height),
                            new DxfVertex2D (-0.01 + x - line_start_distance - line_length- text_width, y -0.5*background_height),
                            new DxfVertex2D (-0.01 + x - line_start_distance - line_length, y -0.5*background_height)
                        }
                    });
                }
                else
                {
                    // Mirror of the Left branch toward +x. With the same numbers, the line runs
                    // from 0.11 to 0.61 and the box from 0.61 to 1.01.
                    entities.Add(new DxfLine(
                               new Point3D(0.01 + x + line_start_distance, y, 0),
                               new Point3D(0.01 + x + line_start_distance + line_length, y, 0))
                               );
                    
                    entities.Add(new DxfText
                    {
                        Text = Text,
                        Height = DrawingOptions.Style.DimensionTextHeight,
                        WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                        Rotation = 0,
                        AlignmentPoint2 = new Point3D(0.01 + x + line_start_distance + line_length + text_width/2, y, 0),
                        HorizontalAlignment = TextHorizontalAlignment.Middle,
                        VerticalAlignment = TextVerticalAlignment.Middle
                    });

                    entities.Add(new DxfPolyline2D
                    {
                        Vertices =
                        {
                            new DxfVertex2D (0.01 + x + line_start_distance + line_length , y -0.5*background_height),
                            new DxfVertex2D (0.01 + x + line_start_distance + line_length , y +0.5*background_height),
                            new DxfVertex2D (0.01 + x + line_start_distance + line_length + text_width, y +0.5*background_height),
                            new DxfVertex2D (0.01 + x + line_start_distance + line_length + text_width, y -0.5*background_height),
                            new DxfVertex2D (0.01 + x + line_start_distance + line_length , y -0.5*background_height)
                        }
                    });
                }
                return;
            }
            
            if (Orientation == LabelOrientation.Bottom)
            {
                entities.Add(new DxfLine(
                    new Point3D(x, -0.01 + y - line_start_distance, 0),
                    new Point3D(x, -0.01 + y - line_start_distance - line_length, 0))
                    );

                // Top alignment 0.025 below the line end places the top of the
                // text 0.025 inside the box. This holds because the box is 0.05 taller than the
                // text.
                entities.Add(new DxfText
                {
                    Text = Text,
                    Height = DrawingOptions.Style.DimensionTextHeight,
                    WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                    Rotation = 0,
                    AlignmentPoint2 = new Point3D(x, -0.01 + y - line_start_distance - line_length - 0.025, 0),
                    HorizontalAlignment = TextHorizontalAlignment.Middle,
                    VerticalAlignment = TextVerticalAlignment.Top
                });

                // Unlike the horizontal branches, this box is centred on x with the text width as
                // its span. Its top edge is the line end.
                entities.Add(new DxfPolyline2D
                {
                    Vertices =
                    {
                        new DxfVertex2D (x- 0.5*text_width, -0.01 + y - line_start_distance - line_length),
                        new DxfVertex2D (x+ 0.5*text_width, -0.01 + y - line_start_distance - line_length),
                        new DxfVertex2D (x+0.5*text_width, -0.01 + y - line_start_distance - line_length - background_height),
                        new DxfVertex2D (x- 0.5*text_width, -0.01 + y - line_start_distance - line_length - background_height),
                        new DxfVertex2D (x- 0.5*text_width, -0.01 + y - line_start_distance - line_length)
                    }
                });
            }
            else
            {
                // Top, and any unlisted Orientation, use the upward mirror of Bottom. The text is
                // bottom-aligned 0.025 above the line end, and the box rises background_height
                // from it.
                entities.Add(new DxfLine(
                    new Point3D(x,0.01 + y + line_start_distance,  0),
                    new Point3D(x, 0.01 + y + line_start_distance + line_length, 0))
                    );

                entities.Add(new DxfText
                {
                    Text = Text,
                    Height = DrawingOptions.Style.DimensionTextHeight,
                    WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                    Rotation = 0,
                    AlignmentPoint2 = new Point3D(x, 0.01 + y + line_start_distance + line_length + 0.025 , 0),
                    HorizontalAlignment = TextHorizontalAlignment.Middle,
                    VerticalAlignment = TextVerticalAlignment.Bottom
                });

                entities.Add(new DxfPolyline2D
                {
                    Vertices =
                    {
                        new DxfVertex2D (x- 0.5*text_width, 0.01 + y + line_start_distance + line_length),
                        new DxfVertex2D (x+ 0.5*text_width, 0.01 + y + line_start_distance + line_length),
                        new DxfVertex2D (x+0.5*text_width, 0.01 + y + line_start_distance + line_length + background_height),
                        new DxfVertex2D (x- 0.5*text_width, 0.01 + y + line_start_distance + line_length + background_height),
                        new DxfVertex2D (x- 0.5*text_width, 0.01 + y + line_start_distance + line_length)
                    }
                });
            }
            
        }

        /// <summary>
        /// Moves only the anchor; the line distances and Orientation are unchanged.
        /// </summary>
        public void Offset(double _x, double _y)
        {
            x += _x;
            y += _y;
        }

        /// <summary>
        /// Half turn about the origin: both coordinates negate and each orientation swaps with its
        /// opposite. For example, (2, 1) Right becomes (-2, -1) Left, so the line still leaves the
        /// anchor in the turned direction. Unlisted Orientation values stay as they are.
        /// </summary>
        public void Rotate180()
        {
            y *= -1;
            x *= -1;
            
            if (Orientation == LabelOrientation.Top) Orientation = LabelOrientation.Bottom;
            else if (Orientation == LabelOrientation.Right) Orientation = LabelOrientation.Left;
            else if (Orientation == LabelOrientation.Bottom) Orientation = LabelOrientation.Top;
            else if (Orientation == LabelOrientation.Left) Orientation = LabelOrientation.Right;
        }
        /// <summary>
        /// Quarter turn clockwise about the origin: (x, y) becomes (y, -x), so (1, 0) goes to (0,
        /// -1). Orientation turns the same way, Top to Right to Bottom to Left. The line distances
        /// are lengths and need no change.
        /// </summary>
        public void Rotate270()
        {
            var temp = x;
            x = y;
            y = -temp;
            
            if (Orientation == LabelOrientation.Top) Orientation = LabelOrientation.Right;
            else if (Orientation == LabelOrientation.Right) Orientation = LabelOrientation.Bottom;
            else if (Orientation == LabelOrientation.Bottom) Orientation = LabelOrientation.Left;
            else if (Orientation == LabelOrientation.Left) Orientation = LabelOrientation.Top;
        }
        /// <summary>
        /// Quarter turn counterclockwise: (x, y) becomes (-y, x), so (1, 0) goes to (0, 1).
        /// Orientation follows, Right to Top to Left to Bottom, which undoes Rotate270.
        /// </summary>
        public void Rotate90()
        {
            var temp = x;
            x = -y;
            y = temp;
            
            if (Orientation == LabelOrientation.Top) Orientation = LabelOrientation.Left;
            else if (Orientation == LabelOrientation.Right) Orientation = LabelOrientation.Top;
            else if (Orientation == LabelOrientation.Bottom) Orientation = LabelOrientation.Right;
            else if (Orientation == LabelOrientation.Left) Orientation = LabelOrientation.Bottom;
        }

        /// <summary>
        /// Scales the anchor about the origin together with both line distances. The 0.01 and 0.025
        /// gaps, the 0.05 box margin and the text size stay fixed.
        /// </summary>
        public void Scale(double scale)
        {
            x *= scale;
            y *= scale;
            line_length *= scale;
            line_start_distance *= scale;
        }

        /// <summary>
        /// A coordinate ends at (value + x)·scale + insertPosition. The parameters x and y hide the
        /// properties of the same name, so the properties change only through Scale and Offset.
        /// </summary>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x*scale + insertPosition.x, y*scale + insertPosition.y);
        }
    }
}
