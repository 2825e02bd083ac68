/*
 * Turns a shell-and-tube assembly and its nozzle list into the drawing entities of its circular
 * end-on view. CreateEntities first draws each radial nozzle in model units: neck or forging,
 * optional repad, hub, flange and raised face. Each nozzle also gets a mark label and, when
 * off-centre, an offset dimension. It then draws one circle per distinct cylinder diameter, the
 * saddle under the shell cylinder, and the centre lines and projection dimensions around the
 * largest cylinder. Geometry collects in a local list and is scaled and moved by Scale and
 * Position only at the end. Labels and offset dimensions go straight into Entities and read Scale
 * and Position as they are built, so both must be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;
using ValmeDor.Calc.ShellTubeParts;


namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Drawing component whose entities are filled in by CreateEntities; it relies on the inherited
    /// Scale, Position and Entities members.
    /// </summary>
    public class ShellTubeSettingPlanFrontView : DrawingComponent
    {
        /// <summary>
        /// Appends to Entities and never clears it, so a second call adds a second copy of the
        /// view. It returns without drawing when the shell tube has no axial assembly, or when no
        /// nozzle is both radial and of a service other than UT.
        /// </summary>
        public void CreateEntities(ShellTube shellTube, List<CodePart> assembly, List<Nozzle> nozzles)
        {
            if (shellTube.AxialAssembly.Count == 0 || nozzles.Count(x => x.Orientation == NozzleOrientation.Radial && x.Service != NozzleService.UT) == 0)
            {
                return;
            }


            // Holds geometry in unscaled model units; the loop at the end of the method scales and
            // positions all of it at once.
            var newEntities = new List<IDEntity>();

            // Shifts an entity vertically, normally by a cylinder's centreline offset, before
            // queuing it for the final scale-and-position pass.
            void AddAndOffsetEntity(IDEntity entity, double offsety)
            {
                entity.Offset(0, offsety);
                newEntities.Add(entity);
            }

            // Set only when the shell cylinder is drawn and has a saddle; the projection dimension
            // near the end reads it.
            Saddle saddle = null;

            // Labels already placed at a spot, so later nozzles at the same spot add their mark to
            // the existing label instead of stacking a new one.
            var existingVerticalLabels = new List<VerticalLabel>();
            var existingHorizontalLabels = new List<HorizontalLabel>();

            // Skips UT, UT sleeve and UT tap services, nozzles without a parent part, and axial
            // nozzles, leaving the ones that show around the circle in this view.
            foreach (var nozzle in nozzles.Where(x => x.Service != NozzleService.UT && x.Service != NozzleService.UTSleeve && x.Service != NozzleService.UTTap && x.ParentPart != null && x.Orientation != NozzleOrientation.Axial))
            {
                Cylinder cylinder = nozzle.ParentCylinder;
                // A nozzle with no parent cylinder is drawn as if on a zero radius, so its
                // geometry starts at the view centre.
                double cylinderRadius = (cylinder?.OutsideDiameter) / 2 ?? 0;

                // Each part is built pointing straight up with its base at the shell surface, then
                // moved into place. Top shifts it sideways by Offset and up by the radius. East
                // and West are rotated and pushed out by the radius, with Offset applied along y.
                // Bottom is turned 180 degrees and pushed down. YOffset is added to y in every
                // case.
                void RotateOffsetAdd(DPolyline poly)
                {
                    if (nozzle.RadialPosition == NozzleRadialPosition.Top)
                    {
                        poly.Offset(nozzle.Offset ?? 0, cylinderRadius + nozzle.YOffset);
                    }

                    if (nozzle.RadialPosition == NozzleRadialPosition.East)
                    {
                        poly.Rotate90();
                        poly.Offset(-cylinderRadius, nozzle.YOffset + (nozzle.Offset ?? 0));
                    }

                    if (nozzle.RadialPosition == NozzleRadialPosition.West)
                    {
                        poly.Rotate270();
                        poly.Offset(cylinderRadius, nozzle.YOffset + (nozzle.Offset ?? 0));
                    }

                    if (nozzle.RadialPosition == NozzleRadialPosition.Bottom)
                    {
                        poly.Rotate180();
                        poly.Offset((nozzle.Offset ?? 0), -cylinderRadius + nozzle.YOffset);
                    }

                    newEntities.Add(poly);
                }

                // A nozzle without a repad gets zero thickness and width, so the later repad
                // arithmetic drops out.
                double repadThickness = nozzle.Repad?.Thickness ?? 0;
                double repadWidth = nozzle.Repad?.Width ?? 0;
                // Any null in these nullable chains falls back to a default (8 for the neck OD and
                // flange base height) so the profile can still be drawn.
                double nozzleOD = nozzle.Neck.BaseOutsideDiameter ?? 8;
                // Worked example: HeightAboveVessel 10, flange MaximumThickness 3, HubLength 2 and
                // repad 0.5 give 7, then 5, then a neck top of 4.5 before the repad lift.
                double? exitShellCenterlineOffset = nozzle.HeightAboveVessel - nozzle.Flange.MaximumThickness;
                double? flangeBottomTop = exitShellCenterlineOffset - nozzle.Flange.HubLength;
                double flangeBottomHeight = (flangeBottomTop - repadThickness) ?? 8;
                // The neck runs below the shell surface by the drop lengths, which differ left and
                // right for an off-centre nozzle. With a positive Offset the left wall uses
                // MinDropLength and the right wall MaxDropLength; otherwise they are reversed.
                double flangeNozzleExitShell = nozzle.Offset > 0 ? nozzle.MinDropLength ?? 0 : nozzle.MaxDropLength ?? 0;
                double flangeinternalExitShell = nozzle.Offset > 0 ? nozzle.MaxDropLength ?? 0 : nozzle.MinDropLength ?? 0;
                // West is drawn through a 270-degree rotation, so the two walls are swapped to
                // keep each drop length on the intended side.
                if (nozzle.RadialPosition == NozzleRadialPosition.West)
                {
                    (flangeNozzleExitShell, flangeinternalExitShell) = (flangeinternalExitShell, flangeNozzleExitShell);
                }

                var poly = new DPolyline();

                // A plain neck is an open four-point outline: down the left wall, across the top,
                // down the right wall.
                if (nozzle.NozzleForging == null)
                {
                    poly.Points = new List<(double? x, double? y)>()
                    {
                        (-nozzleOD/2, -flangeNozzleExitShell),
                        (-nozzleOD/2, flangeBottomHeight),
                        (nozzleOD/2, flangeBottomHeight),
                        (nozzleOD/2, -flangeinternalExitShell)
                    };
                }
                else
                {
                    // A forging has no separate hub, so its base height leaves out the HubLength.
                    // With the example numbers it becomes 7 - 0.5 = 6.5 instead of 4.5.
                    exitShellCenterlineOffset = nozzle.HeightAboveVessel - nozzle.Flange.MaximumThickness;
                    flangeBottomHeight = (exitShellCenterlineOffset - repadThickness) ?? 8;

                    double excessExitShell = nozzle.NozzleForging.OutsideDiameterAtFlange ?? 6;

                    double bevelLength = nozzle.NozzleForging.NeckBevelLength ?? 1;
                    double nutLengthAtNeck = nozzle.NozzleForging.NutLengthAtNeck ?? 1;

                    // From the neck OD the wall bevels out over bevelLength to the forging's OD at
                    // the flange, then runs straight for nutLengthAtNeck up to flangeBottomHeight.
                    poly.Points = new List<(double? x, double? y)>()
                    {
                        (-nozzleOD/2, -flangeNozzleExitShell),
                        (-nozzleOD/2, flangeBottomHeight - bevelLength - nutLengthAtNeck),
                        (-excessExitShell/2, flangeBottomHeight - nutLengthAtNeck),
                        (-excessExitShell/2, flangeBottomHeight),
                        (excessExitShell/2, flangeBottomHeight),
                        (excessExitShell/2, flangeBottomHeight - nutLengthAtNeck),
                        (nozzleOD/2,flangeBottomHeight - bevelLength - nutLengthAtNeck),
                        (nozzleOD/2, -flangeinternalExitShell)
                    };
                }

                // Lifts the whole neck by the repad thickness, giving back what was subtracted
                // from flangeBottomHeight. The example top returns to 5 (or 7 for a forging).
                poly.Offset(0, repadThickness);

                RotateOffsetAdd(poly);

                if (nozzle.Repad != null)
                {
                    // Bottom and West flip the sign of the offset so the neck edges are measured
                    // in the same frame as for Top before the angles are turned.
                    int sign = nozzle.RadialPosition == NozzleRadialPosition.Bottom || nozzle.RadialPosition == NozzleRadialPosition.West ? -1 : 1;

                    double leftBase = sign * (nozzle.Offset ?? 0) - nozzleOD / 2;
                    double rightBase = sign * (nozzle.Offset ?? 0) + nozzleOD / 2;
                    // Converts the repad width on each side into an angle on the repad's outer
                    // radius (arc length divided by radius).
                    double repadAngle = repadWidth / (cylinderRadius + repadThickness);
                    // Asin of an edge position over the radius gives its angle from vertical;
                    // subtracting that from π/2 gives a standard polar angle. Example: radius 20,
                    // edges ±2, width 4 gives 0.2 rad extra per side, so the arc spans about 1.271
                    // to 1.871 rad.
                    double startAngle = -Math.Asin(rightBase / (cylinderRadius + repadThickness)) + Math.PI / 2 - repadAngle;
                    double endAngle = -Math.Asin(leftBase / (cylinderRadius + repadThickness)) + Math.PI / 2 + repadAngle;

                    // The Top-based angles are then turned a half turn for Bottom and a quarter
                    // turn for West and East.
                    if (nozzle.RadialPosition == NozzleRadialPosition.Bottom)
                    {
                        startAngle += Math.PI;
                        endAngle += Math.PI;
                    }

                    if (nozzle.RadialPosition == NozzleRadialPosition.West)
                    {
                        startAngle -= Math.PI / 2;
                        endAngle -= Math.PI / 2;
                    }

                    if (nozzle.RadialPosition == NozzleRadialPosition.East)
                    {
                        startAngle += Math.PI / 2;
                        endAngle += Math.PI / 2;
                    }

                    // The repad is drawn as an arc on the outer radius, closed by two radial end
                    // lines from the shell surface. It is centred at the view origin and shifted
                    // only by YOffset.
                    var arc = new DArc()
                    {
                        radius = cylinderRadius + repadThickness,
                        startAngleRadians = startAngle,
                        endAngleRadians = endAngle,
                        x = 0, 
                        y = 0,
                    };

                    var ln1 = DLine.CreateUsingPolarCoordinates(startAngle, cylinderRadius, cylinderRadius + repadThickness);
                    var ln2 = DLine.CreateUsingPolarCoordinates(endAngle, cylinderRadius, cylinderRadius + repadThickness);

                    arc.Offset(0, nozzle.YOffset);
                    ln1.Offset(0, nozzle.YOffset);
                    ln2.Offset(0, nozzle.YOffset);


                    newEntities.Add(ln1);
                    newEntities.Add(ln2);
                    newEntities.Add(arc);
                }

                // Height where the flange ring starts. For a plain neck that is above the hub; for
                // a forging it is directly on the forging top. Both example cases give 7.
                double flangeHubStart = nozzle.NozzleForging != null ? flangeBottomHeight + repadThickness : flangeBottomHeight + repadThickness + (nozzle.Flange.HubLength ?? 0);


                // The hub is a trapezoid that widens from the neck wall by g1New on each side up
                // to the flange; forgings carry this shape themselves.
                if (nozzle.NozzleForging == null)
                {
                    var poly3 = new DPolyline()
                    {
                        Points = { (-nozzleOD / 2, flangeBottomHeight + repadThickness),
                            (-nozzleOD / 2 - (nozzle.Flange.g1New ?? 0), flangeHubStart),
                            (nozzleOD / 2 + (nozzle.Flange.g1New ?? 0), flangeHubStart),
                            (nozzleOD / 2, flangeBottomHeight + repadThickness),
                        }
                    };

                    RotateOffsetAdd(poly3);
                }

                // Closed rectangle for the flange ring, OutsideDiameter wide and
                // ThicknessAtBolting tall, sitting on flangeHubStart.
                var poly2 = new DPolyline();

                poly2.Points.Add((-(nozzle.Flange.OutsideDiameter ?? 0) / 2, flangeHubStart));
                poly2.Points.Add((-(nozzle.Flange.OutsideDiameter ?? 0) / 2, flangeHubStart + (nozzle.Flange.ThicknessAtBolting ?? 0)));
                poly2.Points.Add(((nozzle.Flange.OutsideDiameter ?? 0) / 2, flangeHubStart + (nozzle.Flange.ThicknessAtBolting ?? 0)));
                poly2.Points.Add(((nozzle.Flange.OutsideDiameter ?? 0) / 2, flangeHubStart));
                poly2.Points.Add((-(nozzle.Flange.OutsideDiameter ?? 0) / 2, flangeHubStart));
                RotateOffsetAdd(poly2);

                // Only raised-face flanges get the extra open rectangle of RecessDiameter by
                // RecessDepth on top of the flange.
                if (nozzle.Flange.Facing == FlangeFacing.FaceToFaceRaised)
                {
                    var poly4 = new DPolyline();

                    poly4.Points.Add((-(nozzle.Flange.RecessDiameter ?? 0) / 2, flangeHubStart + (nozzle.Flange.ThicknessAtBolting ?? 0)));
                    poly4.Points.Add((-(nozzle.Flange.RecessDiameter ?? 0) / 2, flangeHubStart + (nozzle.Flange.ThicknessAtBolting ?? 0) + nozzle.Flange.RecessDepth));
                    poly4.Points.Add(((nozzle.Flange.RecessDiameter ?? 0) / 2, flangeHubStart + (nozzle.Flange.ThicknessAtBolting ?? 0) + nozzle.Flange.RecessDepth));
                    poly4.Points.Add(((nozzle.Flange.RecessDiameter ?? 0) / 2, flangeHubStart + (nozzle.Flange.ThicknessAtBolting ?? 0)));
                    RotateOffsetAdd(poly4);
                }



                // Top and Bottom marks use a vertical leader at the nozzle's offset. After
                // scaling, y1 and y2 are reset to a fixed 0.3 to 0.65 drawing units from the
                // scaled centreline, above for Top and below for Bottom, so leader length does not
                // change with Scale.
                if (nozzle.RadialPosition == NozzleRadialPosition.Top || nozzle.RadialPosition == NozzleRadialPosition.Bottom)
                {
                    var label = new VerticalLabel()
                    {
                        x = nozzle.Offset ?? 0,
                        y1 = 0 + nozzle.ParentPart.CenterlineOffset,
                        Text = nozzle.Mark,
                        dim_text_override = "",
                        ArrowType = ArrowTypes.Single
                    };

                    label.Scale(Scale);
                    label.Offset(Position.x, Position.y);
                    label.y1 = (nozzle.RadialPosition == NozzleRadialPosition.Top ? .3 : -.3) + Position.y + nozzle.ParentPart.CenterlineOffset * Scale;
                    label.y2 = (nozzle.RadialPosition == NozzleRadialPosition.Top ? .65 : -.65) + Position.y + nozzle.ParentPart.CenterlineOffset * Scale;

                    // Match is by exact double equality of x and y1, so only nozzles that land on
                    // the same scaled spot share one label, e.g. "N1, N2".
                    var existing = existingVerticalLabels.FirstOrDefault(lab => lab.x == label.x && lab.y1 == label.y1);

                    if (existing == null)
                    {
                        Entities.Add(label);
                        existingVerticalLabels.Add(label);
                    }
                    else
                    {
                        existing.Text += $", {label.Text}";
                    }
                }

                // East and West marks use a horizontal leader at the offset height. x1 and x2 are
                // set to fixed drawing-unit distances from Position.x, positive for West and
                // negative for East.
                if (nozzle.RadialPosition == NozzleRadialPosition.East || nozzle.RadialPosition == NozzleRadialPosition.West)
                {
                    var label = new HorizontalLabel()
                    {
                        y = (nozzle.Offset + nozzle.ParentPart.CenterlineOffset) ?? 0,
                        x1 = 0,
                        Text = nozzle.Mark,
                        dim_text_override = "",
                        ArrowType = ArrowTypes.Single
                    };


                    label.Scale(Scale);
                    label.Offset(Position.x, Position.y);
                    label.x1 = (nozzle.RadialPosition == NozzleRadialPosition.West ? .3 : -.3) + Position.x;
                    label.x2 = (nozzle.RadialPosition == NozzleRadialPosition.West ? .65 : -.65) + Position.x;


                    var existing = existingHorizontalLabels.FirstOrDefault(lab => lab.y == label.y && lab.x1 == label.x1);

                    if (existing == null)
                    {
                        Entities.Add(label);
                        existingHorizontalLabels.Add(label);
                    }
                    else
                    {
                        existing.Text += $", {label.Text}";
                    }
                }

                // Offset is nullable, so a null Offset also passes this check and gets a dimension
                // whose both ends sit at 0.
                if (nozzle.Offset != 0)
                {
                    // Top and Bottom nozzles get a horizontal dimension from the centre line to
                    // the offset, set at a fixed 0.56 drawing units above or below Position.
                    if (nozzle.RadialPosition == NozzleRadialPosition.Top || nozzle.RadialPosition == NozzleRadialPosition.Bottom)
                    {
                        var dim3 = new DSmallHorizontalDimension();

                        dim3.x1 = 0;
                        dim3.x2 = nozzle.Offset ?? 0;
                        dim3.dist_inches = Math.Abs(nozzle.Offset ?? 0);
                        dim3.x1_line_dist1 = 0;
                        dim3.x1_line_dist2 = 0;
                        dim3.x2_line_dist1 = 0;
                        dim3.x2_line_dist2 = 0;

                        dim3.Scale(Scale);
                        dim3.Offset(Position.x, Position.y);
                        dim3.y = nozzle.RadialPosition == NozzleRadialPosition.Top ? .56 + Position.y : -.56 + Position.y;
                        Entities.Add(dim3);
                    }
                    else
                    {
                        // East and West nozzles get a vertical dimension instead. Its first
                        // extension line is set by the side, and it is shifted by the scaled
                        // YOffset so it lines up with the nozzle.
                        var dim3 = new DSmallVerticalDimension();

                        dim3.y1 = 0;
                        dim3.y2 = nozzle.Offset ?? 0;
                        dim3.dist_inches = Math.Abs(nozzle.Offset ?? 0);
                        dim3.y1_line_dist1 = nozzle.RadialPosition == NozzleRadialPosition.West ? 1 : -1;
                        dim3.y1_line_dist2 = nozzle.RadialPosition == NozzleRadialPosition.West ? -10 : 10;
                        dim3.y2_line_dist1 = 0;
                        dim3.y2_line_dist2 = 0;

                        dim3.Scale(Scale);
                        dim3.Offset(Position.x, Position.y + (nozzle.YOffset * Scale));
                        dim3.x = nozzle.RadialPosition == NozzleRadialPosition.West ? .56 + Position.x : -.56 + Position.x;
                        Entities.Add(dim3);
                    }
                }
            }

            // Distribution belt outer cylinders are added to the assembly cylinders so they are
            // drawn as circles too.
            var cylinders = assembly
                .OfType<Cylinder>()
                .ToList();

            cylinders.AddRange(nozzles.Where(x => x.DistributionBelt != null).Select(x => x.DistributionBelt.OuterCylinder));

            // Cylinders are grouped by outside diameter only, so equal diameters give one circle
            // even if their centreline offsets differ. The shell cylinder is kept when present so
            // the saddle check below can still match it.
            cylinders = cylinders
                .GroupBy(x => x.OutsideDiameter)
                .Select(x => x.FirstOrDefault(c => c == shellTube.ShellAssembly.Cylinder) ?? x.FirstOrDefault())
                .ToList();

            foreach (var cylinder in cylinders)
            {
                var od = (cylinder.OutsideDiameter ?? 0)/2;
                var cylinder3 = new DCircle()
                {
                    radius = od,
                    x = 0,
                    y = cylinder.CenterlineOffset
                };

                newEntities.Add(cylinder3);

                // Only the shell cylinder gets a saddle, and only the first Saddle among the shell
                // assembly parts is drawn.
                if (cylinder == shellTube.ShellAssembly.Cylinder)
                {
                    saddle = shellTube.ShellAssembly.Parts.OfType<Saddle>().FirstOrDefault();

                    if (saddle != null)
                    {
                        // The saddle seat is the shell OD plus the wear plate on both sides. The
                        // chord passed in is BasePlateLength_A - 1 because the two web lines below
                        // sit 0.5 inside each end of the base plate.
                        var seatWidth = cylinder.OutsideDiameter + 2 * saddle.WearPlateThickness_C;
                        var dropLength = OptimizerMath.CylinderIntersectionDropLength((seatWidth ?? 0), saddle.BasePlateLength_A - 1);
                        // The base plate is drawn with its underside at -Projection from the
                        // cylinder centre, falling back to 8 when Projection is null.
                        var bottomOffsetPlateTop = saddle.Projection ?? 8;

                        var baseplate = new DPolyline()
                        {
                            Points =
                            {
                                (-saddle.BasePlateLength_A / 2, -bottomOffsetPlateTop),
                                (-saddle.BasePlateLength_A / 2, -bottomOffsetPlateTop + saddle.BasePlateThickness_J),
                                (saddle.BasePlateLength_A / 2, -bottomOffsetPlateTop + saddle.BasePlateThickness_J),
                                (saddle.BasePlateLength_A / 2, -bottomOffsetPlateTop),
                                (-saddle.BasePlateLength_A / 2, -bottomOffsetPlateTop)
                            }
                        };

                        // Each web line rises from the top of the base plate to the wear plate
                        // bottom plus dropLength.
                        var line1 = new DLine
                        {
                            x1 = -saddle.BasePlateLength_A / 2 + 0.5,
                            x2 = -saddle.BasePlateLength_A / 2 + 0.5,
                            y1 = -bottomOffsetPlateTop + saddle.BasePlateThickness_J,
                            y2 = -saddle.VesselOD / 2 - saddle.WearPlateThickness_C + dropLength,
                        };

                        var line2 = new DLine
                        {
                            x1 = saddle.BasePlateLength_A / 2 - 0.5,
                            x2 = saddle.BasePlateLength_A / 2 - 0.5,
                            y1 = -bottomOffsetPlateTop + saddle.BasePlateThickness_J,
                            y2 = -saddle.VesselOD / 2 - saddle.WearPlateThickness_C + dropLength,
                        };

                        AddAndOffsetEntity(line1, cylinder.CenterlineOffset);
                        AddAndOffsetEntity(line2, cylinder.CenterlineOffset);
                        AddAndOffsetEntity(baseplate, cylinder.CenterlineOffset);

                        // The wear plate arc is centred on straight down (-π/2) and spans
                        // WearPlateHalfAngle each side, closed by radial lines from the shell
                        // surface outward by WearPlateThickness_C.
                        var addAngle = saddle.WearPlateHalfAngle ?? 0;
                        var arc = new DArc()
                        {
                            radius = od + saddle.WearPlateThickness_C,
                            startAngleRadians = -addAngle - Math.PI/2,
                            endAngleRadians = addAngle - Math.PI/2,
                            x = 0,
                            y = 0,
                        };

                        var ln1 = DLine.CreateUsingPolarCoordinates(-addAngle - Math.PI/2, od, od + saddle.WearPlateThickness_C);
                        var ln2 = DLine.CreateUsingPolarCoordinates(addAngle - Math.PI/2, od, od + saddle.WearPlateThickness_C);

                        AddAndOffsetEntity(ln1, cylinder.CenterlineOffset);
                        AddAndOffsetEntity(ln2, cylinder.CenterlineOffset);
                        AddAndOffsetEntity(arc, cylinder.CenterlineOffset);
                    }
                }
            }



            // Centre lines and projection dimensions are built around the largest-diameter
            // assembly cylinder; distribution belts are not considered here.
            var planDims = new List<IDEntity>();
            var outerCylinder = assembly.OfType<Cylinder>().OrderByDescending(x => x.OutsideDiameter).FirstOrDefault();
            if (outerCylinder != null)
            {
                // Max over a nullable selector returns null when a side has no radial nozzles; the
                // null checks below use that to tell which sides are occupied.
                var northDistance = nozzles.Where(x => x.RadialPosition == NozzleRadialPosition.Top && x.Orientation == NozzleOrientation.Radial).Max(x => x.Projection);
                var southDistance = nozzles.Where(x => x.RadialPosition == NozzleRadialPosition.Bottom && x.Orientation == NozzleOrientation.Radial).Max(x => x.Projection);
                var westDistance = nozzles.Where(x => x.RadialPosition == NozzleRadialPosition.West && x.Orientation == NozzleOrientation.Radial).Max(x => x.Projection);
                var eastDistance =  nozzles.Where(x => x.RadialPosition == NozzleRadialPosition.East && x.Orientation == NozzleOrientation.Radial).Max(x => x.Projection);

                // Lengths for the centre-line arms: 1.2 times the longest projection on the chosen
                // sides, or 0.7 times the outer diameter. The up and right arms use the north and
                // south values; the down and left arms use the west and south values.
                var centeredLength = OptimizerMath.Max((northDistance * 1.2), (southDistance * 1.2), outerCylinder.OutsideDiameter * .7);
                var nonCenteredLength = OptimizerMath.Max((westDistance * 1.2), (southDistance * 1.2), outerCylinder.OutsideDiameter * .7);
                var outerDiameterRadius = (outerCylinder.OutsideDiameter ?? 0) / 2;

                // Short centre cross of ±0.2 radius, then four arms starting at 0.35 radius and
                // reaching out to the computed lengths.
                planDims.Add(new DLine() { x1 = outerDiameterRadius * 0.2, x2 = -outerDiameterRadius * 0.2, y1 = 0, y2 = 0 });
                planDims.Add(new DLine() { y1 = outerDiameterRadius * 0.2, y2 = -outerDiameterRadius * 0.2, x1 = 0, x2 = 0 });

                planDims.Add(new DLine() { x1 = 0, x2 = 0, y1 = outerDiameterRadius * 0.35, y2 = centeredLength });
                planDims.Add(new DLine() { y1 = 0, y2 = 0, x1 = outerDiameterRadius * 0.35, x2 = centeredLength });

                planDims.Add(new DLine() { x1 = 0, x2 = 0, y1 = -outerDiameterRadius * 0.35, y2 = -nonCenteredLength });
                planDims.Add(new DLine() { y1 = 0, y2 = 0, x1 = -outerDiameterRadius * 0.35, x2 = -nonCenteredLength });

                // North and south projection dimensions go to the right of the centre when there
                // are no West nozzles and to the left otherwise. Each has a leader line from the
                // centre at the projected height.
                if (northDistance != null)
                {
                    planDims.Add(new DLine() { x1 = centeredLength * (westDistance == null ? 1 : -1), x2 = 0, y1 = northDistance.Value, y2 = northDistance.Value });
                    planDims.Add(new DVerticalDimension() { dim_text_override = "Project.", x = centeredLength * .95 * (westDistance == null ? 1 : -1), y1 = 0, y2 = northDistance.Value });
                }
                if (southDistance != null)
                {
                    planDims.Add(new DLine() { x1 = centeredLength * (westDistance == null ? 1 : -1), x2 = 0, y1 = -southDistance.Value, y2 = -southDistance.Value });
                    planDims.Add(new DVerticalDimension() { dim_text_override = "Project.", x = centeredLength * .95 * (westDistance == null ? 1 : -1), y1 = 0, y2 = -southDistance.Value });
                }

                // The shell projection is the saddle's Projection, so this dimension appears only
                // when a saddle was drawn.
                var shellProjection = saddle?.Projection;
                
                if( shellProjection != null)
                {
                    // Its horizontal placement depends on which of the West and East sides hold
                    // nozzles. When both do, it is placed near the centre with no leader line.
                    if (westDistance == null && eastDistance == null)
                    {
                        planDims.Add(new DLine() { x1 = -centeredLength, x2 = 0, y1 = -shellProjection.Value, y2 = -shellProjection.Value });
                        planDims.Add(new DVerticalDimension() { dist_inches = shellProjection.Value, x = -centeredLength * .95, y1 = 0, y2 = -shellProjection.Value });
                    }
                    else if (westDistance != null && eastDistance == null)
                    {
                        planDims.Add(new DLine() { x1 = 0, x2 = -(outerCylinder.OutsideDiameter ?? 0) * .6-.1, y1 = -shellProjection.Value, y2 = -shellProjection.Value });
                        planDims.Add(new DVerticalDimension() { dist_inches = shellProjection.Value, x = -(outerCylinder.OutsideDiameter ?? 0) * .6, y1 = 0, y2 = -shellProjection.Value });
                    }
                    else if (westDistance == null && eastDistance != null)
                    {
                        planDims.Add(new DLine() { x1 = 0, x2 = (outerCylinder.OutsideDiameter ?? 0)*.7, y1 = -shellProjection.Value, y2 = -shellProjection.Value });
                        planDims.Add(new DVerticalDimension() { dist_inches = shellProjection.Value, x = (outerCylinder.OutsideDiameter ?? 0) * .7+.1, y1 = 0, y2 = -shellProjection.Value });
                    }
                    else
                    {
                        planDims.Add(new DVerticalDimension() { dist_inches = shellProjection.Value, x = -centeredLength * .08, y1 = 0, y2 = -shellProjection.Value });
                    }
                }

                // Plan dimensions are built about the origin and moved to the outer cylinder's
                // centreline before joining the final pass.
                foreach (var dim in planDims)
                {
                    dim.Offset(0, outerCylinder.CenterlineOffset);
                    newEntities.Add(dim);
                }

                
            }

            // Scale is applied before Position, so model-unit geometry is scaled about the origin
            // and then moved to the component's place on the sheet.
            foreach (var ent in newEntities)
            {
                ent.Scale(Scale);
                ent.Offset(Position.x, Position.y);

                Entities.Add(ent);
            }
        }
    }
}
