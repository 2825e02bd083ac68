/*
 * Adds the side-view geometry of column internals and nozzles to the drawing's Entities. Each item
 * is built in model units, then passed through ScaleThenOffset with the view's Scale and Position.
 * Packed beds become a boxed cross, laid along x from the section's DatumStart and centred on y =
 * 0. Tray stacks become staggered vertical tray lines with optional weir and downcomer ticks, also
 * laid along x from DatumStart about y = 0. Nozzles are filtered by service and assembly
 * membership, and each remaining location goes to a perpendicular or parallel drawing helper
 * depending on its radial position.
 */
using ValmeDor.Calc;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView : Drawings.DrawingComponent
    {
        /// <summary>
        /// The two type checks are independent, and an internal that is neither a packed nor a
        /// trayed section adds nothing.
        /// </summary>
        private void DrawVesselInternal(ColumnInternal columnInternal)
        {
            if (columnInternal is PackedSection packedSection)
            {
                // Closed rectangle BedHeightInput long along the axis and BedDiameter tall, closed
                // by repeating (0, 0). Unlike the DLine endpoints below, these coordinates are not
                // defaulted to 0 when a dimension is null.
                var bottomLine = new Drawings.DPolyline
                {
                    UseHighlightColor = true,
                    Points = new List<(double?x, double?y)>
                    {
                        (0, 0),
                        (0, packedSection.BedDiameter),
                        (packedSection.BedHeightInput, packedSection.BedDiameter),
                        (packedSection.BedHeightInput, 0),
                        (0, 0),
                    }
                };
                // Moves the bed so it starts at DatumStart and its mid-height sits on y = 0; for
                // BedDiameter 2 the y offset is -1, and a null diameter gives an offset of 0.
                bottomLine.ScaleThenOffset(packedSection.DatumStart, (-packedSection.BedDiameter ?? 0) / 2, Scale, Position);
                Entities.Add(bottomLine);

                // The two diagonals of the box, from (0, 0) to (H, D) and from (0, D) to (H, 0),
                // draw an X across the bed.
                var topLine = new Drawings.DLine()
                {
                    x1 = 0,
                    x2 = packedSection.BedHeightInput ?? 0,
                    y1 = 0,
                    y2 = packedSection.BedDiameter ?? 0,
                    UseHighlightColor = true,
                };
                var bottomLine1 = new Drawings.DLine()
                {
                    x1 = 0,
                    x2 = packedSection.BedHeightInput ?? 0,
                    y1 = packedSection.BedDiameter ?? 0,
                    y2 = 0,
                    UseHighlightColor = true,
                };

                // Same offset as the rectangle so the diagonals meet its corners.
                topLine.ScaleThenOffset(packedSection.DatumStart, (-packedSection.BedDiameter ?? 0) / 2, Scale, Position);
                bottomLine1.ScaleThenOffset(packedSection.DatumStart, (-packedSection.BedDiameter ?? 0) / 2, Scale, Position);

                Entities.Add(topLine);
                Entities.Add(bottomLine1);
            }

            if (columnInternal is TrayedSection trayedSection)
            {
                var sideVLines = new List<Drawings.DLine>();
                // Tray lines are built with absolute x, starting at DatumStart and moving one
                // TraySpacing per tray, which is why the final ScaleThenOffset uses a zero offset.
                double localX = trayedSection.DatumStart;

                // trayAreaWidth is 20% of TrayDiameter, the weir tick reaches 20% of TraySpacing
                // past the tray and the downcomer tick 75% back; with D = 2 and S = 1 these are
                // 0.4, 0.2 and 0.75.
                double widthPercent = 0.2;
                double trayAreaWidth = (trayedSection.TrayDiameter ?? 0) * widthPercent;

                widthPercent = 0.2;
                var trayWeirHeight = (trayedSection.TraySpacing ?? 0) * widthPercent;

                widthPercent = 0.75;
                var downcomerLength = (trayedSection.TraySpacing ?? 0) * widthPercent;

                // Adds a horizontal tick at the y2 end of the last tray line in the list, plus its
                // y1 end when addToBothSides is set, spanning from downcomerLength before the
                // tray's x to trayWeirHeight after it. It must be called straight after a tray
                // line is added because it reads the last entry. It adds nothing when the list is
                // empty or ShowTrayWeirAndDowncomers is off.
                void AddWierAndDowncomerLine(bool addToBothSides)
                {
                    var latestAddedTrayLine = sideVLines.LastOrDefault();
                    if (latestAddedTrayLine == null || !ShowTrayWeirAndDowncomers)
                        return;

                    sideVLines.Add(new Drawings.DLine
                    {
                        x1 = latestAddedTrayLine.x1 - downcomerLength,
                        x2 = latestAddedTrayLine.x2 + trayWeirHeight,
                        y1 = latestAddedTrayLine.y2,
                        y2 = latestAddedTrayLine.y2,
                    });

                    if (addToBothSides)
                    {
                        sideVLines.Add(new Drawings.DLine
                        {
                            x1 = latestAddedTrayLine.x1 - downcomerLength,
                            x2 = latestAddedTrayLine.x2 + trayWeirHeight,
                            y1 = latestAddedTrayLine.y1,
                            y2 = latestAddedTrayLine.y1,
                        });
                    }
                }
                
                // Odd and even trays leave their gaps on opposite sides, so neighbours are
                // staggered: with D = 2, a single-pass even tray runs from -1 to 0.6 and the next
                // odd tray from 1 to -0.6. TrayPasses values other than 2 and 4 use the
                // single-pass branches.
                for (int i = 0; i < trayedSection.TrayCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        if (trayedSection.TrayPasses == 2)
                        {
                            // Two-pass odd tray: one central segment stopping half a trayAreaWidth
                            // short of each wall, 0.8 to -0.8 for D = 2, ticked at both ends.
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = ((trayedSection.TrayDiameter ?? 0) / 2) - trayAreaWidth * 0.5, y2 = -(trayedSection.TrayDiameter ?? 0) / 2 + trayAreaWidth * 0.5 });
                            AddWierAndDowncomerLine(true);
                        }
                        else if (trayedSection.TrayPasses == 4)
                        {
                            // Four-pass odd tray: three segments, for D = 2 running 1 to 0.5, 0.3
                            // to -0.3 and -1 to -0.5; only the middle one is ticked at both ends.
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = ((trayedSection.TrayDiameter ?? 0) / 2), y2 = (trayedSection.TrayDiameter ?? 0) / 2 * 0.5 });
                            AddWierAndDowncomerLine(false);
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = ((trayedSection.TrayDiameter ?? 0) / 2) * 0.3, y2 = -(trayedSection.TrayDiameter ?? 0) / 2 * 0.3 });
                            AddWierAndDowncomerLine(true);
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = -((trayedSection.TrayDiameter ?? 0) / 2), y2 = -(trayedSection.TrayDiameter ?? 0) / 2 * 0.5 });
                            AddWierAndDowncomerLine(false);
                        }
                        else
                        {
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = ((trayedSection.TrayDiameter ?? 0) / 2), y2 = -(trayedSection.TrayDiameter ?? 0) / 2 + trayAreaWidth });
                            AddWierAndDowncomerLine(false);
                        }
                    }
                    else
                    {
                        if (trayedSection.TrayPasses == 2)
                        {
                            // Two-pass even tray: two segments reaching in from each wall by 2.1
                            // times trayAreaWidth, 1 to 0.16 and -1 to -0.16 for D = 2, each
                            // ticked at its inner end.
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = (trayedSection.TrayDiameter ?? 0) / 2, y2 = (trayedSection.TrayDiameter ?? 0) / 2 - trayAreaWidth * 2.1 });
                            AddWierAndDowncomerLine(false);
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = -(trayedSection.TrayDiameter ?? 0) / 2, y2 = -(trayedSection.TrayDiameter ?? 0) / 2 + trayAreaWidth * 2.1 });
                            AddWierAndDowncomerLine(false);
                        }
                        else if (trayedSection.TrayPasses == 4)
                        {
                            // Four-pass even tray: segments from 0.1 to 0.8 of the radius on each
                            // side of the axis, each ticked at both ends.
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = (trayedSection.TrayDiameter ?? 0) / 2 * 0.1, y2 = ((trayedSection.TrayDiameter ?? 0) / 2) * 0.8 });
                            AddWierAndDowncomerLine(true);
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = -(trayedSection.TrayDiameter ?? 0) / 2 * 0.1, y2 = -(trayedSection.TrayDiameter ?? 0) / 2 * 0.8 });
                            AddWierAndDowncomerLine(true);
                        }
                        else
                        {
                            sideVLines.Add(new Drawings.DLine { x1 = localX, x2 = localX, y1 = -(trayedSection.TrayDiameter ?? 0) / 2, y2 = (trayedSection.TrayDiameter ?? 0) / 2 - trayAreaWidth });
                            AddWierAndDowncomerLine(false);
                        }
                    }
                    // A null TraySpacing leaves every tray at DatumStart.
                    localX += trayedSection.TraySpacing ?? 0;
                }
                // Tray lines and ticks are highlighted, scaled and added together only after the
                // whole stack is built; a TrayCount of 0 or less draws nothing.
                foreach (var line in sideVLines)
                {
                    line.UseHighlightColor = true;
                    line.ScaleThenOffset(0, 0, Scale, Position);
                    Entities.Add(line);
                }
            }
        }

        /// <summary>
        /// topLines and bottomLines are only passed on to the parallel-to-page helper and may be
        /// null.
        /// </summary>
        private void DrawNozzle(Nozzle nozzle, List<Drawings.DLine> topLines = null, List<Drawings.DLine> bottomLines = null)
        {
            // Blowdown, drain and vent nozzles, and nozzles included in an axial assembly, are not
            // drawn here.
            if (nozzle.Service == Calc.Enums.NozzleService.BlowDown || 
                nozzle.Service == Calc.Enums.NozzleService.Drain || 
                nozzle.Service == Calc.Enums.NozzleService.Vent ||
                nozzle.IsIncludedInAxialAssembly)
                return;

            // A nozzle with a ParentNozzle is skipped. Each location of a drawn nozzle is drawn
            // separately, so a nozzle with several locations produces several drawings.
            if (nozzle.ParentNozzle == null)
            {
                foreach (var nozzleLocation in nozzle.NozzleLocations)
                {
                    if (nozzle.RadialPosition == Calc.Enums.NozzleRadialPosition.Top ||
                        nozzle.RadialPosition == Calc.Enums.NozzleRadialPosition.Bottom)
                        DrawNozzlePerpendicularToPage(nozzleLocation);
                    else
                        DrawNozzleParallelToPage(nozzleLocation, topLines, bottomLines);
                }
            }
        }
    }
}
