/*
 * Builds a side-elevation drawing of an air cooler as scaled lines and closed polylines appended
 * to the inherited Entities list. CreateEntities first turns the AirCooler into an
 * AirCoolerSideElevationLayout: nullable inputs get defaults, feet become inches, and coordinates
 * are centred on the origin with y increasing upward. It then runs one of three fixed draw
 * sequences over that layout. Every Draw method only reads the layout, so GetLayout, including its
 * elevation pass, must finish before any drawing. Each primitive goes through DrawLine or
 * DrawRectangle, which apply the component's Scale and Position.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class AirCoolerSideElevationView : DrawingComponent
    {
        /// <summary>
        /// The hot-air recirculation check comes first, so a unit that is both hot-air
        /// recirculation and induced draft takes the hot-air sequence. Its elevations are still set
        /// by the induced-draft rules in GetLayout.
        /// </summary>
        public void CreateEntities(AirCooler airCooler)
        {
            var l = GetLayout(airCooler);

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
        /// Draws from the legs up through fans, plenum, coils and headers to the top louvers, all
        /// placed by SetForcedDraftElevations.
        /// </summary>
        private void DrawForcedDraft(AirCoolerSideElevationLayout l)
        {
            DrawLegs(l);

            DrawFanRings(l);

            DrawPlenum(l);

            DrawHeatingCoilBundleFrameIfRequired(l);
            DrawBundleFrame(l);
            DrawHeaderBoxes(l);

            DrawTopLouverFrame(l);

            DrawDimensions(l);
        }

        /// <summary>
        /// Same sequence as forced draft, plus the recirculation ducts drawn in the upper plenum
        /// band above the bundle.
        /// </summary>
        private void DrawExternalHotAirRecirculation(AirCoolerSideElevationLayout l)
        {
            DrawLegs(l);

            DrawFanRings(l);

            DrawPlenum(l);

            DrawHeatingCoilBundleFrameIfRequired(l);
            DrawBundleFrame(l);
            DrawHeaderBoxes(l);

            DrawExternalHotAirRecirculationDucts(l);

            DrawTopLouverFrame(l);

            DrawDimensions(l);
        }

        /// <summary>
        /// In induced draft the louvers hang below the coils, and the plenum and fan rings sit
        /// above the bundle.
        /// </summary>
        private void DrawInducedDraft(AirCoolerSideElevationLayout l)
        {
            DrawLegs(l);

            DrawInducedDraftLouvers(l);

            DrawHeatingCoilBundleFrameIfRequired(l);
            DrawBundleFrame(l);
            DrawHeaderBoxes(l);

            DrawPlenum(l);

            DrawFanRings(l);

            DrawDimensions(l);
        }

        /// <summary>
        /// Gathers every size and position into one layout object in inches, substituting defaults
        /// for missing data. For example, no tube data gives a tube length of 240, so TubeLeftX is
        /// -120 and TubeRightX is 120. No bay height gives 144, so BaseY is -72 and TopY is 72.
        /// </summary>
        private AirCoolerSideElevationLayout GetLayout(AirCooler airCooler)
        {
            var tubeLength = airCooler.Bundle?.Tubes?.StraightLength ?? 20 * 12;
            var bayHeight = airCooler.LayoutBayHeightCalc ?? 12 * 12;

            var l = new AirCoolerSideElevationLayout
            {
                TubeLength = tubeLength,
                TubeLeftX = -tubeLength / 2,
                TubeRightX = tubeLength / 2,
                TotalHeight = bayHeight,
                BaseY = -bayHeight / 2,
                TopY = bayHeight / 2,

                LegHeight = (airCooler.Structure.HeightFeet ?? 10) * 12,
                LegWidth = (airCooler.Structure.SupportStructure.ColumnWidth ?? 4),

                BundleFrameLength = airCooler.Bundle?.BundleFrame?.SideFrameLength ?? tubeLength,
                BundleFrameHeight = airCooler.Bundle?.BundleFrame?.SideFrameHeight ?? 18,
                HeatingCoilBundleFrameHeight = airCooler.StartupHeaterAssembly.HeatingCoilBundleFrame?.SideFrameHeight ?? 0,

                LouverFrameLength = airCooler.Structure.Louvers?.FrameLength ?? 0,
                LouverFrameHeight = airCooler.Structure.Louvers?.FrameHeight ?? 0,

                PlenumHeight = airCooler.Structure.Plenum?.Height ?? 36,
                PlenumIsTransitionType = airCooler.Structure.Plenum?.AirCoolerPlenumType == AirCoolerPlenumType.Transition,

                FanRingHeight = airCooler.Structure.FanRing.Height ?? 0,
                FanRingWidth = airCooler.Structure.Fan.OutsideDiameter ?? 0,
                FansPerBay = Math.Max(airCooler.FansPerBay, 1),

                IsInducedDraft = airCooler.FanArrangement == FanArrangement.InducedDraft,
                IsHotAirRecirculationUnit = airCooler.WinterizationType == WinterizationType.ExternalHotAirRecirculation
            };

            // Hot-air units overwrite the louver sizes set above with the outlet louver frame. The
            // lifted multiplication keeps a null feet value null, so "?? 0" still applies after
            // the conversion to inches.
            if(l.IsHotAirRecirculationUnit)
            {
                l.SideDuctWidth = airCooler.ExternalHotAirRecirculationAssembly.SideDuctWidthFeet * 12 ?? 0;
                l.HotAirRecirculationTopPlenumHeight = airCooler.ExternalHotAirRecirculationAssembly.TopPlenumHeightFeet * 12 ?? 0;
                l.LouverFrameLength = airCooler.ExternalHotAirRecirculationAssembly.OutletLouvers?.FrameLength ?? tubeLength;
                l.LouverFrameHeight = airCooler.ExternalHotAirRecirculationAssembly.OutletLouvers?.FrameHeight ?? 0;
                l.IntakeLouverLength = airCooler.ExternalHotAirRecirculationAssembly.IntakeLouvers?.FrameLength ?? tubeLength;
                l.IntakeLouverHeight = airCooler.ExternalHotAirRecirculationAssembly.IntakeLouvers?.FrameHeight ?? 0;
            }

            // Front headers are stored in list order, and that order is the top-to-bottom stacking
            // order used by DrawHeadersAtEnd. A tubesheet that is not a HeaderBoxPlate makes the
            // header as tall as the bundle frame.
            foreach (var header in airCooler.Bundle.FrontHeaders)
            {
                l.FrontHeaders.Add(new HeaderSideElevationLayout
                {
                    Height = (header.Tubesheet as HeaderBoxPlate)?.Length ?? l.BundleFrameHeight,
                    Depth = header.BoxTotalDepth ?? 0,
                    DistanceFromTop = header.ClearanceAboveHeaderBox ?? 0,
                    Nozzles = new List<Nozzle>(header.Nozzles)
                });
            }

            foreach (var header in airCooler.Bundle.RearHeaders)
            {
                l.RearHeaders.Add(new HeaderSideElevationLayout
                {
                    Height = (header.Tubesheet as HeaderBoxPlate)?.Length ?? l.BundleFrameHeight,
                    Depth = header.BoxTotalDepth ?? 0,
                    DistanceFromTop = header.ClearanceAboveHeaderBox ?? 0,
                    Nozzles = new List<Nozzle>(header.Nozzles)
                });
            }

            // As with PlenumHeight, a missing plenum is tolerated here and gives a zero length.
            l.PlenumLength = airCooler.Structure.Plenum?.Length ?? 0;
            // The plenum is centred on x = 0, so a 200-inch plenum spans -100 to 100.
            l.PlenumLeftX = -l.PlenumLength / 2;
            l.PlenumRightX = l.PlenumLength / 2;

            // Both values are the left edges of the leg rectangles, so each column is centred on
            // plus or minus half the spacing. With a spacing of 200 and a width of 4, the left leg
            // spans -102 to -98 and the right leg spans 98 to 102.
            l.LeftLegX = -(airCooler.Structure.SupportStructure.ColumnSpacingLength ?? 0) / 2 - l.LegWidth / 2;
            l.RightLegX = (airCooler.Structure.SupportStructure.ColumnSpacingLength ?? 0) / 2 - l.LegWidth / 2;

            // Divides the plenum into equal slots, one per fan. FansPerBay was clamped to at least
            // 1 above, so this never divides by zero. A zero-length plenum gives a spacing of 0.
            l.FanSpacing = l.PlenumLength / l.FansPerBay;

            l.BundleLeftX = -l.BundleFrameLength / 2;
            l.BundleRightX = l.BundleFrameLength / 2;

            // Elevations are set only after the plenum, legs and bundle are sized, because both
            // elevation methods read those heights.
            if (l.IsInducedDraft)
            {
                SetInducedDraftElevations(l);
            }
            else
            {
                SetForcedDraftElevations(l);
            }

            return l;
        }

        /// <summary>
        /// Stacks from the top of the legs: the heating coil frame sits there, with the bundle
        /// directly on top. The plenum and then the fan rings hang below the coil bottom. For
        /// example, BaseY -72 and legs of 120 put the coil bottom at 48. With no heating coil, an
        /// 18-inch bundle spans 48 to 66 and a 36-inch plenum spans 12 to 48.
        /// </summary>
        private void SetForcedDraftElevations(AirCoolerSideElevationLayout l)
        {
            l.HeatingCoilBottomY = l.BaseY + l.LegHeight;
            l.HeatingCoilTopY = l.HeatingCoilBottomY + l.HeatingCoilBundleFrameHeight;

            l.BundleBottomY = l.HeatingCoilTopY;
            l.BundleTopY = l.BundleBottomY + l.BundleFrameHeight;

            l.PlenumBottomY = l.HeatingCoilBottomY - l.PlenumHeight;
            l.PlenumTopY = l.HeatingCoilBottomY;

            l.FanRingBottomY = l.PlenumBottomY - l.FanRingHeight;
            l.FanRingTopY = l.PlenumBottomY;

            // The upper plenum band is zero high unless the unit is hot-air recirculation, so the
            // louver frame then sits directly on the bundle.
            l.UpperPlenumBottomY = l.BundleTopY;
            l.UpperPlenumTopY = l.UpperPlenumBottomY + l.HotAirRecirculationTopPlenumHeight;

            l.LouverFrameBottomY = l.UpperPlenumTopY;
            l.LouverFrameTopY = l.LouverFrameBottomY + l.LouverFrameHeight;
        }

        /// <summary>
        /// The coil and bundle stack is the same as forced draft, but the plenum and fan rings go
        /// above the bundle. The louver and upper plenum elevations are left unset here, because
        /// the induced-draft sequence never draws them.
        /// </summary>
        private void SetInducedDraftElevations(AirCoolerSideElevationLayout l)
        {
            l.HeatingCoilBottomY = l.BaseY + l.LegHeight;
            l.HeatingCoilTopY = l.HeatingCoilBottomY + l.HeatingCoilBundleFrameHeight;

            l.BundleBottomY = l.HeatingCoilTopY;
            l.BundleTopY = l.BundleBottomY + l.BundleFrameHeight;

            l.PlenumBottomY = l.BundleTopY;
            l.PlenumTopY = l.PlenumBottomY + l.PlenumHeight;

            l.FanRingBottomY = l.PlenumTopY;
            l.FanRingTopY = l.FanRingBottomY + l.FanRingHeight;
        }

        private void DrawLegs(AirCoolerSideElevationLayout l)
        {
            DrawRectangle(l.LeftLegX, l.BaseY, l.LegWidth, l.LegHeight);
            DrawRectangle(l.RightLegX, l.BaseY, l.LegWidth, l.LegHeight);
        }

        private void DrawBundleFrame(AirCoolerSideElevationLayout l)
        {
            DrawRectangle(l.BundleLeftX, l.BundleBottomY, l.BundleFrameLength, l.BundleFrameHeight);
        }

        private void DrawHeaderBoxes(AirCoolerSideElevationLayout l)
        {
            DrawHeadersAtEnd(l.FrontHeaders, l.BundleLeftX, true, l);
            DrawHeadersAtEnd(l.RearHeaders, l.BundleRightX, false, l);
        }

        /// <summary>
        /// Stacks headers downward from the bundle top at one end of the bundle. Each header's top
        /// is its DistanceFromTop below the previous header's bottom. For example, a bundle top of
        /// 66 and a first header with a gap of 2 and a height of 18 span 46 to 64. A second header
        /// with a gap of 1 then starts at 45. Headers with no depth or height are skipped and do
        /// not move the running edge.
        /// </summary>
        private void DrawHeadersAtEnd(List<HeaderSideElevationLayout> headers, double bundleEndX, bool isLeftEnd, AirCoolerSideElevationLayout l)
        {
            var currentTopY = l.BundleTopY;

            foreach (var header in headers)
            {
                if (header.Depth <= 0 || header.Height <= 0)
                    continue;

                currentTopY -= header.DistanceFromTop;

                // Front headers project outward to the left of the bundle's left end. Rear headers
                // project outward to the right of the bundle's right end.
                var headerLeftX = isLeftEnd
                    ? bundleEndX - header.Depth
                    : bundleEndX;

                var headerBottomY = currentTopY - header.Height;

                DrawRectangle(headerLeftX, headerBottomY, header.Depth, header.Height);

                DrawHeaderNozzles(header, headerLeftX, headerBottomY);

                currentTopY = headerBottomY;
            }
        }

        /// <summary>
        /// Shows at most one nozzle on top and one on the bottom: the largest non-plug nozzle at
        /// each position. OrderByDescending is a stable sort, so equal sizes keep the first nozzle
        /// in list order.
        /// </summary>
        private void DrawHeaderNozzles(HeaderSideElevationLayout header, double headerLeftX, double headerBottomY)
        {
            var topNozzle = header.Nozzles.Where(x => x != null && x.Service != NozzleService.Plug && x.RadialPosition == NozzleRadialPosition.Top).OrderByDescending(GetNozzleSize).FirstOrDefault();
            var btmNozzle = header.Nozzles.Where(x => x != null && x.Service != NozzleService.Plug && x.RadialPosition == NozzleRadialPosition.Bottom).OrderByDescending(GetNozzleSize).FirstOrDefault();

            if (topNozzle != null)
            {
                DrawHeaderNozzle(topNozzle, headerLeftX, headerBottomY, header, true);
            }

            if (btmNozzle != null)
            {
                DrawHeaderNozzle(btmNozzle, headerLeftX, headerBottomY, header, false);
            }
        }

        /// <summary>
        /// Draws the neck and then the flange, centred on the header's horizontal middle. Top
        /// nozzles rise from the header's top edge, and bottom nozzles mirror them downward.
        /// </summary>
        private void DrawHeaderNozzle(Nozzle nozzle, double headerLeftX, double headerBottomY, HeaderSideElevationLayout header, bool isTop)
        {
            var baseOd = nozzle.Neck?.BaseOutsideDiameter ?? 0;
            // Without a flange the sum is null and the width falls back to 0. This width is used
            // only as the flange end of a swaged neck, and doubled when the flange has no outside
            // diameter.
            var flangeOd = nozzle.Flange?.g0New + nozzle.Flange?.B_New ?? 0;

            var isSwaged = false;
            if (nozzle.Neck is SwagedNozzle sn)
            {
                // For a swaged neck, the header end uses the small swaged width, and the neck is
                // drawn tapered rather than straight.
                baseOd = sn.SmallWidthAtSwagedEnd ?? 0;
                isSwaged = true;
            }

            var topOd = nozzle.Flange?.OutsideDiameter ?? (flangeOd * 2);
            var flangeThickness = nozzle.Flange?.MaximumThickness ?? 1;

            var projection = nozzle.Projection ?? 8;
            // The neck fills the projection left over after the flange, but is never shorter than
            // 2. A projection of 8 with a flange of 1 gives 7. A projection of 2 with a flange of
            // 1.5 gives 0.5, which is raised to 2.
            var neckLength = Math.Max(projection - flangeThickness, 2);

            var centerX = headerLeftX + header.Depth / 2;

            if (isTop)
            {
                var baseY = headerBottomY + header.Height;

                if (isSwaged)
                {
                    DrawTaperedVerticalNozzleNeck(centerX, baseY, neckLength, baseOd, flangeOd, true);
                }
                else
                {
                    DrawRectangle(centerX - baseOd / 2, baseY, baseOd, neckLength);
                }

                // The flange is laid immediately beyond the neck's far end, so the neck plus the
                // flange reach the full projection unless the minimum neck length applied.
                DrawRectangle(centerX - topOd / 2, baseY + neckLength, topOd, flangeThickness);
            }
            else
            {
                var baseY = headerBottomY;

                if (isSwaged)
                {
                    DrawTaperedVerticalNozzleNeck(centerX, baseY, neckLength, baseOd, flangeOd, false);
                }
                else
                {
                    DrawRectangle(centerX - baseOd / 2, baseY - neckLength, baseOd, neckLength);
                }

                DrawRectangle(centerX - topOd / 2, baseY - neckLength - flangeThickness, topOd, flangeThickness);
            }
        }

        /// <summary>
        /// Draws a closed trapezoid: baseOd wide at baseY and flangeSideOd wide one length away,
        /// upward when isTop is true and downward otherwise. The fifth point repeats the first to
        /// close the outline.
        /// </summary>
        private void DrawTaperedVerticalNozzleNeck(double centerX, double baseY, double length, double baseOd, double flangeSideOd, bool isTop)
        {
            DPolyline polyline;

            if (isTop)
            {
                polyline = new DPolyline
                {
                    Points =
                    {
                        (centerX - baseOd / 2, baseY),
                        (centerX + baseOd / 2, baseY),
                        (centerX + flangeSideOd / 2, baseY + length),
                        (centerX - flangeSideOd / 2, baseY + length),
                        (centerX - baseOd / 2, baseY)
                    }
                };
            }
            else
            {
                polyline = new DPolyline
                {
                    Points =
                    {
                        (centerX - baseOd / 2, baseY),
                        (centerX + baseOd / 2, baseY),
                        (centerX + flangeSideOd / 2, baseY - length),
                        (centerX - flangeSideOd / 2, baseY - length),
                        (centerX - baseOd / 2, baseY)
                    }
                };
            }

            polyline.ScaleThenOffset(0, 0, Scale, Position);
            Entities.Add(polyline);
        }

        private double GetNozzleSize(Nozzle nozzle)
        {
            return nozzle.NominalSize;
        }

        /// <summary>
        /// Skipped when the unit has no heating coil frame, in which case the bundle starts at the
        /// coil bottom elevation itself.
        /// </summary>
        private void DrawHeatingCoilBundleFrameIfRequired(AirCoolerSideElevationLayout l)
        {
            if (l.HeatingCoilBundleFrameHeight <= 0)
                return;

            DrawRectangle(l.BundleLeftX, l.HeatingCoilBottomY, l.BundleFrameLength, l.HeatingCoilBundleFrameHeight);
        }

        /// <summary>
        /// Centred on x = 0 at the elevation set by SetForcedDraftElevations. Hot-air units default
        /// the length to the tube length but the height to 0, so they show a frame only when the
        /// outlet louvers give a height.
        /// </summary>
        private void DrawTopLouverFrame(AirCoolerSideElevationLayout l)
        {
            if (l.LouverFrameHeight <= 0 || l.LouverFrameLength <= 0)
                return;

            DrawRectangle(-l.LouverFrameLength / 2, l.LouverFrameBottomY, l.LouverFrameLength, l.LouverFrameHeight);
        }

        /// <summary>
        /// Places the louver box directly under the heating coil bottom, clipped to the plenum
        /// length. For example, a 250-inch louver over a 200-inch plenum is drawn from -100 to 100.
        /// The box is drawn as four separate lines rather than a polyline.
        /// </summary>
        private void DrawInducedDraftLouvers(AirCoolerSideElevationLayout l)
        {
            if (l.LouverFrameHeight <= 0 || l.LouverFrameLength <= 0)
                return;

            var bottomY = l.HeatingCoilBottomY - l.LouverFrameHeight;
            var topY = l.HeatingCoilBottomY;

            var plenumLength = l.PlenumLength;
            var louverLength = Math.Min(l.LouverFrameLength, plenumLength);

            var leftX = -louverLength / 2;
            var rightX = louverLength / 2;

            DrawLine(leftX, bottomY, rightX, bottomY);
            DrawLine(leftX, topY, rightX, topY);
            DrawLine(leftX, bottomY, leftX, topY);
            DrawLine(rightX, bottomY, rightX, topY);
        }

        /// <summary>
        /// A box plenum in forced draft is drawn between the inner faces of the legs, for example
        /// -98 to 98 for the legs described above. Induced draft uses the plenum's own extent
        /// instead.
        /// </summary>
        private void DrawPlenum(AirCoolerSideElevationLayout l)
        {
            var useHighlightColor = l.IsHotAirRecirculationUnit;

            if (!l.PlenumIsTransitionType)
            {
                var x1 = l.PlenumLeftX;
                var x2 = l.PlenumRightX;

                if (!l.IsInducedDraft)
                {
                    x1 = l.LeftLegX + l.LegWidth;
                    x2 = l.RightLegX;
                }

                DrawRectangle(x1, l.PlenumBottomY, x2 - x1, l.PlenumHeight, useHighlightColor);
                return;
            }

            // Transition plenums have a flat edge on the bundle side. On the fan side, sloped
            // lines run to the first and last fan ring edges only, so middle fans get no slopes.
            var firstFanX = GetFanDistanceFromPlenumCenterline(0, l);
            var lastFanX = GetFanDistanceFromPlenumCenterline(l.FansPerBay - 1, l);

            var firstFanLeft = firstFanX - l.FanRingWidth / 2;
            var firstFanRight = firstFanX + l.FanRingWidth / 2;

            var lastFanLeft = lastFanX - l.FanRingWidth / 2;
            var lastFanRight = lastFanX + l.FanRingWidth / 2;

            // These are horizontal offsets between a plenum end and the nearest outer edge of the
            // end fan ring. Each inner slope reuses its offset so it mirrors the outer slope. For
            // example, a plenum from -100 to 100 with two 60-inch rings puts the first ring at -80
            // to -20, giving an offset of 20. The outer slope then runs from -100 to -80 and the
            // inner slope from 0 to -20, so the two inner slopes meet at the centre.
            var leftRisePerInch = (firstFanLeft - l.PlenumLeftX);
            var rightRisePerInch = (l.PlenumRightX - lastFanRight);

            // Induced draft has the fans above, so the flat edge is the plenum bottom. Forced
            // draft has them below, so the flat edge is the top.
            if (l.IsInducedDraft)
            {
                DrawLine(l.PlenumLeftX, l.PlenumBottomY, l.PlenumRightX, l.PlenumBottomY, useHighlightColor);

                DrawLine(l.PlenumLeftX, l.PlenumBottomY, firstFanLeft, l.PlenumTopY, useHighlightColor);
                DrawLine(firstFanRight + leftRisePerInch, l.PlenumBottomY, firstFanRight, l.PlenumTopY, useHighlightColor);

                DrawLine(l.PlenumRightX, l.PlenumBottomY, lastFanRight, l.PlenumTopY, useHighlightColor);
                DrawLine(lastFanLeft - rightRisePerInch, l.PlenumBottomY, lastFanLeft, l.PlenumTopY, useHighlightColor);
            }
            else
            {
                DrawLine(l.PlenumLeftX, l.PlenumTopY, l.PlenumRightX, l.PlenumTopY, useHighlightColor);

                DrawLine(l.PlenumLeftX, l.PlenumTopY, firstFanLeft, l.PlenumBottomY, useHighlightColor);
                DrawLine(firstFanRight + leftRisePerInch, l.PlenumTopY, firstFanRight, l.PlenumBottomY, useHighlightColor);

                DrawLine(l.PlenumRightX, l.PlenumTopY, lastFanRight, l.PlenumBottomY, useHighlightColor);
                DrawLine(lastFanLeft - rightRisePerInch, l.PlenumTopY, lastFanLeft, l.PlenumBottomY, useHighlightColor);
            }
        }

        /// <summary>
        /// Skipped when the ring height or fan diameter is unknown. Rings are highlighted on
        /// hot-air units, matching the plenum.
        /// </summary>
        private void DrawFanRings(AirCoolerSideElevationLayout l)
        {
            if (l.FanRingHeight <= 0 || l.FanRingWidth <= 0)
                return;

            for (int i = 0; i < l.FansPerBay; i++)
            {
                var fanCenterX = GetFanDistanceFromPlenumCenterline(i, l);
                var leftX = fanCenterX - l.FanRingWidth / 2;

                DrawRectangle(
                    leftX,
                    l.FanRingBottomY,
                    l.FanRingWidth,
                    l.FanRingHeight,
                    l.IsHotAirRecirculationUnit);
            }
        }

        /// <summary>
        /// Centres each fan in its equal slot, then shifts the result so it is measured from the
        /// plenum's centre. With a 200-inch plenum and two fans, the spacing is 100 and the centres
        /// are at -50 and 50.
        /// </summary>
        private double GetFanDistanceFromPlenumCenterline(int fanIndex, AirCoolerSideElevationLayout l)
        {
            var fanCenterX = l.FanSpacing * (fanIndex + 0.5);
            var plenumCenterX = l.PlenumLength / 2;

            return fanCenterX - plenumCenterX;
        }

        /// <summary>
        /// The duct outlines span the upper plenum band above the bundle. The outer walls are at
        /// the plenum ends and the inner walls are a fixed 6 inches inside them, closed by
        /// horizontal lines at the band's bottom and top.
        /// </summary>
        private void DrawExternalHotAirRecirculationDucts(AirCoolerSideElevationLayout l)
        {
            var sideDuctWidth = 6;

            var outerLeftX = l.PlenumLeftX;
            var outerRightX = l.PlenumRightX;
            var innerLeftX = outerLeftX + sideDuctWidth;
            var innerRightX = outerRightX - sideDuctWidth;

            DrawLine(outerLeftX, l.UpperPlenumBottomY, outerLeftX, l.UpperPlenumTopY);
            DrawLine(outerRightX, l.UpperPlenumBottomY, outerRightX, l.UpperPlenumTopY);

            DrawLine(innerLeftX, l.UpperPlenumBottomY, innerLeftX, l.UpperPlenumTopY);
            DrawLine(innerRightX, l.UpperPlenumBottomY, innerRightX, l.UpperPlenumTopY);

            DrawLine(outerLeftX, l.UpperPlenumBottomY, outerRightX, l.UpperPlenumBottomY);
            DrawLine(outerLeftX, l.UpperPlenumTopY, outerRightX, l.UpperPlenumTopY);
        }

        /// <summary>
        /// Converts the coordinates by hand instead of using ScaleThenOffset. The 0.35 lift and the
        /// -0.25 extension-line distance are added after scaling, so they stay the same size in
        /// drawing units whatever the scale. The dimension value remains the unscaled tube length
        /// in inches.
        /// </summary>
        private void DrawDimensions(AirCoolerSideElevationLayout l)
        {
            Entities.Add(new DHorizontalDimension
            {
                dist_inches = l.TubeLength,

                x1 = Position.x + (l.TubeLeftX * Scale),
                x2 = Position.x + (l.TubeRightX * Scale),
                y = Position.y + (l.TopY * Scale) + 0.35,

                x1_line_dist1 = 0,
                x1_line_dist2 = -0.25,

                x2_line_dist1 = 0,
                x2_line_dist2 = -0.25
            });
        }

        /// <summary>
        /// Accepts layout coordinates in inches. ScaleThenOffset maps them into drawing space with
        /// the component's Scale and Position before the line is stored.
        /// </summary>
        private void DrawLine(double x1, double y1, double x2, double y2, bool useHighlightColor = false)
        {
            var line = new DLine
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
        /// (x, y) is the lower-left corner. The outline runs counterclockwise through the five
        /// points, repeating the first to close.
        /// </summary>
        private void DrawRectangle(double x, double y, double rectWidth, double rectHeight, bool useHighlightColor = false)
        {
            var r = new DPolyline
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

            r.ScaleThenOffset(0, 0, Scale, Position);
            Entities.Add(r);
        }

        /// <summary>
        /// Shared, mutable working state for a single CreateEntities call. GetLayout fills the
        /// sizes first, then the elevation method fills the Y values that the Draw methods read.
        /// Values are in inches around an origin at the drawing centre.
        /// </summary>
        private class AirCoolerSideElevationLayout
        {
            public double TubeLength { get; set; }
            public double TubeLeftX { get; set; }
            public double TubeRightX { get; set; }
            public double TotalHeight { get; set; }
            public double BaseY { get; set; }
            public double TopY { get; set; }

            public double LegHeight { get; set; }
            public double LegWidth { get; set; }
            public double LeftLegX { get; set; }
            public double RightLegX { get; set; }

            public double BundleLeftX { get; set; }
            public double BundleRightX { get; set; }
            public double BundleFrameLength { get; set; }
            public double BundleFrameHeight { get; set; }

            public double HeatingCoilBundleFrameHeight { get; set; }
            public double HeatingCoilBottomY { get; set; }
            public double HeatingCoilTopY { get; set; }

            public double BundleBottomY { get; set; }
            public double BundleTopY { get; set; }

            public List<HeaderSideElevationLayout> FrontHeaders { get; } = new List<HeaderSideElevationLayout>();
            public List<HeaderSideElevationLayout> RearHeaders { get; } = new List<HeaderSideElevationLayout>();

            public double LouverFrameLength { get; set; }
            public double LouverFrameHeight { get; set; }
            public double LouverFrameBottomY { get; set; }
            public double LouverFrameTopY { get; set; }

            public double IntakeLouverLength { get; set; }
            public double IntakeLouverHeight { get; set; }

            public double PlenumHeight { get; set; }
            public double PlenumLeftX { get; set; }
            public double PlenumRightX { get; set; }
            public double PlenumLength { get; set; }
            public double PlenumBottomY { get; set; }
            public double PlenumTopY { get; set; }
            public bool PlenumIsTransitionType { get; set; }

            public double FanRingHeight { get; set; }
            public double FanRingWidth { get; set; }
            public double FanRingBottomY { get; set; }
            public double FanRingTopY { get; set; }
            public double FanSpacing { get; set; }
            public int FansPerBay { get; set; }

            public bool IsInducedDraft { get; set; }

            public bool IsHotAirRecirculationUnit { get; set; }
            public double SideDuctWidth { get; set; }
            public double HotAirRecirculationTopPlenumHeight { get; set; }
            public double UpperPlenumBottomY { get; set; }
            public double UpperPlenumTopY { get; set; }
        }

        /// <summary>
        /// Holds one header's side-view size and gap above it. The nozzle list is a copy made in
        /// GetLayout.
        /// </summary>
        private class HeaderSideElevationLayout
        {
            public double DistanceFromTop { get; set; }
            public double Height { get; set; }
            public double Depth { get; set; }
            public List<Nozzle> Nozzles { get; set; } = new List<Nozzle>();
        }
    }
}
