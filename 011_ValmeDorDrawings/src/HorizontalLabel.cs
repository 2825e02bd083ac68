/*
 * Builds a horizontal dimension label as DXF entities. It adds either one arrow outline beside x1
 * or a plain line from near x1 to x2, then the text beyond x2 inside a closed rectangle. Which way
 * everything extends is decided by comparing the magnitudes of x1 and x2. The transform methods
 * change only x1, x2 and y, so arrow sizes, gaps and the text box keep their size.
 */
using System;
using System.Collections.Generic;
using WW.Cad.Drawing;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;
using WW.Math;

namespace ValmeDor.Drawings
{
    public class HorizontalLabel : DimensionBase, IDEntity
    {
        public double x1 { get; set; }
        public double x2 { get; set; }
        public double y { get; set; }
        public string Text { get; set; }
        public ArrowTypes ArrowType { get; set; }

        /// <summary>
        /// Adds a closed outline with its tail at _x1 and its tip 0.13 toward -x: a 0.02-tall shaft
        /// for 0.08, then a 0.06-tall head. The first vertex is repeated at the end to close it.
        /// </summary>
        private void drawRightArrow(List<DxfEntity> entities, double _x1, double _y)
        {
            var polyline = new DxfPolyline2D();

            polyline.Vertices.Add(new DxfVertex2D(_x1,        _y - 0.01));  
            polyline.Vertices.Add(new DxfVertex2D(_x1,        _y + 0.01));  
            polyline.Vertices.Add(new DxfVertex2D(_x1 - 0.08, _y + 0.01));  
            polyline.Vertices.Add(new DxfVertex2D(_x1 - 0.08, _y + 0.03));  
            polyline.Vertices.Add(new DxfVertex2D(_x1 - 0.13, _y       ));  
            polyline.Vertices.Add(new DxfVertex2D(_x1 - 0.08, _y - 0.03));  
            polyline.Vertices.Add(new DxfVertex2D(_x1 - 0.08, _y - 0.01));  
            polyline.Vertices.Add(new DxfVertex2D(_x1,        _y - 0.01));  

            entities.Add(polyline);
        }

        /// <summary>
        /// Mirror of drawRightArrow, with the tip at _x1 + 0.13 pointing toward +x.
        /// </summary>
        private void drawLeftArrow (List<DxfEntity> entities, double _x1, double _y)
        {
            var polyline = new DxfPolyline2D();

            polyline.Vertices.Add(new DxfVertex2D(_x1       , _y - 0.01));
            polyline.Vertices.Add(new DxfVertex2D(_x1       , _y + 0.01));
            polyline.Vertices.Add(new DxfVertex2D(_x1 + 0.08, _y + 0.01));
            polyline.Vertices.Add(new DxfVertex2D(_x1 + 0.08, _y + 0.03));
            polyline.Vertices.Add(new DxfVertex2D(_x1 + 0.13, _y       ));
            polyline.Vertices.Add(new DxfVertex2D(_x1 + 0.08, _y - 0.03));
            polyline.Vertices.Add(new DxfVertex2D(_x1 + 0.08, _y - 0.01));
            polyline.Vertices.Add(new DxfVertex2D(_x1       , _y - 0.01));

            entities.Add(polyline);
        }

        public void DrawEntity(List<DxfEntity> entities)
        {
            // Compares magnitudes, so x1 = -3 and x2 = 1 gives true although x1 lies left of x2.
            // True sends arrows and text toward -x, false toward +x.
            var x1_greater_then_x2 = Math.Abs(x1) > Math.Abs(x2);
            var x1_inverter = x1_greater_then_x2 ? -0.02 : 0.02;

            // Each In/Out arrow fills the span from 0.02 to 0.15 past x1 on the chosen side. Out
            // puts the tail nearest x1, and In puts the tip there. Example: x1 = 2, x2 = 1 and Out
            // give a tail at 1.98 and a tip at 1.85.
            if (x1_greater_then_x2 && ArrowType == ArrowTypes.Out) drawRightArrow(entities, x1 + x1_inverter, y);
            if (!x1_greater_then_x2 && ArrowType == ArrowTypes.In) drawRightArrow(entities, x1 + x1_inverter + 0.13, y);
            
            if (x1_greater_then_x2 && ArrowType == ArrowTypes.In) drawLeftArrow (entities, x1 + x1_inverter - 0.13, y);
            if (!x1_greater_then_x2 && ArrowType == ArrowTypes.Out) drawLeftArrow(entities, x1 + x1_inverter, y);

            // Bidirectional draws only a line, from 0.03 off x1 to x2. Any other ArrowType value
            // draws neither an arrow nor a line.
            if (ArrowType == ArrowTypes.Bidirectional)
            {
                entities.Add((new DxfLine(new Point3D(x1 + (x1_greater_then_x2 ? -0.03 : 0.03), y, 0), new Point3D(x2, y, 0))));
            }

            var text_widh = Text.LengthForTextBox() * (x1_greater_then_x2 ? -1 : 1);

            // Arrow labels start the text box 0.15 past x2. Continuing the example with a text
            // width of 0.4, the box runs from 0.85 to 0.45 and the text is centred at 0.65.
            var dim_x2_invert = ArrowType == ArrowTypes.Bidirectional ? 0 : 0.15 * (x1_greater_then_x2 ? -1 : 1);

            entities
                .Add(new DxfText 
                { 
                    Text = Text,  
                    Height = DrawingOptions.Style.DimensionTextHeight, 
                    WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                    Rotation = 0,
                    AlignmentPoint2 = new Point3D(x2 + text_widh/2 + dim_x2_invert, y, 0),
                    HorizontalAlignment = TextHorizontalAlignment.Middle
                });

            var background_height = DrawingOptions.Style.DimensionTextHeight + 0.05;
            var text_x_aling_point2 = x2 + dim_x2_invert;

            entities
                .Add(new DxfPolyline2D
                {
                    Vertices =
                    {
                        new DxfVertex2D (text_x_aling_point2, y -0.5*background_height),
                        new DxfVertex2D (text_x_aling_point2, y +0.5*background_height),
                        new DxfVertex2D (text_x_aling_point2 + text_widh, y +0.5*background_height),
                        new DxfVertex2D (text_x_aling_point2 + text_widh, y -0.5*background_height),
                        new DxfVertex2D (text_x_aling_point2, y -0.5*background_height)
                    }
                });
        }

        public void Offset(double _x, double _y)
        {
            x1 += _x;
            x2 += _x;
            y  += _y;
        }

        public void Scale(double scale)
        {
            x1 *= scale;
            x2 *= scale;
            y  *= scale;
        }

        /// <summary>
        /// A coordinate p ends at (p + x)·scale + insertPosition. For example, x1 = 1, x = 2, scale
        /// = 3 and insertPosition.x = 10 give 19. The parameter y hides the property y here.
        /// </summary>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
}
