/*
 * Defines drawable parts that each keep their geometry as plain coordinates and, through
 * DrawEntity, append WW.Cad DXF entities to a list supplied by the caller. Each part is placed
 * with ScaleThenOffset, which scales coordinates about the origin and then shifts them, and the
 * rotatable parts can also be turned a quarter or half turn about the origin. Drawing reads text
 * heights, line types and the highlight colour from the shared DrawingOptions.Style. DimensionBase
 * turns a stored inch distance into the label text that the label, text and dimension classes
 * print.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;

namespace ValmeDor.Drawings
{
    /// <summary>
    /// Groups a list of entities with a position and a scale factor; Entities is not created here
    /// and stays null until assigned.
    /// </summary>
    public abstract class DrawingComponent
    {
        public List<IDEntity> Entities;

        public DPoint Position { get; } = new();
        public double Scale { get; set; } = 1;
    }

    /// <summary>
    /// Draws a circular marker at (x, y): a circle split into four quarters, two filled with the
    /// layer colour and two near-white, with the distance text on a white box to its right.
    /// </summary>
    public class CGLabel : DimensionBase, IDEntity
    {
        public double y { get; set; }
        public double x { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Appends the parts in a fixed order: the white box first, then the text, then the quarter
        /// fills, and finally the cross lines and circle outline, so the outline comes last in the
        /// list.
        /// </summary>
        public void DrawEntity(List<DxfEntity> entities)
        {
          
            double outer_radius = 0.06;
            // The text starts 0.02 past the circle's right edge; with the radius of 0.06 that is x
            // + 0.08.
            double text_x = x+outer_radius+0.02;

            string dist_str = GetDistanceString();
  // DRAW text
            DxfText _new_text = new DxfText
            {
                Text = dist_str,
                Height = DrawingOptions.Style.DimensionTextHeight,
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,
                AlignmentPoint1 = new WW.Math.Point3D(text_x, y, 0),
                AlignmentPoint2 = new WW.Math.Point3D(text_x, y, 0),
                HorizontalAlignment = TextHorizontalAlignment.Left,
                VerticalAlignment = TextVerticalAlignment.Middle
            };
            double text_gap =outer_radius+0.02;
            // text_x minus the same gap puts the box's left edge back at x, so the box runs from
            // the circle's centre under the text.
            double text_rect_X_offset = text_x - text_gap;
            double textHeight=DrawingOptions.Style.DimensionTextHeight+0.05;
            // The width is estimated from the character count; a null string counts as 2
            // characters. For "254": 3 × 0.04 + 0.03 + 0.06 = 0.21.
            double textLen = (dist_str?.Length ?? 2) * 0.04 + 0.03+ outer_radius;
            // With the default text height of 0.07 the box is 0.12 tall, centred on y to match the
            // middle-aligned text.
            double minY = y - textHeight/2;
            WW.Math.Point2D[] white_rect_poly = new[] {
                new WW.Math.Point2D(text_rect_X_offset , minY) ,
                new WW.Math.Point2D(text_rect_X_offset , minY+textHeight ) ,
                new WW.Math.Point2D(text_rect_X_offset+textLen , minY+textHeight) ,
                new WW.Math.Point2D(text_rect_X_offset+textLen , minY ) };

            DxfLwPolyline polyline = new DxfLwPolyline();
            polyline.Vertices.AddRange(white_rect_poly);
            polyline.Closed = true;

            // The same corner points feed both the polyline data of the boundary path and a closed
            // polyline attached as its boundary object.
            DxfHatch.BoundaryPath white_rect =
              new DxfHatch.BoundaryPath()
              {
                  Type = BoundaryPathType.Outermost |
                      BoundaryPathType.Polyline,
                  PolylineData = new DxfHatch.BoundaryPath.Polyline(
                      true, white_rect_poly)
              };
            white_rect.BoundaryObjects.Add(polyline);

            DxfHatch white_rect_hatch = new DxfHatch
            {
                Color = EntityColor.CreateFromRgb(255,255,255),
                Associative = true,
                HatchStyle = HatchStyle.SemiOuter
            };
            white_rect_hatch.BoundaryPaths.Add(white_rect);

            entities.Add(white_rect_hatch);
            entities.Add(_new_text);

            // Added after the box, so the right half of the circle sits later in the list than the
            // box that overlaps it.
            AddBlackArcAreas(entities, outer_radius);
            AddWhiteArcAreas(entities, outer_radius);

            DxfLine _top_to_bottom_line = new DxfLine(new WW.Math.Point2D(x - outer_radius, y), new WW.Math.Point2D(x + outer_radius, y));
            entities.Add(_top_to_bottom_line);
            DxfLine _bottom_to_top_line = new DxfLine(new WW.Math.Point2D(x, y + outer_radius), new WW.Math.Point2D(x, y - outer_radius));
            entities.Add(_bottom_to_top_line);
            DxfCircle c = new DxfCircle(
                new WW.Math.Point3D(x, y, 0), outer_radius);
            entities.Add(c);
        }

        /// <summary>
        /// Fills the first and third quarters (0 to π/2 and π to 3π/2) in a single boundary path;
        /// each quarter is an arc followed by two lines back through the centre, closing a pie
        /// slice.
        /// </summary>
        private void AddBlackArcAreas(List<DxfEntity> entities, double radius)
        {
            DxfHatch blackArea2 = new DxfHatch() { Color = EntityColors.ByLayer };
            DxfHatch.BoundaryPath boundaryPath2 = new DxfHatch.BoundaryPath() { Type = BoundaryPathType.Default };
            blackArea2.BoundaryPaths.Add(boundaryPath2);

            DxfHatch.BoundaryPath.ArcEdge arc2 = new DxfHatch.BoundaryPath.ArcEdge() { CounterClockWise = true, Center = new WW.Math.Point2D(x, y), StartAngle = 0, EndAngle = System.Math.PI / 2, Radius = radius };
            boundaryPath2.Edges.Add(arc2);
            var line2 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x, y + radius), new WW.Math.Point2D(x, y));
            boundaryPath2.Edges.Add(line2);
            var line3 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x, y), new WW.Math.Point2D(x + radius, y));
            boundaryPath2.Edges.Add(line3);

            // The second slice is the first one turned by π, so the filled quarters sit opposite
            // each other.
            arc2 = new DxfHatch.BoundaryPath.ArcEdge() { CounterClockWise = true, Center = new WW.Math.Point2D(x, y), StartAngle = System.Math.PI, EndAngle = 3 * System.Math.PI / 2, Radius = radius };
            boundaryPath2.Edges.Add(arc2);
            line2 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x, y - radius), new WW.Math.Point2D(x, y));
            boundaryPath2.Edges.Add(line2);
            line3 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x, y), new WW.Math.Point2D(x - radius, y));
            boundaryPath2.Edges.Add(line3);

            entities.Add(blackArea2);
        }

        /// <summary>
        /// Builds a closed triangle polyline and a solid hatch bounded by it, and adds the hatch as
        /// a persistent reactor of the polyline to go with Associative = true; both are appended to
        /// the list.
        /// </summary>
        private void HatchExample(List<DxfEntity> entities)
        {
            WW.Math.Point2D[] rect_poly = new[] {
                new WW.Math.Point2D(0, 0) ,
                new WW.Math.Point2D(5, 5) ,
                new WW.Math.Point2D(3, -2) };

            DxfLwPolyline polyline = new DxfLwPolyline();
            polyline.Vertices.AddRange(rect_poly);
            polyline.Closed = true;

            DxfHatch.BoundaryPath rectBoundaryPath =
              new DxfHatch.BoundaryPath()
              {
                  Type = BoundaryPathType.Outermost |
                      BoundaryPathType.Polyline,
                  PolylineData = new DxfHatch.BoundaryPath.Polyline(
                      true, rect_poly)
              };
            rectBoundaryPath.BoundaryObjects.Add(polyline);

            DxfHatch rectSolidFillArea = new DxfHatch
            {
                Associative = true,
                HatchStyle = HatchStyle.SemiOuter,
                BoundaryPaths = {
                  rectBoundaryPath
                }
            };
            rectSolidFillArea.SeedPoints.Add(new WW.Math.Point2D(-5, -4));
            polyline.AddPersistentReactor(rectSolidFillArea);

            entities.Add(polyline);
            entities.Add(rectSolidFillArea);
        }

        /// <summary>
        /// Fills the second and fourth quarters, the ones AddBlackArcAreas leaves open, using the
        /// same pie-slice path shape.
        /// </summary>
        private void AddWhiteArcAreas(List<DxfEntity> entities, double radius)
        {
            DxfHatch background = new DxfHatch();
            // A colour of 254, 254, 254 rather than pure white.
            background.Color = EntityColor.CreateFromRgb((byte)254, (byte)254, (byte)254);



            DxfHatch.BoundaryPath boundaryPath = new DxfHatch.BoundaryPath { Type = BoundaryPathType.Default };
            background.BoundaryPaths.Add(boundaryPath);

            DxfHatch.BoundaryPath.ArcEdge arc = new DxfHatch.BoundaryPath.ArcEdge() { CounterClockWise = true, Center = new WW.Math.Point2D(x, y), StartAngle = System.Math.PI / 2, EndAngle = System.Math.PI, Radius = radius };
            boundaryPath.Edges.Add(arc);
            var line2 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x - radius, y), new WW.Math.Point2D(x, y));
            boundaryPath.Edges.Add(line2);
            var line3 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x, y), new WW.Math.Point2D(x, y + radius));
            boundaryPath.Edges.Add(line3);

            arc = new DxfHatch.BoundaryPath.ArcEdge() { CounterClockWise = true, Center = new WW.Math.Point2D(x, y), StartAngle = 3 * System.Math.PI / 2, EndAngle = 2 * System.Math.PI, Radius = radius };
            boundaryPath.Edges.Add(arc);
            line2 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x + radius, y), new WW.Math.Point2D(x, y));
            boundaryPath.Edges.Add(line2);
            line3 = new DxfHatch.BoundaryPath.LineEdge(new WW.Math.Point2D(x, y), new WW.Math.Point2D(x, y - radius));
            boundaryPath.Edges.Add(line3);

            entities.Add(background);

        }
        public void Offset(double _x, double _y)
        {
            y += _y;
            x += _x;
        }

        /// <summary>
        /// Scales about the origin; the radius and text size are not changed, so only the marker's
        /// position moves.
        /// </summary>
        public void Scale(double scale)
        {
            y *= scale;
            x *= scale;
        }
        /// <summary>
        /// Inside this method x and y are the parameters, which hide the properties. The result is
        /// (p + (x, y)) × scale + insertPosition: for the point (1, 2), x = 3, y = 0, scale 2 and
        /// insert (10, 5), Scale gives (2, 4) and Offset adds (16, 5), giving (18, 9).
        /// </summary>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
    /// <summary>
    /// An arc with its centre, radius and start and end angles in radians; the rotations turn the
    /// centre about the origin and add the same amount to both angles.
    /// </summary>
    public class DArc : IDEntity, IRotatable
    {
        public double x { get; set; }

        public double y { get; set; }

        public double radius { get; set; }

        public double startAngleRadians { get; set; }

        public double endAngleRadians { get; set; }

        public LineTypes LineType { get; set; }

        public bool UseHighlightColor { get; set; } = false;
        /// <summary>
        /// A LineType of Solid leaves the arc without its own line type; the colour is either the
        /// shared highlight colour or the layer colour.
        /// </summary>
        public void DrawEntity(List<DxfEntity> entities)
        {
            DxfArc _new_arc = new DxfArc(new WW.Math.Point3D(x, y, 0), radius, startAngleRadians, endAngleRadians)
            {
                LineType = DrawingOptions.Style.GetDxfLineType(LineType),
                Color = UseHighlightColor ? DrawingStyle.HighLightColor : EntityColors.ByLayer
            };
            entities.Add(_new_arc);
        }



        public void Offset(double x, double y)
        {
            this.x += x;
            this.y += y;
        }

        /// <summary>
        /// Scales both the centre and the radius about the origin; the angles stay the same.
        /// </summary>
        public void Scale(double scale)
        {
            this.x *= scale;
            this.y *= scale;
            radius = radius * scale;
        }

        /// <summary>
        /// Turns the centre 180°, (x, y) becomes (-x, -y), and turns the angles by π; radius stays the same.
        /// </summary>
        public void Rotate180()
        {
            this.x *= -1;
            this.y *= -1;
            startAngleRadians += System.Math.PI;
            endAngleRadians += System.Math.PI;
        }

        /// <summary>
        /// Turns the centre 90° anticlockwise, (x, y) becomes (-y, x); the start and end angles are
        /// turned by π/2.
        /// </summary>
        public void Rotate90()
        {
            double temp = this.x;
            this.x = -this.y;
            this.y = temp;
            startAngleRadians += System.Math.PI / 2;
            endAngleRadians += System.Math.PI / 2;
        }
        /// <summary>
        /// Turns the centre 90° clockwise, (x, y) becomes (y, -x); the angles are turned by 3π/2.
        /// </summary>
        public void Rotate270()
        {
            double temp = this.x;
            this.x = this.y;
            this.y = -temp;
            startAngleRadians += 3 * System.Math.PI / 2;
            endAngleRadians += 3 * System.Math.PI / 2;
        }

        /// <summary>
        /// Same placement rule as the other entities: scale about the origin, then shift by the
        /// scaled (x, y) plus the insert position.
        /// </summary>
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }

    /// <summary>
    /// A distance label set on its side, optionally prefixed by Text and a colon.
    /// </summary>
    public class DVerticalText : DimensionBase, IDEntity
    {
        public string Text { get; set; }

        public double x { get; set; }
        public double y { get; set; }
        public bool isDown { get; set; }
        public bool useSmallText { get; set; }

        public void DrawEntity(List<DxfEntity> entities)
        {
            string dist_str = GetDistanceString();

            // 1.5708 is π/2 to four places, a quarter turn. When isDown is set, the anchor sits
            // 0.05 above y and the text is left-aligned to it; otherwise it sits 0.05 below y and
            // is right-aligned. Either way the anchor is moved left by
            // HorizontalDimensionTextOffset.
            entities.Add(new DxfText{
            Text = Text == null ? dist_str:Text + ": " + dist_str,
            Height = useSmallText ? DrawingOptions.Style.DescriptionTextHeight: DrawingOptions.Style.DimensionTextHeight,
            WidthFactor = DrawingOptions.Style.DimensionTextXScale,
            Rotation = 1.5708,
            AlignmentPoint1 = new WW.Math.Point3D(x-DrawingOptions.Style.HorizontalDimensionTextOffset, y-(isDown ? -0.05: 0.05), 0),
            AlignmentPoint2 = new WW.Math.Point3D(x-DrawingOptions.Style.HorizontalDimensionTextOffset, y-(isDown ? -0.05 : 0.05), 0),
            HorizontalAlignment = isDown ? TextHorizontalAlignment.Left:TextHorizontalAlignment.Right
            });
         
        }

        public void Offset(double x, double y)
        {
            this.x += x;
            this.y += y;
        }

        /// <summary>
        /// Does nothing, so ScaleThenOffset only moves the text: its position is not scaled and its
        /// height comes from the style.
        /// </summary>
        public void Scale(double scale)
        {
        }
        
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }

    /// <summary>
    /// An upright label at description text height, left-aligned and vertically centred on (x, y);
    /// Text, if set, is written before the distance with a colon.
    /// </summary>
    public class DHorizontalText : DimensionBase, IDEntity
    {
        public string Text { get; set; }

        public double x { get; set; }
        public double y { get; set; }

        public void DrawEntity(List<DxfEntity> entities)
        {
            string dist_str = GetDistanceString();

            entities.Add(new DxfText
            {
                Text = Text == null ? dist_str : Text + ": " + dist_str,
                Height = DrawingOptions.Style.DescriptionTextHeight,
                Rotation = 0,
                AlignmentPoint1 = new WW.Math.Point3D(x, y, 0),
                AlignmentPoint2 = new WW.Math.Point3D(x, y, 0),
                WidthFactor = DrawingOptions.Style.DimensionTextXScale,

                HorizontalAlignment = TextHorizontalAlignment.Left,
                VerticalAlignment = TextVerticalAlignment.Middle
            });
        }

        public void Offset(double x, double y)
        {
            this.x += x;
            this.y += y;
        }

        /// <summary>
        /// Does nothing, so ScaleThenOffset only shifts the anchor by the scaled offset plus the
        /// insert position.
        /// </summary>
        public void Scale(double scale)
        {
        }

        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
    /// <summary>
    /// Holds a horizontal span from x1 to x2 at height y, plus the end lines drawn at each end.
    /// </summary>
    public abstract class DHorizontalDimensionBase : DimensionBase
    {
        public double x1 { get; set; }
        public double x2 { get; set; }

        public double y { get; set; }

        /// <summary>
        /// These are offsets relative to y, not absolute heights; Offset leaves them alone, while
        /// Scale scales them with everything else.
        /// </summary>
        public double x1_line_dist1 { get; set; }
        public double x1_line_dist2 { get; set; }
        public double x2_line_dist1 { get; set; }
        public double x2_line_dist2 { get; set; }


        /// <summary>
        /// Draws a vertical line at x1 from y + x1_line_dist1 to y + x1_line_dist2, and the same at
        /// x2. An end with both offsets zero gets no line; with -0.1 and 0.2 the line runs from y -
        /// 0.1 to y + 0.2.
        /// </summary>
        public void DrawLinesAtEnds(List<DxfEntity> entities)
        {
            if (x1_line_dist1 != 0 || x1_line_dist2 != 0)
            {
                entities.Add(new DxfLine(new WW.Math.Point3D(x1, y + x1_line_dist1, 0), new WW.Math.Point3D(x1, y + x1_line_dist2, 0)));
            }

            if (x2_line_dist1 != 0 || x2_line_dist2 != 0)
            {
                entities.Add(new DxfLine(new WW.Math.Point3D(x2, y + x2_line_dist1, 0), new WW.Math.Point3D(x2, y + x2_line_dist2, 0)));
            }
        }
        public void Offset(double _x, double _y)
        {
            this.y += _y;
            this.x1 += _x;
            this.x2 += _x;
        }

        public void Scale(double scale)
        {
            y *= scale;
            x1 *= scale;
            x2 *= scale;
            x1_line_dist1 *= scale;
            x1_line_dist2 *= scale;
            x2_line_dist1 *= scale;
            x2_line_dist2 *= scale;
        }
        public void ScaleThenOffset(double x, double y, double scale, DPoint insertPosition)
        {
            Scale(scale);
            Offset(x * scale + insertPosition.x, y * scale + insertPosition.y);
        }
    }
    /// <summary>
    /// Supplies the label text from a distance in inches or from an override.
    /// </summary>
    public class DimensionBase
    {
        public double dist_inches { get; set; } = 9.999;

        public bool drawInches { get; set; }

        public string dim_text_override { get; set; }

        /// <summary>
        /// Any non-null override is returned unchanged, even an empty one. Otherwise the inch value
        /// is shown either as whole millimetres or as inches with up to four decimals.
        /// </summary>
        public string GetDistanceString()
        {
            if (dim_text_override != null)
                return dim_text_override;

            if (!drawInches)
            {
                // The default of 9.999 inches gives 9.999 × 25.4 = 253.9746, which rounds to
                // "254". Math.Round rounds halves to the even number, so 12.5 mm becomes 12.
                return System.Math.Round(dist_inches * 25.4, 0).ToString("####");
            }
            else
            {
                // The # placeholders drop trailing zeros, so 9.999 prints as "9.999" and 2.5 as
                // "2.5".
                return dist_inches.ToString("####.####");
            }
        }
    }

    /// <summary>
    /// An open list of 2D points; null coordinates pass through every transform unchanged and are
    /// drawn as 0.
    /// </summary>
    public class DPolyline : IDEntity, IRotatable
    {
        public List<(double? x, double? y)> Points { get; set; } = new List<(double? x, double? y)>();
        public bool UseHighlightColor { get; set; } = false;
        public LineTypes LineType { get; set; } = LineTypes.Solid;

        /// <summary>
        /// Nullable arithmetic leaves a null coordinate null. The early return only skips a loop
        /// that would change nothing.
        /// </summary>
        public void Offset(double x, double y)
        {
            if (x == 0 && y == 0)
                return;

            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = (Points[i].Item1 + x,
                Points[i].Item2+y);
            }
        }
        public void ScaleThenOffset(double x,double y, double scale,  DPoint insertPosition)
        {
            Scale(scale);
            Offset(x*scale+insertPosition.x, y*scale+insertPosition.y);
        }
        public void Scale(double scale)
        {
            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = (Points[i].Item1 * scale,
                     Points[i].Item2* scale);
            }
        }

        /// <summary>
        /// Scales x and y by separate factors about the origin, so a shape can be stretched along
        /// one axis.
        /// </summary>
        public void Scale(double scale_x, double scale_y)
        {
            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = (Points[i].Item1 * scale_x,
                     Points[i].Item2 * scale_y);
            }
        }

        /// <summary>
        /// Mirrors the points across the y axis and then shifts them right by the largest original
        /// x. For xs 0, 2 and 5 the maximum is 5, negation gives 0, -2 and -5, and the shift gives
        /// 5, 3 and 0, keeping the same span.
        /// </summary>
        public void FlipXAndOffset()
        {
            // The maximum starts at 0 and null xs never compare greater, so if every x is negative
            // or null the shift is 0.
            double? maxX = 0;
            for (int i = 0; i < Points.Count; i++)
            {
                if (Points[i].Item1 > maxX)
                    maxX = Points[i].Item1;
                Points[i] = (-1 * Points[i].Item1, Points[i].Item2);
            }
            Offset(maxX ?? 0, 0);
        }
        public void Rotate180()
        {
            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = (-1*Points[i].Item1,
                     -1* Points[i].Item2);
            }
        }
        /// <summary>
        /// Turns a quarter turn anticlockwise about the origin: (x, y) becomes (-y, x); Rotate270
        /// turns the other way, giving (y, -x).
        /// </summary>
        public void Rotate90()
        {
            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = (-1* Points[i].Item2,
                     Points[i].Item1);
            }
        }
        public void Rotate270()
        {
            for (int i = 0; i < Points.Count; i++)
            {
                Points[i] = ( Points[i].Item2,
                     -1* Points[i].Item1);
            }
        }

        /// <summary>
        /// Appends a copy of the points in reverse order with y negated, mirroring the path across
        /// y = 0 and doubling its length. [(0, 0), (1, 2)] becomes [(0, 0), (1, 2), (1, -2), (0,
        /// 0)]; the reversed order keeps the path continuous at the join.
        /// </summary>
        public void AddVerticalMirror()
        {
            var clone_list = new List<(double?, double?)>();

            for (int i = 0; i < Points.Count; i++)
            {
                clone_list.Add((Points[i].Item1, Points[i].Item2));
            }

            for (int i = Points.Count - 1; i >= 0; i--)
            {
                clone_list.Add((Points[i].Item1, -1 * Points[i].Item2));
            }

            Points = clone_list;
        }

        /// <summary>
        /// Writes every point, in list order, as a vertex of one 2D polyline.
        /// </summary>
        public void DrawEntity(List<DxfEntity> entities)
        {
            DxfPolyline2D polyline = new DxfPolyline2D()
            {
                LineType = DrawingOptions.Style.GetDxfLineType(LineType),
                Color = UseHighlightColor ? DrawingStyle.HighLightColor : EntityColors.ByLayer

            };
            foreach (var (x, y) in Points)
            {
                polyline.Vertices.Add(new DxfVertex2D(x??0, y??0));
            }
            entities.Add(polyline);
        }
    }
}
