/*
 * Builds the end-elevation drawing of an air cooler bay as a list of line, polyline, label and
 * dimension entities. CreateEntities first calls GetLayout, which turns the AirCooler model into
 * one layout object of coordinates centred on the origin, with feet inputs converted to inches. It
 * then picks one of three drawing sequences (external hot-air recirculation, induced draft or
 * forced draft). Each sequence is a fixed series of Draw methods that read that shared layout.
 * Geometry goes through ScaleThenOffset with the component's Scale and Position, while dimension
 * entities are placed by hand in the same scaled space.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;

namespace ValmeDor.ViewModels
{
    public class AirCoolerEndElevationView : DrawingComponent
    {
        /// <summary>
        /// Every coordinate here is in model inches, with X = 0 at the bay centreline and Y = 0 at
        /// mid-height, so BaseY and TopY are ±TotalHeight/2. GetLayout fills in the sizes first and
        /// the elevations last, and every Draw method only reads them.
        /// </summary>
        private class AirCoolerEndElevationLayout
        {
            /// <summary>
            /// Used only to place the chain of continuous height dimensions; the drawn outline and
            /// the overall width dimension use LeftX and RightX instead.
            /// </summary>
            public double WidthIncludingDucts { get; set; }
            public double WidthExcludingDucts { get; set; }
            public double TotalHeight { get; set; }

            public double BaseY { get; set; }
            public double TopY { get; set; }
            /// <summary>
            /// LeftX and RightX start at ±WidthExcludingDucts/2 and are pushed outward by
            /// SideDuctWidth for recirculation units: always on the left, and on the right only
            /// when the ducts run over both sides.
            /// </summary>
            public double LeftX { get; set; }
            public double RightX { get; set; }

            /// <summary>
            /// LegHeight is the structure height in feet times 12 and is the level where the
            /// heating coil (or the bundle, if there is no coil) sits.
            /// </summary>
            public double LegHeight { get; set; }
            public double LegWidth { get; set; }
            public double LeftLegX { get; set; }
            public double RightLegX { get; set; }

            /// <summary>
            /// Elevations use this bay-level height, which defaults to 18, while the drawn bundle
            /// rectangles use each bundle's own FrameHeight, which defaults to 0.
            /// </summary>
            public double BundleFrameHeight { get; set; }
            /// <summary>
            /// Zero means there is no heating coil, in which case the bundle sits directly on the
            /// legs and no coil frame is drawn.
            /// </summary>
            public double HeatingCoilBundleFrameHeight { get; set; }

            public double HeatingCoilBottomY { get; set; }
            public double HeatingCoilTopY { get; set; }

            public double BundleBottomY { get; set; }
            public double BundleTopY { get; set; }
            /// <summary>
            /// This is the bottom of the coil plus bundle stack, used as the lower end of the
            /// combined bundle height dimension.
            /// </summary>
            public double CombinedBundleBottomY { get; set; }

            /// <summary>
            /// For recirculation units these louver values are replaced by the outlet louver sizes;
            /// otherwise they come from the structure louvers.
            /// </summary>
            public double LouverFrameWidth { get; set; }
            public double LouverFrameHeight { get; set; }
            public double LouverFrameBottomY { get; set; }
            public double LouverFrameTopY { get; set; }

            public double IntakeLouverWidth { get; set; }
            public double IntakeLouverHeight { get; set; }

            public double PlenumHeight { get; set; }
            public double PlenumLeftX { get; set; }
            public double PlenumWidth { get; set; }
            public double PlenumBottomY { get; set; }
            public double PlenumTopY { get; set; }
            public bool PlenumIsTransitionType { get; set; }

            public double FanRingHeight { get; set; }
            public double FanRingWidth { get; set; }
            public double FanRingBottomY { get; set; }
            public double FanRingTopY { get; set; }

            public bool IsInducedDraft { get; set; }
            public bool IsHotAirRecirculationUnit { get; set; }
            public double SideDuctWidth { get; set; }
            public bool IsRecirculationTwoSides { get; set; }
            /// <summary>
            /// This is the recirculation top plenum height in inches, stacked between BundleTopY
            /// and the louver frame; it stays 0 for other units, so the louver frame then sits on
            /// the bundle top.
            /// </summary>
            public double HotAirRecirculationTopPlenumHeight { get; set; }
            public double UpperPlenumBottomY { get; set; }
            public double UpperPlenumTopY { get; set; }

            /// <summary>
            /// One entry per bundle in the bay, laid side by side from left to right.
            /// </summary>
            public List<AirCoolerBundleEndElevationLayout> Bundles = new List<AirCoolerBundleEndElevationLayout>();
        }

        /// <summary>
        /// Horizontal placement and frame size of a single bundle, together with the header boxes
        /// drawn against its frame.
        /// </summary>
        private class AirCoolerBundleEndElevationLayout
        {
            public double LeftX { get; set; }
            public double FrameWidth { get; set; }
            public double FrameHeight { get; set; }
            public double FrameLength { get; set; }
            public int BundleIndex { get; set; }
            public List<HeaderDrawingLayout> HeaderDrawingLayouts = new List<HeaderDrawingLayout>();
        }

        /// <summary>
        /// One front header box; a Height or Width of 0 (for example, when the tubesheet is not a
        /// HeaderBoxPlate) makes DrawHeaderBoxes skip it.
        /// </summary>
        private class HeaderDrawingLayout
        {
            public double ClearanceAbove { get; set; }
            public double Height { get; set; }
            public double Width { get; set; }
            public List<Nozzle> Nozzles { get; set; } = new List<Nozzle>();
        }

        /// <summary>
        /// When false, DrawContinuousHeightDimensions adds nothing, but the overall width and
        /// height dimensions are still drawn.
        /// </summary>
        public bool DrawVerticalDimensionDetails { get; set; } = true;
        /// <summary>
        /// Defaults to false, so nozzle mark labels appear only when a caller turns this on.
        /// </summary>
        public bool DrawNozzleLabels { get; set; }

        /// <summary>
        /// Builds the whole elevation in one pass. The recirculation check comes before the
        /// induced-draft check, so a recirculation unit is always drawn by the recirculation
        /// sequence; its elevations still come from whichever elevation setter GetLayout picked for
        /// its fan arrangement.
        /// </summary>
        public void CreateEntities(AirCooler airCooler)
        {
            AirCoolerEndElevationLayout l = GetLayout(airCooler);

            if (l.IsHotAirRecirculationUnit)
            {
                DrawExternalHotAirRecirculation(l);
                return;
            }

            if (l.IsInducedDraft)
            {
                DrawInducedDraft(l);
                return;
            }

            DrawForcedDraft(l);
        }

        /// <summary>
        /// Draws from the legs upward, but the fan ring and plenum sit below the coil level,
        /// hanging between the legs. The top louver frame is drawn last because it depends on the
        /// bundle and upper plenum elevations.
        /// </summary>
        private void DrawForcedDraft(AirCoolerEndElevationLayout l)
        {
            DrawLegs(l);
            DrawFanRing(l, l.FanRingBottomY);
            DrawPlenum(l, l.PlenumBottomY);
            DrawHeatingCoilBundleFrameIfRequired(l);
            DrawBundleFrame(l, l.BundleBottomY);
            DrawHeaderBoxes(l);
            DrawTopLouverFrame(l);
            DrawDimensions(l);
            DrawContinuousHeightDimensions(l, false, false);
        }

        /// <summary>
        /// Same stack as forced draft, with the duct outline and intake louvers added before the
        /// top louvers. The final true flag adds the upper plenum and louver segment to the height
        /// dimension chain.
        /// </summary>
        private void DrawExternalHotAirRecirculation(AirCoolerEndElevationLayout l)
        {
            DrawLegs(l);

            DrawFanRing(l, l.FanRingBottomY);
            DrawPlenum(l, l.PlenumBottomY);

            DrawHeatingCoilBundleFrameIfRequired(l);
            DrawBundleFrame(l, l.BundleBottomY);
            DrawHeaderBoxes(l);

            DrawExternalHotAirRecirculationDucts(l);
            DrawIntakeLouvers(l);
            DrawTopLouverFrame(l);
            DrawDimensions(l);
            DrawContinuousHeightDimensions(l, false, true);
        }

        /// <summary>
        /// The louver frame here is drawn between the legs, just under the coil level, and the top
        /// louver frame is not drawn.
        /// </summary>
        private void DrawInducedDraft(AirCoolerEndElevationLayout l)
        {
            DrawLegs(l);
            DrawInducedDraftLouvers(l);
            DrawHeatingCoilBundleFrameIfRequired(l);
            DrawBundleFrame(l, l.BundleBottomY);
            DrawHeaderBoxes(l);

            // Induced draft is intentionally inverted: fan ring is above the plenum.
            DrawPlenum(l, l.PlenumBottomY);
            DrawFanRing(l, l.FanRingBottomY);

            DrawDimensions(l);
            DrawContinuousHeightDimensions(l, true, false);
        }

        /// <summary>
        /// Headers stack downward from the bundle top, each one clearing the bottom of the previous
        /// one. Example: BundleTopY 30, first header clearance 2 and height 10 gives a box from 18
        /// to 28; a second header with clearance 1 and height 8 gives a box from 9 to 17. Each box
        /// is centred on its bundle: LeftX -60, FrameWidth 60 and header Width 40 give headerLeftX
        /// -50.
        /// </summary>
        private void DrawHeaderBoxes(AirCoolerEndElevationLayout l)
        {
            foreach (AirCoolerBundleEndElevationLayout bundle in l.Bundles)
            {
                double nextHeaderBottomY = l.BundleTopY;

                foreach (HeaderDrawingLayout header in bundle.HeaderDrawingLayouts)
                {
                    // Skipped headers do not move nextHeaderBottomY, so the next header stacks as
                    // if the skipped one were absent.
                    if (header.Height <= 0 || header.Width <= 0)
                    {
                        continue;
                    }

                    nextHeaderBottomY -= header.ClearanceAbove;
                    double headerBottomY = nextHeaderBottomY - header.Height;
                    double headerLeftX = bundle.LeftX + (bundle.FrameWidth - header.Width) / 2;

                    DrawRectangle(headerLeftX, headerBottomY, header.Width, header.Height);
                    DrawHeaderNozzles(header, headerLeftX, headerBottomY);

                    nextHeaderBottomY = headerBottomY;
                }
            }
        }

        private void DrawHeaderNozzles(HeaderDrawingLayout header, double headerLeftX, double headerBottomY)
        {
            // Null nozzles, plugs, and nozzles at the nine o'clock or saddle positions are left
            // out of this view. A nozzle with null NozzleLocations draws nothing, and a nozzle
            // with several locations is drawn once per location.
            foreach (Nozzle nozzle in header.Nozzles)
            {
                if (nozzle == null ||
                    nozzle.Service == NozzleService.Plug ||
                    nozzle.RadialPosition == NozzleRadialPosition.NineOClock ||
                    nozzle.RadialPosition == NozzleRadialPosition.Saddle)
                {
                    continue;
                }

                foreach (NozzleLocation location in nozzle.NozzleLocations ?? Enumerable.Empty<NozzleLocation>())
                {
                    DrawHeaderNozzle(nozzle, location, header, headerLeftX, headerBottomY);
                }
            }
        }

        /// <summary>
        /// SixOClock nozzles hang down from the header bottom; every other position that gets this
        /// far is drawn up from the header top. Each nozzle is a neck rectangle with a flange
        /// rectangle at its outer end.
        /// </summary>
        private void DrawHeaderNozzle(Nozzle nozzle,
                                      NozzleLocation location,
                                      HeaderDrawingLayout header,
                                      double headerLeftX,
                                      double headerBottomY)
        {
            double refDistance = location.RefDistance ?? 0;
            // RefDistance shifts the nozzle sideways from the header centre; a null RefDistance
            // centres it.
            double centerX = headerLeftX + (header.Width / 2) + refDistance;
            bool isBottomNozzle = nozzle.RadialPosition == NozzleRadialPosition.SixOClock;

            // Missing parts fall back to rough sizes. With no neck and no flange and a NominalSize
            // of 4, the neck is 4 wide, the flange is 8 wide and 1 thick, and the default
            // projection of 8 gives a neck length of 7.
            double neckDiameter = nozzle.Neck?.BaseOutsideDiameter ?? nozzle.NominalSize;
            double flangeDiameter = nozzle.Flange?.OutsideDiameter ?? neckDiameter * 2;
            double flangeThickness = nozzle.Flange?.MaximumThickness ?? 1.0;
            double neckLength = nozzle.Projection ?? 8.0;
            // The neck is at least 2 long, so with a short projection (for example 2 with a flange
            // 1 thick) the neck plus flange reach 3, past the projection; the label still starts
            // at the projection end.
            double neckEndLength = Math.Max(neckLength - flangeThickness, 2.0);

            if (isBottomNozzle)
            {
                double headerBottom = headerBottomY;

                DrawRectangle(centerX - neckDiameter / 2,
                              headerBottom - neckEndLength,
                              neckDiameter,
                              neckEndLength);

                DrawRectangle(centerX - flangeDiameter / 2,
                              headerBottom - neckEndLength - flangeThickness,
                              flangeDiameter,
                              flangeThickness);

                // The location's own mark is used first, and the nozzle mark only when the
                // location has none.
                DrawHeaderNozzleLabel(location.Mark ?? nozzle.Mark, centerX, headerBottom - neckLength, true);
            }
            else
            {
                double headerTop = headerBottomY + header.Height;

                DrawRectangle(centerX - neckDiameter / 2,
                              headerTop,
                              neckDiameter,
                              neckEndLength);

                DrawRectangle(centerX - flangeDiameter / 2,
                              headerTop + neckEndLength,
                              flangeDiameter,
                              flangeThickness);

                DrawHeaderNozzleLabel(location.Mark ?? nozzle.Mark, centerX, headerTop + neckLength, false);
            }
        }

        /// <summary>
        /// Draws a 6-long leader pointing away from the header, starting at the projection end.
        /// Nothing is added when labels are turned off or the mark is blank.
        /// </summary>
        private void DrawHeaderNozzleLabel(string mark, double nozzleCenterX, double nozzleEndY, bool isBottomNozzle)
        {
            if (string.IsNullOrWhiteSpace(mark) || !DrawNozzleLabels) return;

            double labelLength = 6.0;

            VerticalLabel label = new VerticalLabel
            {
                x = nozzleCenterX,
                Text = mark,
                ArrowType = ArrowTypes.ArrowEnd
            };
            label.dim_text_override = "";

            if (isBottomNozzle)
            {
                label.y1 = nozzleEndY;
                label.y2 = nozzleEndY - labelLength;
            }
            else
            {
                label.y1 = nozzleEndY;
                label.y2 = nozzleEndY + labelLength;
            }

            label.ScaleThenOffset(0, 0, Scale, Position);
            Entities.Add(label);
        }

        private void DrawInducedDraftLouvers(AirCoolerEndElevationLayout l)
        {
            // A louver with no height or width draws nothing.
            if (l.LouverFrameHeight <= 0 || l.LouverFrameWidth <= 0)
            {
                return;
            }

            // The louver is drawn as four lines in the bay between the legs, with its top at the
            // coil bottom, which is the leg top.
            double louverBottomY = l.HeatingCoilBottomY - l.LouverFrameHeight;
            double louverTopY = l.HeatingCoilBottomY;
            double plenumBayLeftX = l.LeftLegX + l.LegWidth;
            double plenumBayRightX = l.RightLegX;
            double plenumBayWidth = plenumBayRightX - plenumBayLeftX;

            // The bay width can be zero or negative when the columns overlap, and then there is
            // nowhere to draw the louver.
            if (plenumBayWidth <= 0)
            {
                return;
            }

            // The louver is clamped to the bay and centred in it. Example: legs at -64 and 60 with
            // LegWidth 4 give a bay from -60 to 60 (width 120). A 150-wide louver is cut to 120,
            // while a 100-wide one runs from -50 to 50.
            double louverLength = Math.Min(l.LouverFrameWidth, plenumBayWidth);
            double louverLeftX = plenumBayLeftX + (plenumBayWidth - louverLength) / 2;
            double louverRightX = louverLeftX + louverLength;

            DrawLine(louverLeftX, louverBottomY, louverRightX, louverBottomY);
            DrawLine(louverLeftX, louverTopY, louverRightX, louverTopY);
            DrawLine(louverLeftX, louverBottomY, louverLeftX, louverTopY);
            DrawLine(louverRightX, louverBottomY, louverRightX, louverTopY);
        }

        /// <summary>
        /// Fills in the sizes with fallback values first (144 for a missing bay width or height, a
        /// 10 ft leg, a 4 column, an 18 bundle frame, a 36 plenum), then the duct widths, the
        /// bundles and the legs. The vertical elevations come last because they need all of those
        /// sizes.
        /// </summary>
        private AirCoolerEndElevationLayout GetLayout(AirCooler airCooler)
        {
            double widthExcludingDucts = airCooler.BayWidthExcludingDucts;

            double airCoolerWidthIncludingDucts = airCooler.LayoutBayWidthCalc ?? 144;
            double airCoolerHeight = airCooler.LayoutBayHeightCalc ?? 144;

            AirCoolerEndElevationLayout l = new AirCoolerEndElevationLayout
            {
                WidthExcludingDucts = widthExcludingDucts,
                WidthIncludingDucts = airCoolerWidthIncludingDucts,
                TotalHeight = airCoolerHeight,
                BaseY = -airCoolerHeight / 2,
                TopY = airCoolerHeight / 2,

                LegHeight = (airCooler.Structure.HeightFeet ?? 10) * 12,
                LegWidth = airCooler.Structure.SupportStructure.ColumnWidth ?? 4,

                BundleFrameHeight = airCooler.Bundle?.BundleFrame?.SideFrameHeight ?? 18,
                HeatingCoilBundleFrameHeight = airCooler.StartupHeaterAssembly.HeatingCoilBundleFrame?.SideFrameHeight ?? 0,

                LouverFrameHeight = airCooler.Structure.Louvers?.FrameHeight ?? 0,
                LouverFrameWidth = airCooler.Structure.Louvers?.FrameWidth ?? 0,

                PlenumHeight = airCooler.Structure?.Plenum?.Height ?? 36,
                PlenumIsTransitionType = airCooler.Structure.Plenum?.AirCoolerPlenumType == AirCoolerPlenumType.Transition,

                FanRingHeight = airCooler.Structure.FanRing.Height ?? 0,
                FanRingWidth = airCooler.Structure.Fan.OutsideDiameter ?? 0,
                IsInducedDraft = airCooler.FanArrangement == FanArrangement.InducedDraft,
                IsHotAirRecirculationUnit = airCooler.WinterizationType == WinterizationType.ExternalHotAirRecirculation
            };

            AirCoolerEndElevationLayout l2 = l; 
            // l2 refers to the same object as l, so every assignment below updates the layout that
            // is returned.
            l2.LeftX = -l2.WidthExcludingDucts / 2;
            l2.RightX = l2.WidthExcludingDucts / 2;


            if (l2.IsHotAirRecirculationUnit)
            {
                // The nullable feet value times 12 stays null when it is missing, and then the
                // width becomes 0.
                l2.SideDuctWidth = airCooler.ExternalHotAirRecirculationAssembly.SideDuctWidthFeet * 12 ?? 0;
                l2.IsRecirculationTwoSides = airCooler.ExternalHotAirRecirculationAssembly.AirRecirculationDuctType == AirRecirculationDuctType.OverBothSides;
                l2.HotAirRecirculationTopPlenumHeight = airCooler.ExternalHotAirRecirculationAssembly.TopPlenumHeightFeet * 12 ?? 0;
                l2.LouverFrameHeight = airCooler.ExternalHotAirRecirculationAssembly.OutletLouvers?.FrameHeight ?? 0;
                l2.LouverFrameWidth = airCooler.ExternalHotAirRecirculationAssembly.OutletLouvers?.FrameWidth ?? 0;
                l2.IntakeLouverHeight = airCooler.ExternalHotAirRecirculationAssembly.IntakeLouvers?.FrameLength ?? 0;
                l2.IntakeLouverWidth = airCooler.ExternalHotAirRecirculationAssembly.IntakeLouvers?.FrameWidth ?? 0;
            }

            // Example: WidthExcludingDucts 120 and a 24 duct on one side give LeftX -84 and RightX
            // 60; with ducts on both sides, RightX becomes 84.
            if (l2.IsHotAirRecirculationUnit)
            {
                l2.LeftX -= l2.SideDuctWidth;
                if (l2.IsRecirculationTwoSides)
                {
                    l2.RightX += l2.SideDuctWidth;
                }
            }

            // Even a bundle count of 0 still lays out one bundle, so the bundle and header drawing
            // always has something to draw.
            int bundlesPerBay = Math.Max(airCooler.Bundle.BundlesPerBay, 1);
            double bundleFrameWidth = airCooler.Bundle.BundleFrame?.SideFrameWidth ?? 0;
            double totalBundleFrameWidth = bundleFrameWidth * bundlesPerBay;
            // The bundles are centred as a group. Two bundles 60 wide give a total of 120, so the
            // first starts at -60 and the second at 0.
            double firstBundleLeftX = -totalBundleFrameWidth / 2;

            for (int bundleIndex = 0; bundleIndex < bundlesPerBay; bundleIndex++)
            {
                AirCoolerBundleEndElevationLayout bundle = new AirCoolerBundleEndElevationLayout
                {
                    FrameHeight = airCooler.Bundle.BundleFrame?.SideFrameHeight ?? 0,
                    FrameWidth = bundleFrameWidth,
                    FrameLength = airCooler.Bundle.BundleFrame?.SideFrameLength ?? 0,
                    LeftX = firstBundleLeftX + bundleIndex * bundleFrameWidth,
                    BundleIndex = bundleIndex
                };

                // Each bundle gets its own HeaderDrawingLayout for every front header, and each
                // has a new list holding that header's nozzles.
                foreach (var frontHeader in airCooler.Bundle.FrontHeaders)
                {
                    bundle.HeaderDrawingLayouts.Add(new HeaderDrawingLayout
                    {
                        ClearanceAbove = frontHeader.ClearanceAboveHeaderBox ?? 0,
                        Height = (frontHeader.Tubesheet as HeaderBoxPlate)?.Length ?? 0,
                        Width = (frontHeader.Tubesheet as HeaderBoxPlate)?.Width ?? 0,
                        Nozzles = new List<Nozzle>(frontHeader.Nozzles)
                    });
                }

                l2.Bundles.Add(bundle);
            }

            // The ?? 0 applies to the whole expression, so a missing ColumnSpacingWidth puts both
            // legs at X = 0. Example: spacing 120 and LegWidth 4 put the left leg at -64 to -60
            // and the right leg at 60 to 64.
            l2.LeftLegX = -airCooler.Structure.SupportStructure.ColumnSpacingWidth / 2 - l2.LegWidth ?? 0;
            l2.RightLegX = airCooler.Structure.SupportStructure.ColumnSpacingWidth / 2 ?? 0;

            // The plenum spans the clear gap between the inner faces of the two legs, -60 to 60 in
            // the example above.
            l2.PlenumLeftX = l2.LeftLegX + l2.LegWidth;
            l2.PlenumWidth = l2.RightLegX - l2.PlenumLeftX;

            // This must run after the legs and sizes are set, because both setters build every
            // elevation from BaseY, LegHeight and the section heights.
            if (l2.IsInducedDraft)
            {
                SetInducedDraftElevations(l2);
            }
            else
            {
                SetForcedDraftElevations(l2);
            }

            return l2;
        }

        /// <summary>
        /// Example: TotalHeight 144 gives BaseY -72, and a 10 ft leg puts the coil bottom at 48.
        /// With no coil, the bundle spans 48 to 66; a 36 plenum hangs from 12 to 48, and a 6 fan
        /// ring sits from 6 to 12.
        /// </summary>
        private void SetForcedDraftElevations(AirCoolerEndElevationLayout l)
        {
            l.HeatingCoilBottomY = l.BaseY + l.LegHeight;
            l.HeatingCoilTopY = l.HeatingCoilBottomY + l.HeatingCoilBundleFrameHeight;

            l.BundleBottomY = l.HeatingCoilTopY;
            l.BundleTopY = l.BundleBottomY + l.BundleFrameHeight;

            // Subtracting the coil height again brings this back down to HeatingCoilBottomY, so
            // the combined dimension covers both the coil and the bundle.
            l.CombinedBundleBottomY = l.BundleBottomY - l.HeatingCoilBundleFrameHeight;

            // Keep the fan ring under the plenum, but drawn separately.
            l.PlenumBottomY = l.HeatingCoilBottomY - l.PlenumHeight;
            l.PlenumTopY = l.HeatingCoilBottomY;

            l.FanRingBottomY = l.PlenumBottomY - l.FanRingHeight;
            l.FanRingTopY = l.PlenumBottomY;

            l.UpperPlenumBottomY = l.BundleTopY;
            l.UpperPlenumTopY = l.UpperPlenumBottomY + l.HotAirRecirculationTopPlenumHeight;

            l.LouverFrameBottomY = l.UpperPlenumTopY;
            l.LouverFrameTopY = l.LouverFrameBottomY + l.LouverFrameHeight;
        }

        private void SetInducedDraftElevations(AirCoolerEndElevationLayout l)
        {
            // Induced draft stacks upward: coil, then bundle, then plenum, then fan ring on top.
            // The upper plenum and louver frame sit on the bundle top, as for forced draft.
            l.HeatingCoilBottomY = l.BaseY + l.LegHeight;
            l.HeatingCoilTopY = l.HeatingCoilBottomY + l.HeatingCoilBundleFrameHeight;

            l.BundleBottomY = l.HeatingCoilTopY;
            l.BundleTopY = l.BundleBottomY + l.BundleFrameHeight;
            // Unlike forced draft, this is the bundle bottom itself, not the coil bottom.
            l.CombinedBundleBottomY = l.BundleBottomY;

            l.PlenumBottomY = l.BundleTopY;
            l.PlenumTopY = l.PlenumBottomY + l.PlenumHeight;

            l.FanRingBottomY = l.PlenumTopY;
            l.FanRingTopY = l.FanRingBottomY + l.FanRingHeight;

            l.UpperPlenumBottomY = l.BundleTopY;
            l.UpperPlenumTopY = l.UpperPlenumBottomY + l.HotAirRecirculationTopPlenumHeight;

            l.LouverFrameBottomY = l.UpperPlenumTopY;
            l.LouverFrameTopY = l.LouverFrameBottomY + l.LouverFrameHeight;
        }

        /// <summary>
        /// Units without a heating coil have a height of 0 here, and the coil frame is left out.
        /// </summary>
        private void DrawHeatingCoilBundleFrameIfRequired(AirCoolerEndElevationLayout l)
        {
            if (l.HeatingCoilBundleFrameHeight > 0)
            {
                DrawHeatingCoilBundleFrame(l, l.HeatingCoilBottomY);
            }
        }

        /// <summary>
        /// Draws one coil frame per bundle, using that bundle's X position and width and the
        /// bay-level coil height.
        /// </summary>
        private void DrawHeatingCoilBundleFrame(AirCoolerEndElevationLayout l, double bottomY)
        {
            foreach (AirCoolerBundleEndElevationLayout bundle in l.Bundles)
            {
                DrawRectangle(bundle.LeftX,
                              bottomY,
                              bundle.FrameWidth,
                              l.HeatingCoilBundleFrameHeight);
            }
        }

        private void DrawTopLouverFrame(AirCoolerEndElevationLayout l)
        {
            if (l.LouverFrameHeight <= 0 || l.LouverFrameWidth <= 0)
            {
                return;
            }

            foreach (AirCoolerBundleEndElevationLayout bundle in l.Bundles)
            {
                // This value is actually the louver's left edge, which places the louver centred
                // over each bundle.
                double bundleCenterX = bundle.LeftX + (bundle.FrameWidth - l.LouverFrameWidth) / 2;

                DrawRectangle(bundleCenterX,
                              l.LouverFrameBottomY,
                              l.LouverFrameWidth,
                              l.LouverFrameHeight);
            }
        }

        /// <summary>
        /// Both legs stand on BaseY; RightLegX is already the leg's left edge, so the right leg
        /// extends outward from the spacing line.
        /// </summary>
        private void DrawLegs(AirCoolerEndElevationLayout l)
        {
            DrawRectangle(l.LeftLegX, l.BaseY, l.LegWidth, l.LegHeight);
            DrawRectangle(l.RightLegX, l.BaseY, l.LegWidth, l.LegHeight);
        }

        private void DrawBundleFrame(AirCoolerEndElevationLayout l, double bundleBottomY)
        {
            foreach (AirCoolerBundleEndElevationLayout bundle in l.Bundles)
            {
                DrawRectangle(bundle.LeftX, bundleBottomY, bundle.FrameWidth, bundle.FrameHeight);
            }
        }

        /// <summary>
        /// Recirculation units draw the plenum in the highlight colour. A non-transition plenum is
        /// a plain rectangle between the legs. A transition plenum tapers between the full bay
        /// width and the fan ring width: wide at the top for forced draft, and wide at the bottom
        /// for induced draft.
        /// </summary>
        private void DrawPlenum(AirCoolerEndElevationLayout l, double plenumBottomY)
        {
            bool useBypassHighlight = l.IsHotAirRecirculationUnit;

            if (!l.PlenumIsTransitionType)
            {
                DrawRectangle(l.PlenumLeftX, plenumBottomY, l.PlenumWidth, l.PlenumHeight, useBypassHighlight);
                return;
            }

            double topY = plenumBottomY + l.PlenumHeight;
            // A missing fan diameter falls back to 65% of the plenum width (120 gives 78, so -39
            // to 39), and a fan wider than the plenum is clamped to it.
            double fanRingWidth = l.FanRingWidth > 0 ? Math.Min(l.FanRingWidth, l.PlenumWidth) : l.PlenumWidth * 0.65;
            double fanRingLeftX = -fanRingWidth / 2;
            double fanRingRightX = fanRingWidth / 2;

            if (l.IsInducedDraft)
            {
                // For induced draft, the two sloped sides and the full-width bottom edge are
                // drawn, but no top edge.
                DrawLine(fanRingLeftX, topY, l.PlenumLeftX, plenumBottomY, useBypassHighlight);
                DrawLine(fanRingRightX, topY, l.PlenumLeftX + l.PlenumWidth, plenumBottomY, useBypassHighlight);
                DrawLine(l.PlenumLeftX, plenumBottomY, l.PlenumLeftX + l.PlenumWidth, plenumBottomY, useBypassHighlight);
            }
            else
            {
                DrawLine(l.PlenumLeftX, topY, l.PlenumLeftX + l.PlenumWidth, topY, useBypassHighlight);
                DrawLine(l.PlenumLeftX, topY, fanRingLeftX, plenumBottomY, useBypassHighlight);
                DrawLine(l.PlenumLeftX + l.PlenumWidth, topY, fanRingRightX, plenumBottomY, useBypassHighlight);
                DrawLine(fanRingLeftX, plenumBottomY, fanRingRightX, plenumBottomY, useBypassHighlight);
            }
        }

        private void DrawFanRing(AirCoolerEndElevationLayout l, double fanRingBottomY)
        {
            // The ring is centred on X = 0 with the fan diameter as its width, so a missing
            // diameter draws a zero-width ring.
            DrawRectangle(-l.FanRingWidth / 2, fanRingBottomY, l.FanRingWidth, l.FanRingHeight, l.IsHotAirRecirculationUnit);
        }

        /// <summary>
        /// Draws the recirculation outline. The left side duct is always drawn. The right side is
        /// either a mirrored duct or, for single-sided units, a closing line at the right leg's
        /// outer face.
        /// </summary>
        private void DrawExternalHotAirRecirculationDucts(AirCoolerEndElevationLayout l)
        {
            double floorY = l.BaseY;
            double legTopY = l.BaseY + l.LegHeight;

            // The outer wall runs from the floor to the top of the upper plenum. The inner wall
            // starts at the leg top and stops at the upper plenum bottom, where the bypass louvers
            // fill the gap.
            void DrawSideDuct(double outerX, double innerX, bool isLeftSide)
            {
                DrawLine(outerX, floorY, outerX, l.UpperPlenumTopY);
                DrawLine(innerX, legTopY, innerX, l.UpperPlenumBottomY);

                DrawBypassLouvers(innerX, l.UpperPlenumBottomY, l.UpperPlenumTopY, isLeftSide);
            }

            // Vanes are 8 long, one per 8 of height, and the group is centred vertically. Example:
            // a height of 30 gives 3 vanes spanning 16, at 7, 15 and 23 above the bottom. A height
            // of 5 still gets one vane, centred at 2.5.
            void DrawBypassLouvers(double centerlineX, double bottomY, double topY, bool isLeftSide)
            {
                double height = topY - bottomY;

                if (height <= 0)
                {
                    return;
                }

                // Main bypass louver centerline.
                DrawLine(centerlineX, bottomY, centerlineX, topY);

                // Placeholder vane geometry.
                double vaneLength = 8.0;
                double vanePitch = vaneLength;
                int vaneCount = Math.Max(1, (int)Math.Floor(height / vanePitch));
                double louverSpan = (vaneCount - 1) * vanePitch;
                double firstVaneY = bottomY + (height - louverSpan) / 2;
                // The vane tilt is min(1, 2.8) = 1. Left-side vanes rise to the right and
                // right-side vanes fall to the right, so the two sides mirror each other.
                double projection = Math.Min(1.0, vanePitch * 0.35);
                double slopeSign = isLeftSide ? 1.0 : -1.0;

                for (int i = 0; i < vaneCount; i++)
                {
                    double vaneY = firstVaneY + (i * vanePitch);

                    DrawLine(
                        centerlineX - vaneLength / 2,
                        vaneY - slopeSign * projection / 2,
                        centerlineX + vaneLength / 2,
                        vaneY + slopeSign * projection / 2,
                        true);
                }
            }

            // Each hidden edge line is drawn 6 inward from its outer duct wall.
            double sideDuctInterfaceClearance = 6.0;
            double leftEquipmentX = -l.WidthExcludingDucts / 2;
            double rightEquipmentX = l.WidthExcludingDucts / 2;
            double leftOuterDuctX = leftEquipmentX - l.SideDuctWidth;
            double rightLegOuterX = l.RightLegX + l.LegWidth;

            bool isTwoSidedAck = l.IsRecirculationTwoSides;

            // Without a right duct, the outline's right end is the outer face of the right leg
            // (RightLegX + LegWidth), not the equipment edge.
            double rightOuterDuctX = isTwoSidedAck ?
                rightEquipmentX + l.SideDuctWidth : rightLegOuterX;

            // Top plenum profile.
            DrawLine(leftOuterDuctX, l.UpperPlenumTopY, rightOuterDuctX, l.UpperPlenumTopY);

            // True bottom / overall floor profile.
            DrawLine(leftOuterDuctX, floorY, rightOuterDuctX, floorY);

            // ACK top profile.
            DrawLine(leftEquipmentX, l.UpperPlenumBottomY, rightEquipmentX, l.UpperPlenumBottomY);

            // Hidden side-duct edges inside the total duct width.
            DrawLine(leftOuterDuctX + sideDuctInterfaceClearance, floorY, leftOuterDuctX + sideDuctInterfaceClearance, l.UpperPlenumTopY);

            DrawSideDuct(leftOuterDuctX, leftEquipmentX, true);

            if (isTwoSidedAck)
            {
                DrawLine(rightOuterDuctX - sideDuctInterfaceClearance, floorY, rightOuterDuctX - sideDuctInterfaceClearance, l.UpperPlenumTopY);
                DrawSideDuct(rightOuterDuctX, rightEquipmentX, false);
            }
            else
            {
                // A single-sided unit closes its right end with a line from the leg top and a
                // hidden edge that starts at the bundle top.
                DrawLine(rightLegOuterX, legTopY, rightLegOuterX, l.UpperPlenumTopY);
                DrawLine(rightLegOuterX - sideDuctInterfaceClearance, l.BundleTopY, rightLegOuterX - sideDuctInterfaceClearance, l.UpperPlenumTopY);
            }
        }

        /// <summary>
        /// The intake louver sits on the floor, centred on X = 0, with its frame height taken from
        /// the intake louver FrameLength.
        /// </summary>
        private void DrawIntakeLouvers(AirCoolerEndElevationLayout l)
        {
            if (l.IntakeLouverHeight <= 0 || l.IntakeLouverWidth <= 0)
            {
                return;
            }

            double leftX = -l.IntakeLouverWidth / 2;
            double rightX = l.IntakeLouverWidth / 2;
            double bottomY = l.BaseY;
            double topY = bottomY + l.IntakeLouverHeight;

            // Outer frame
            DrawLine(leftX, bottomY, rightX, bottomY);
            DrawLine(leftX, topY, rightX, topY);
            DrawLine(leftX, bottomY, leftX, topY);
            DrawLine(rightX, bottomY, rightX, topY);

            // Placeholder intake louver blades.
            double louverBladeLength = 8.0;
            double louverSpan = topY - bottomY;

            // Blades are spaced 8 apart and centred in the frame. Example: a height of 20 gives 2
            // blades spanning 8, at 6 and 14 above the floor. Any smaller height still gets one
            // blade.
            int bladeCount = Math.Max(1, (int)Math.Floor(louverSpan / louverBladeLength));
            double actualLouverSpan = (bladeCount - 1) * louverBladeLength;

            double firstBladeY = bottomY + (louverSpan - actualLouverSpan) / 2;

            for (int i = 0; i < bladeCount; i++)
            {
                double bladeY = firstBladeY + (i * louverBladeLength);
                DrawLine(leftX, bladeY, rightX, bladeY);
            }
        }

        /// <summary>
        /// Dimension entities are placed straight in scaled coordinates (Position + value × Scale),
        /// so fixed offsets such as 0.35 are not multiplied by Scale. The overall width uses RightX
        /// - LeftX, so it includes the side ducts: 120 plus one 24 duct gives 144.
        /// </summary>
        private void DrawDimensions(AirCoolerEndElevationLayout l)
        {
            double airCoolerWidthForDimension = l.RightX - l.LeftX;
            double totalDimDistance = (Position.y + l.TopY * Scale) + 0.35;

            Entities.Add(new DHorizontalDimension
            {
                dist_inches = airCoolerWidthForDimension,
                x1 = Position.x + l.LeftX * Scale,
                x2 = Position.x + l.RightX * Scale,
                y = totalDimDistance,
                x1_line_dist1 = 0,
                x1_line_dist2 = -0.25,
                x2_line_dist1 = 0,
                x2_line_dist2 = -0.25
            });

            if (l.IsHotAirRecirculationUnit)
            {
                DrawRecirculationDuctWidthDimensions(l, totalDimDistance);
            }

            double heightDimOffset = 0.35;

            // With a right-hand duct, the outline reaches SideDuctWidth past RightX, so the height
            // dimension moves out by that amount to stay clear of it.
            if (l.IsHotAirRecirculationUnit && l.IsRecirculationTwoSides)
            {
                heightDimOffset += l.SideDuctWidth * Scale;
            }

            Entities.Add(new DVerticalDimension
            {
                dist_inches = l.TotalHeight,
                x = Position.x + l.RightX * Scale + heightDimOffset,
                y1 = Position.y + l.BaseY * Scale,
                y2 = Position.y + l.TopY * Scale,
                y1_line_dist1 = -0.25,
                y1_line_dist2 = 0,
                y2_line_dist1 = -0.25,
                y2_line_dist2 = 0
            });
        }

        /// <summary>
        /// These dimensions share the overall width dimension's line. The left duct is always
        /// dimensioned; the right duct only when the ducts run over both sides.
        /// </summary>
        private void DrawRecirculationDuctWidthDimensions(AirCoolerEndElevationLayout l, double dimY)
        {
            double leftEquipmentX = -l.WidthExcludingDucts / 2;
            double rightEquipmentX = l.WidthExcludingDucts / 2;

            double leftOuterDuctX = leftEquipmentX - l.SideDuctWidth;
            double leftOuterDuctX2 = leftEquipmentX;

            Entities.Add(new DHorizontalDimension
            {
                dist_inches = l.SideDuctWidth,
                x1 = Position.x + leftOuterDuctX * Scale,
                x2 = Position.x + leftOuterDuctX2 * Scale,
                y = dimY,
                x1_line_dist1 = 0,
                x1_line_dist2 = -0.2,
                x2_line_dist1 = 0,
                x2_line_dist2 = -0.2
            });

            if (!l.IsRecirculationTwoSides)
            {
                return;
            }

            double rightInnerDuctX = rightEquipmentX;
            double rightOuterDuctX = rightEquipmentX + l.SideDuctWidth;

            Entities.Add(new DHorizontalDimension
            {
                dist_inches = l.SideDuctWidth,
                x1 = Position.x + rightInnerDuctX * Scale,
                x2 = Position.x + rightOuterDuctX * Scale,
                y = dimY,
                x1_line_dist1 = 0,
                x1_line_dist2 = -0.2,
                x2_line_dist1 = 0,
                x2_line_dist2 = -0.2
            });
        }

        /// <summary>
        /// Adds a column of stacked height dimensions that share one X position. Only the ends of
        /// the column get arrows: the bottom arrow is on the first segment, and the top arrow is on
        /// whichever segment is highest for the arrangement.
        /// </summary>
        private void DrawContinuousHeightDimensions(AirCoolerEndElevationLayout l, bool isInduced, bool includeUpperPlenum = false)
        {
            if (!DrawVerticalDimensionDetails)
            {
                return;
            }

            // The column is placed 0.7 beyond half the width including ducts, measured from
            // Position.
            double dimX = Position.x + l.WidthIncludingDucts * Scale / 2 + 0.7;

            void AddVerticalDim(double y1, double y2, double dist, bool drawTopArrow, bool drawBottomArrow)
            {
                DVerticalDimension d = new DVerticalDimension
                {
                    dist_inches = dist,
                    x = dimX,
                    y1 = Position.y + y1 * Scale,
                    y2 = Position.y + y2 * Scale,
                    y1_line_dist1 = -0.2,
                    y1_line_dist2 = 0,
                    y2_line_dist1 = -0.2,
                    y2_line_dist2 = 0,
                    IsTextRotated = false,
                    DrawTopArrow = drawTopArrow,
                    DrawBottomArrow = drawBottomArrow
                };

                Entities.Add(d);
            }

            // The lowest segment runs from the floor to the leg top for induced draft, or to the
            // fan ring bottom for forced draft. Example: -72 to 6 gives 78.
            AddVerticalDim(l.BaseY, isInduced ? (l.BaseY + l.LegHeight) : l.FanRingBottomY, (isInduced ? (l.BaseY + l.LegHeight) : l.FanRingBottomY) - l.BaseY, false, true);

            AddVerticalDim(l.PlenumBottomY,
                           l.PlenumTopY,
                           l.PlenumHeight,
                           false,
                           false);

            if (isInduced)
            {
                AddVerticalDim(l.HeatingCoilBottomY,
                               l.BundleTopY,
                               l.BundleFrameHeight + l.HeatingCoilBundleFrameHeight,
                               false,
                               false);
            }
            else
            {
                // The top arrow goes here unless the upper plenum segment is drawn above it.
                AddVerticalDim(l.CombinedBundleBottomY,
                               l.BundleTopY,
                               l.BundleFrameHeight + l.HeatingCoilBundleFrameHeight,
                               !includeUpperPlenum,
                               false);
            }

            if (includeUpperPlenum)
            {
                // The coil and bundle segment ends at the bundle top, and this segment continues
                // from there through the top plenum and the louver frame.
                AddVerticalDim(l.UpperPlenumBottomY,
                               l.LouverFrameTopY,
                               l.HotAirRecirculationTopPlenumHeight + l.LouverFrameHeight,
                               !isInduced,
                               false);
            }

            // For induced draft the fan ring is the topmost part, so it gets the top arrow; for
            // forced draft it sits low in the column and gets no arrow.
            AddVerticalDim(l.FanRingBottomY,
                           l.FanRingTopY,
                           l.FanRingHeight,
                           isInduced,
                           false);
        }

        /// <summary>
        /// Model coordinates are passed through ScaleThenOffset before the line is added.
        /// </summary>
        private void DrawLine(double x1, double y1, double x2, double y2, bool useHighlightColor = false)
        {
            DLine line = new DLine
            {
                x1 = x1,
                y1 = y1,
                x2 = x2,
                y2 = y2,
                UseHighlightColor = useHighlightColor
            };

            line.ScaleThenOffset(0, 0, Scale, Position);
            Entities.Add(line);
        }

        /// <summary>
        /// The first corner is repeated at the end so the polyline closes into a rectangle; x and y
        /// are the lower-left corner in model coordinates.
        /// </summary>
        private void DrawRectangle(double x, double y, double rectWidth, double rectHeight, bool useHighlightColor = false)
        {
            DPolyline polyline = new DPolyline
            {
                Points =
                {
                    (x, y),
                    (x + rectWidth, y),
                    (x + rectWidth, y + rectHeight),
                    (x, y + rectHeight),
                    (x, y)
                },
                UseHighlightColor = useHighlightColor
            };

            polyline.ScaleThenOffset(0, 0, Scale, Position);
            Entities.Add(polyline);
        }
    }
}
