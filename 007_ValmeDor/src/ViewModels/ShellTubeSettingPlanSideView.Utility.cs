/*
 * Draws the plan-side outline of a 2:1 elliptical head and, for each saddle, its side profile and
 * a small base-plate detail. GetEllipticalHeadPoly reshapes a template point list into a closed
 * head outline. DrawSaddle first builds the wear plate, rib and base plate in inches, relative to
 * the saddle's axial position and the cylinder's lower edge. It then places them with Scale and
 * Position and labels the saddle FIXED or SLIDING. Last, it draws a base-plate detail near
 * SaddleDetailYPos in fixed local units, mirrored for back saddles, with round holes or slots
 * chosen by IsSliding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Drawings;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView : DrawingComponent
    {
        /// <summary>
        /// The x factor is the curved depth (AxialLength minus StraightFlange) over 10, and the y
        /// factor is OutsideDiameter over 40. Example: OD 40, AxialLength 12, StraightFlange 2
        /// gives factors 1 and 1, so the curve runs from x 2 to 12. A null AxialLength or
        /// StraightFlange makes the x factor 0 and collapses the curve.
        /// </summary>
        internal static DPolyline GetEllipticalHeadPoly(EllipticalHead head, double scale)
        {
            var poly = new DPolyline();
            poly.Points.AddRange(DrawingHelpers.TwoToOneEllipicalHeadPoints);
            poly.Scale(((head.AxialLength - head.StraightFlange) / 10).GetValueOrDefault(), (head.OutsideDiameter ?? 0) / 40); //2:1 head is defined with a major axis length of 40, and flange of 10
            poly.Offset(head.StraightFlange ?? 0, 0);
            // These three points run from the curve's end to x = 0, across to the mirrored height,
            // and back out to x = StraightFlange, so the straight flange shows as the strip
            // between x 0 and the flange length.
            poly.Points.Add((0, poly.Points.Last().Item2));
            poly.Points.Add((0, -poly.Points.Last().Item2));
            poly.Points.Add((head.StraightFlange ?? 0, poly.Points.Last().Item2));
            // The drawing scale is applied last, so every step above works in inches.
            poly.Scale(scale);

            return poly;
        }

        /// <summary>
        /// Adds entities to Entities and passes bottomLines with the wear plate to
        /// DrawingHelpers.SplitHorizontalLine. Saddle values that are null mostly fall back to 0.
        /// </summary>
        private void DrawSaddle(List<DLine> bottomLines, Saddle saddle)
        {
            // These are captured by the local functions below, so C# requires each to be assigned
            // before the first call that reads it. Moving those calls above the assignments near
            // the end will not compile.
            double ribEdgeOffset;
            bool isFrontSaddle;
            double holeRadius;

            var cyl = saddle.ParentCylinder;
            var insideRadius = (cyl.BaseOutsideDiameter ?? 0) / 2;
            var wearWidth = cyl.BaseOutsideDiameter + 2 * saddle.WearPlateThickness_C;
            // The rib's top is the drop length from OptimizerMath for a cylinder whose diameter
            // includes the wear plate on both sides, taken over the base plate length minus one.
            var saddleHeight = OptimizerMath.CylinderIntersectionDropLength(wearWidth ?? 0, saddle.BasePlateLength_A - 1);
            // This is the rise of an arc at WearPlateHalfAngle, in radians, above its lowest
            // point. Example: OD 36, C 0.5, half angle π/3 gives 18.5 × 0.5 = 9.25.
            var totalHeight = ((cyl.BaseOutsideDiameter / 2 + saddle.WearPlateThickness_C) * (1 - Math.Cos(saddle.WearPlateHalfAngle ?? 0))) ?? 0;
            var ribWidth = saddle.RibWidth_G ?? 0;
            var wearWidth2 = saddle.WearPlateWidth_H;
            // The distance is measured below the shell's lower edge rather than the centerline.
            // Example: Projection 30 and VesselOD 36 give 12, so the base plate spans y −12 to −12
            // + J.
            var projection = (saddle.Projection ?? 12) - saddle.VesselOD/2;
            var baseWidth = saddle.BasePlateWidth_F;

            var wearPlatePoly = new DPolyline()
            {
                Points =
                {
                    (-ribWidth / 2, -saddle.WearPlateThickness_C),
                    (-wearWidth2 / 2, -saddle.WearPlateThickness_C),
                    (-wearWidth2 / 2, totalHeight),
                    (wearWidth2 / 2, totalHeight),
                    (wearWidth2 / 2, -saddle.WearPlateThickness_C),
                    (ribWidth / 2, -saddle.WearPlateThickness_C),
                }
            };

            var ribPoly = new DPolyline()
            {
                Points =
                {
                    (ribWidth / 2, saddleHeight),
                    (ribWidth / 2, -projection + saddle.BasePlateThickness_J),
                    (-ribWidth / 2, -projection + saddle.BasePlateThickness_J),
                    (-ribWidth / 2, saddleHeight),
                    (ribWidth / 2, saddleHeight),
                }
            };

            var basePlate = new DPolyline()
            {
                Points =
                {
                    (-baseWidth / 2, -projection + saddle.BasePlateThickness_J),
                    (baseWidth / 2, -projection + saddle.BasePlateThickness_J),
                    (baseWidth / 2, -projection),
                    (-baseWidth / 2, -projection),
                    (-baseWidth / 2, -projection + saddle.BasePlateThickness_J),
                }
            };

            // Each part's local origin becomes x = RefDistance and y = half of BaseOutsideDiameter
            // below the centerline, shifted by CenterlineOffset.
            wearPlatePoly.ScaleThenOffset(saddle.RefDistance ?? 0, -(insideRadius) + cyl.CenterlineOffset, Scale, Position);
            ribPoly.ScaleThenOffset(saddle.RefDistance ?? 0, -(insideRadius) + cyl.CenterlineOffset, Scale, Position);
            basePlate.ScaleThenOffset(saddle.RefDistance ?? 0, -(insideRadius) + cyl.CenterlineOffset, Scale, Position);

            DrawingHelpers.SplitHorizontalLine(Entities, bottomLines, wearPlatePoly);
            Entities.Add(basePlate);
            Entities.Add(wearPlatePoly);
            Entities.Add(ribPoly);

            var label = new VerticalLabel
            {
                x = saddle.RefDistance ?? 0,
                y1 = (-saddle.Projection + cyl.CenterlineOffset) ?? 0,
                Text = saddle.IsSliding ? "SLIDING" : "FIXED",
                dist_inches = OptimizerMath.Abs(saddle.RefDistance) ?? 0,
                ArrowType = ArrowTypes.Closed,
            };
            // y2 is set after scaling and offsetting, so SaddleLabelYPos is already in drawing
            // coordinates, unlike x and y1.
            label.Scale(Scale);
            label.Offset(Position.x, Position.y);
            label.y2 = SaddleLabelYPos;

            Entities.Add(label);

            // Dividing by Scale cancels the Scale applied later in ScaleThenOffset, so the detail
            // is drawn at 0.15 of its local units at any drawing scale.
            double detailViewScale = 0.15 / Scale;
            int ribDistance = 3; //distance between the ribs
            double ribThickness = 0.05;
            // The strip spans −ribWidth/2 to ribWidth/2 + ribEdgeOffset. With the detail values
            // this is −0.4 to 0.45 for a front saddle. It is shifted to −0.45 to 0.4 for a back
            // saddle.
            void drawRib(double yStart)
            {
                var rib = new DPolyline()
                {
                    Points =
                    {
                        (-ribWidth / 2, yStart),
                        (-ribWidth / 2, yStart - ribThickness),
                        (ribWidth / 2 + ribEdgeOffset, yStart - ribThickness),
                        (ribWidth / 2 + ribEdgeOffset, yStart),
                        (-ribWidth / 2, yStart),
                    }
                };
                if(!isFrontSaddle)
                {
                    rib.Offset(-ribEdgeOffset, 0);
                }
                AddSaddleDetailEntity(rib);
            }

            void DrawCircle(double id)
            {
                var circle = new DArc()
                {
                    startAngleRadians = 0,
                    endAngleRadians = Math.PI * 2,
                    radius = holeRadius,
                    x = 0,
                    y = id
                };

                AddSaddleDetailEntity(circle);
            }

            // The slot is two half circles centred at ±2r, joined by lines at ±r. With r = 0.08 it
            // is 0.48 wide and 0.16 tall.
            void DrawSlot(double on)
            {
                var left = new DArc()
                {
                    startAngleRadians = Math.PI / 2,
                    endAngleRadians = Math.PI * 3 / 2,
                    radius = holeRadius,
                    x = -holeRadius * 2,
                    y = on
                };
                AddSaddleDetailEntity(left);

                var right = new DArc()
                {
                    startAngleRadians = Math.PI * 3 / 2,
                    endAngleRadians = Math.PI / 2,
                    radius = holeRadius,
                    x = holeRadius * 2,
                    y = on
                };
                AddSaddleDetailEntity(right);

                var top = new DLine()
                {
                    x1 = -holeRadius * 2,
                    x2 = holeRadius * 2,
                    y1 = holeRadius + on,
                    y2 = holeRadius + on
                };
                AddSaddleDetailEntity(top);

                var bottom = new DLine()
                {
                    x1 = -holeRadius * 2,
                    x2 = holeRadius * 2,
                    y1 = -holeRadius + (on),
                    y2 = -holeRadius + (on)
                };
                AddSaddleDetailEntity(bottom);
            }
            
            //DRAW IN SADDLE COORDINATE, then offset and scale.
            void AddSaddleDetailEntity(IDEntity entity)
            {
                entity.Scale(detailViewScale);
                entity.ScaleThenOffset(saddle.RefDistance ?? 0, SaddleDetailYPos, Scale, Position);
                Entities.Add(entity);
            }

            // This reassigns the captured baseWidth and ribWidth, so the detail drawing and
            // drawRib use these fixed units, not the saddle's real sizes.
            baseWidth = 1;
            ribWidth = 0.8;
            double holeSpacing = 0.8;
            var main = new DPolyline()
            {
                Points =
                {
                    (-baseWidth / 2, 0),
                    (-baseWidth / 2, -ribDistance),
                    (baseWidth / 2, -ribDistance),
                    (baseWidth / 2, 0),
                    (-baseWidth / 2, 0),
                }
            };
            AddSaddleDetailEntity(main);

            isFrontSaddle = saddle.IsFrontSaddle;
            ribEdgeOffset = 0.05;

            // This is a thin vertical strip inset by ribEdgeOffset from the left edge, running y
            // −0.05 to −2.95.
            var overHang = new DPolyline()
            {
                Points =
                {
                    (-baseWidth / 2 + ribEdgeOffset, -ribEdgeOffset),
                    (-baseWidth / 2 + ribEdgeOffset, -ribDistance+ribEdgeOffset),
                    (-baseWidth / 2 + ribEdgeOffset+ribThickness, -ribDistance + ribEdgeOffset),
                    (-baseWidth / 2 + ribEdgeOffset + ribThickness, -ribEdgeOffset),
                    (-baseWidth / 2 + ribEdgeOffset, -ribEdgeOffset),
                }
            };

            if (!isFrontSaddle)
            {
                // The shift is 1 − 0.05 − 0.1 = 0.85, which moves the strip from x −0.45..−0.4 to
                // 0.4..0.45 so it mirrors to the right edge.
                overHang.Offset(baseWidth - ribThickness- 2 * ribEdgeOffset, 0);
            }

            AddSaddleDetailEntity(overHang);

            // The ribs sit at y −0.05..−0.1 and −2.9..−2.95, just inside both ends of the overhang
            // strip.
            drawRib(-ribEdgeOffset);
            drawRib(-ribDistance + ribThickness + ribEdgeOffset);

            // For a front saddle this dimension sits at x −1.6, and for a back saddle at +1.6. The
            // anchor bolt dimension takes the opposite side, so the two never overlap.
            var centerToCenterDimension = new DVerticalDimension()
            {
                x = (isFrontSaddle ? 1 : -1) * (-baseWidth / 2 - 1.1),
                y1 = 0,
                y2 = -ribDistance,
                y1_line_dist1 =  -holeSpacing,
                y1_line_dist2 = holeSpacing,
                y2_line_dist1 = -holeSpacing,
                y2_line_dist2 = holeSpacing,
                IsTextLeftSide = isFrontSaddle,
                dist_inches = saddle.BasePlateLength_A,
                IsTextRotated = false,
            };
            AddSaddleDetailEntity(centerToCenterDimension);

            

            // The hole centres are fixed at 11% and 89% of the drawn length, matching DrawSlot and
            // DrawCircle below. Only the label carries the real bolt distance.
            var anchorBoltHoleSpacing = new DVerticalDimension()
            {
                x = (isFrontSaddle ? 1 : -1) * (baseWidth / 2 + 1.1),
                y1 = -ribDistance * 0.11, // BasePlateHoleCenterDistanceFromRefDistance
                y2 = -ribDistance * 0.89,
                y1_line_dist1 = -holeSpacing,
                y1_line_dist2 = holeSpacing,
                y2_line_dist1 = -holeSpacing,
                y2_line_dist2 = holeSpacing,
                IsTextLeftSide = !isFrontSaddle,
                dist_inches = saddle.DistanceBetweenAnchorBolts ?? 0,
                IsTextRotated = false,
            };
            AddSaddleDetailEntity(anchorBoltHoleSpacing);

            var innerDim = new DSmallHorizontalDimension()
            {
                y = 0.5,
                x1 = -baseWidth / 2,
                x2 = 0,
                x1_line_dist1 = 0.25,
                x2_line_dist1 = 0.25,
                x1_line_dist2 = -0.25,
                x2_line_dist2 = -0.25,
                dist_inches = saddle.AnchorBoltDistanceFromOutsideEdge ?? 0,
                IsTextRight = isFrontSaddle,
            };

            // For a back saddle the dimension moves from −0.5..0 to 0..0.5, measuring from the
            // right edge instead.
            if (!isFrontSaddle)
            {
                innerDim.Offset(baseWidth / 2, 0);
            }
            AddSaddleDetailEntity(innerDim);

            // This is placed half a unit below the plate's far end and labelled with the real base
            // plate width.
            var totalWidth = new DSmallHorizontalDimension()
            {
                y = -ribDistance - 0.5,
                x1 = -baseWidth / 2,
                x2 = baseWidth / 2,
                x1_line_dist1 = 0.25,
                x2_line_dist1 = 0.25,
                x1_line_dist2 = -0.25,
                x2_line_dist2 = -0.25,
                dist_inches = saddle.BasePlateWidth_F,
                IsTextRight = isFrontSaddle,
            };
            AddSaddleDetailEntity(totalWidth);


            // This must be set before DrawSlot or DrawCircle reads it. Sliding saddles get slots,
            // and fixed saddles get round holes, at the same two centres.
            holeRadius = 0.08;
            if (saddle.IsSliding)
            {
                DrawSlot(-ribDistance * 0.11);
                DrawSlot(-ribDistance * 0.89);
            }
            else
            {
                DrawCircle(-ribDistance * 0.11);
                DrawCircle(-ribDistance * 0.89);
            }
        }
    }
}
