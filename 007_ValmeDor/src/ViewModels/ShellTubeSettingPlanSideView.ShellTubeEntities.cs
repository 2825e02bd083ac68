/*
 * Lays out the plan-side view of a shell-and-tube exchanger by adding dimensions, outlines and
 * labels to the component's Entities list. CreateEntities works in inches from the exchanger's
 * datum and converts each value to drawing units with Scale, plus Position. It adds the overall,
 * front-head, centre and rear-head dimensions, then the bundle-removal note. Drawing of the
 * internals and the axial assembly is handed to DrawShellTubeInternals and DrawAxialAssembly. The
 * horizontal outline lines collected in topLines and bottomLines are then extended by the
 * distribution belts and passed to every nozzle on a cylinder, so the nozzles are drawn last.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Drawings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView : DrawingComponent
    {
        public void CreateEntities(ShellTube shellTube)
        {
            // Returning here lets the later FirstOrDefault and LastOrDefault calls on
            // AxialAssembly assume a non-null element.
            if (shellTube.AxialAssembly.Count == 0)
                return;

            // Channel and shell nozzles are merged into one list, which is later filtered for
            // nozzles whose parent is a cylinder.
            List<Nozzle> aggrigatedParts = new List<Nozzle>();
            aggrigatedParts.AddRange(shellTube.ChannelAssembly.Nozzles);
            aggrigatedParts.AddRange(shellTube.ShellAssembly.Nozzles);
            double topProjection = (from x in aggrigatedParts
                                   where x.Orientation == NozzleOrientation.Axial && x.RadialPosition == NozzleRadialPosition.Top
                                   select (x.Projection + x.ParentPart?.CenterlineOffset)).Max() ?? 0;

            double bottomProjection = (from x in aggrigatedParts
                                       where x.Orientation == NozzleOrientation.Axial && x.RadialPosition == NozzleRadialPosition.Bottom
                                       select (x.Projection + x.ParentPart?.CenterlineOffset)).Max() ?? 0;

            // Extension lines reach down toward the shell by this amount. For example, an inside
            // diameter of 40 at Scale 0.05 gives 1.75 - 1.0 = 0.75, so the lines get a length term
            // of -0.75.
            double diameterOffset = 1.75 - (shellTube.ShellAssembly.ShellInsideDiameter / 2) * Scale;

            #region Orientation Dimension
            // The span starts at the first axial part's datum, pulled left by the tallest front
            // axial nozzle, and runs OverallLength to the right.
            DHorizontalDimension orientationDimension = new DHorizontalDimension()
            {
                dist_inches = shellTube.OverallLength ?? 240,
                x1 = (shellTube.AxialAssembly.FirstOrDefault().DatumStart - (shellTube.ChannelAssembly.FrontAxialNozzleMaxHeight)) * Scale + Position.x,
                x2 = (shellTube.AxialAssembly.FirstOrDefault().DatumStart - (shellTube.ChannelAssembly.FrontAxialNozzleMaxHeight) + (shellTube.OverallLength ?? 0)) * Scale + Position.x,

                y = OverallDimYPos,
                x1_line_dist1 = 0.1,
                x1_line_dist2 = -diameterOffset,
                x2_line_dist1 = 0.1,
                x2_line_dist2 = -diameterOffset
            };

            Entities.Add(orientationDimension);
            #endregion Orientation Dimension

            #region Left End Dimension
            // This is the drawn width from the left edge of the assembly, nozzle included, to the
            // front tubesheet. As a result, x1 below reduces to the same point as the overall
            // dimension's x1.
            double leftEndRef = (-shellTube.AxialAssembly.FirstOrDefault().DatumStart + shellTube.Bundle.FrontTubesheet.DatumStart + shellTube.ChannelAssembly.FrontAxialNozzleMaxHeight) * Scale;

            // Spans of 0.35 drawing units or less are too narrow for centred text, so the text is
            // right-aligned. For example, leftEndRef = 0.2 gives Right.
            DHorizontalDimension leftEndDimension = new DHorizontalDimension()
            {
                dist_inches = shellTube.FrontHeadLength ?? 0,
                x1 = -leftEndRef + Position.x + shellTube.Bundle.FrontTubesheet.DatumStart * Scale,
                x2 = Position.x + shellTube.Bundle.FrontTubesheet.DatumStart * Scale,
                y = HeadDimYPos,
                x1_line_dist1 = 0,
                x1_line_dist2 = 0,
                x2_line_dist1 = 0.02,
                x2_line_dist2 = -diameterOffset + 0.2,
                HorizontalAlignment = leftEndRef > 0.35 ? HorizontalAlignment.Center : HorizontalAlignment.Right
            };

            Entities.Add(leftEndDimension);

            // Marks Position.x, the datum origin, as the zero reference.
            Entities.Add(new DVerticalText()
            {
                x = Position.x,
                y = Position.y + 1.15,
                dim_text_override = "0"
            });
            #endregion

            #region Centre Dimension
            // Missing lengths count as 0. For example, 240 - 30 - 20 = 190 inches between the head
            // dimensions.
            double ce = (shellTube.OverallLength ?? 0) - (shellTube.FrontHeadLength ?? 0) - (shellTube.RearHeadLength ?? 0);
            // Starting at leftEndDimension.x2 chains this dimension to the left one without a gap.
            DHorizontalDimension centreLine = new DHorizontalDimension()
            {
                dist_inches = ce,
                x1 = leftEndDimension.x2,
                x2 = ce * Scale + Position.x + shellTube.Bundle.FrontTubesheet.DatumStart * Scale,
                y = HeadDimYPos,
                x1_line_dist1 = 0,
                x1_line_dist2 = 0,
                x2_line_dist1 = 0,
                x2_line_dist2 = -diameterOffset + 0.2
            };

            Entities.Add(centreLine);
            #endregion Centre Dimension

            #region Right End Dimension
            // A null RearHeadLength compares as false, so this dimension is drawn only for a
            // positive rear head length.
            if (shellTube.RearHeadLength > 0)
            {
                double? rightEndLength = shellTube.RearHeadLength * Scale;
                // x1 repeats the centre dimension's end point. x2 extends to the last axial part's
                // end plus the tallest rear axial nozzle.
                DHorizontalDimension rightEndDimension = new DHorizontalDimension()
                {
                    dist_inches = shellTube.RearHeadLength ?? 0,
                    x1 = ce * Scale + Position.x + shellTube.Bundle.FrontTubesheet.DatumStart * Scale,
                    x2 = (shellTube.AxialAssembly.LastOrDefault().DatumEnd + shellTube.ChannelAssembly.RearAxialNozzleMaxHeight) * Scale + Position.x,
                    y = HeadDimYPos,

                    x1_line_dist1 = 0.02,
                    x1_line_dist2 = -diameterOffset + 0.2,

                    x2_line_dist1 = 0.1,
                    x2_line_dist2 = -diameterOffset + 0.2,

                    HorizontalAlignment = rightEndLength > 0.35 ? HorizontalAlignment.Center : HorizontalAlignment.Left
                };

                Entities.Add(rightEndDimension);
            }
            #endregion Right End Dimension

            #region Bundle Removal Clearance
            // The clearance is shown only when the tubesheet is not fixed. It is drawn as a short
            // arrow, 0.14 to the left of the origin, with no text.
            if (!shellTube.IsFixedTubesheet)
            {
                DHorizontalDimension bundleRemovalDimension = new DHorizontalDimension()
                {
                    dim_text_override = "",

                    x1 = Position.x,
                    x2 = Position.x - 0.14,
                    y = BundleRemovalYPos,
                    x1_line_dist1 = 0,
                    x1_line_dist2 = 0,
                    x2_line_dist1 = 0.03,
                    x2_line_dist2 = -0.03,
                    HideRightArrow = true
                };

                Entities.Add(bundleRemovalDimension);

                // The note sits just right of the origin and carries the clearance value, or 0
                // when none is set.
                DHorizontalText bundleRemovalNote = new DHorizontalText()
                {
                    dist_inches = (shellTube.Bundle.BundleRemovalClearance ?? 0),
                    Text = "BUNDLE REMOVAL CLEARANCE",
                    x = Position.x + 0.03,
                    y = BundleRemovalYPos
                };

                Entities.Add(bundleRemovalNote);
            }
            #endregion

            DrawShellTubeInternals(shellTube);

            // Both lists are handed to DrawAxialAssembly. Belt outlines are appended to them
            // below, and every nozzle on a cylinder then receives the full set.
            List<DLine> topLines = new List<DLine>();
            List<DLine> bottomLines = new List<DLine>();
            DrawAxialAssembly(shellTube.AxialAssembly, shellTube.Parts, aggrigatedParts, topLines, bottomLines);

            // Distribution Belts
            foreach (DistributionBelt part in shellTube.ShellAssembly.DistributionBelts.Where(x => x.Type != DistributionBeltType.Impingement))
            {
                // Each start position draws another copy of the same outer cylinder.
                foreach (var datumStart in part.DatumStarts)
                {
                    Cylinder cylinder = part.OuterCylinder;

                    // The rectangle is first built around the origin: half the outside diameter in
                    // y, and the length minus the part inside attached parts in x, or 0 if either
                    // is null. For example, OD 48, length 12, inside 2 and Scale 0.05 give y 1.2
                    // and x2 0.5.
                    DLine top = new DLine()
                    {
                        x1 = 0,
                        y1 = (cylinder.OutsideDiameter ?? 0) / 2,
                        x2 = (cylinder.Length - cylinder.LengthInsideAttachedParts) ?? 0,
                        y2 = (cylinder.OutsideDiameter ?? 0) / 2
                    };
                    top.Scale(Scale);
                    // The bottom and side lines copy coordinates from the already scaled top line,
                    // so they must not be scaled again.
                    DLine bottom = new DLine()
                    {
                        x1 = top.x1,
                        y1 = -1 * top.y1,
                        x2 = top.x2,
                        y2 = -1 * top.y2
                    };

                    DLine left = new DLine()
                    {
                        x1 = top.x1,
                        x2 = top.x1,
                        y1 = top.y1,
                        y2 = bottom.y1
                    };
                    DLine right = new DLine()
                    {
                        x1 = top.x2,
                        x2 = top.x2,
                        y1 = top.y1,
                        y2 = bottom.y1
                    };
                    // All four lines receive the same offset: the belt's datum along x, and the
                    // cylinder's centreline offset along y.
                    left.Offset(Position.x + (datumStart ?? 0) * Scale, Position.y + cylinder.CenterlineOffset * Scale);
                    right.Offset(Position.x + (datumStart ?? 0) * Scale, Position.y + cylinder.CenterlineOffset * Scale);
                    top.Offset(Position.x + (datumStart ?? 0) * Scale, Position.y + cylinder.CenterlineOffset * Scale);
                    bottom.Offset(Position.x + (datumStart ?? 0) * Scale, Position.y + cylinder.CenterlineOffset * Scale);

                    Entities.Add(top);
                    Entities.Add(bottom);
                    Entities.Add(left);
                    Entities.Add(right);

                    // The split is requested with this belt's x range while the lists still hold
                    // only earlier lines. The belt's own outline is therefore not among the lines
                    // being split.
                    DrawingHelpers.SplitHorizontalLines(Entities, topLines, top.x1, top.x2);
                    DrawingHelpers.SplitHorizontalLines(Entities, bottomLines, bottom.x1, bottom.x2);

                    topLines.Add(top);
                    bottomLines.Add(bottom);
                }
            }

            // This loop runs after every belt has been added, so each nozzle sees all the
            // collected outline lines.
            foreach (Nozzle nozzle in aggrigatedParts.Where(x => x.ParentPart is Cylinder))
            {
                DrawNozzle(nozzle, topLines, bottomLines);
            }

            // Nothing is drawn unless a distance is set and the option to draw the centre of
            // gravity is enabled.
            if (shellTube.EmptyCenterOfGravityRefDistance != null && SettingPlanOptions.DrawExchCenterOfGravity)
            {
                // x starts in inches and becomes drawing units through Scale and Offset, while
                // dist_inches keeps the unscaled value. The label's y is then pinned to the
                // centreline.
                CGLabel emptyCg = new CGLabel()
                {
                    x = shellTube.EmptyCenterOfGravityRefDistance ?? 0,
                    y = 0,
                    dist_inches = (double)shellTube.EmptyCenterOfGravityRefDistance
                };
                emptyCg.Scale(Scale);
                emptyCg.Offset(Position.x, Position.y);
                emptyCg.y = Position.y;
                Entities.Add(emptyCg);
            }
        }
    }
}
