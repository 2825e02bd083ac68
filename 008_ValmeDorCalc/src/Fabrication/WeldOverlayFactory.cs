using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Factory class to create WeldOverlay objects.
    /// </summary>
    internal static class WeldOverlayFactory
    {
        #region AddWeldOverlays

        // Adds weld overlays to the shell and tube fabrication object.
        internal static void AddWeldOverlays(ShellTube shellTube)
        {
            //Get all the cladded parts and make weld overlays for each of them.
            shellTube.WeldOverlays.AddRange(GetComponentWeldOverlays(shellTube.ShellAssembly.ShellAxialAssembly.Cast<Part>().ToList()));
            shellTube.WeldOverlays.AddRange(GetComponentWeldOverlays(shellTube.ChannelAssembly.FrontChannelAxialAssembly.Cast<Part>().ToList()));
            shellTube.WeldOverlays.AddRange(GetComponentWeldOverlays(shellTube.ChannelAssembly.RearChannelAxialAssembly.Cast<Part>().ToList()));
            shellTube.WeldOverlays.AddRange(GetComponentWeldOverlays(shellTube.Bundle.Parts.ToList()));

            //Get all the welds with stripbacks and add weld overlays on all the stripbacked welds.
            shellTube.WeldOverlays.AddRange(GetSeamOverlays(shellTube.Welds.OfType<SeamWeld>().ToList()));

            //Get nozzle overlays for nozzles connected to shell or channel, and nozzle overlays for nozzles connected to tubesheets.
            shellTube.WeldOverlays.AddRange(GetNozzleWeldOverlays(shellTube.ChannelAssembly.Nozzles));
            shellTube.WeldOverlays.AddRange(GetNozzleWeldOverlays(shellTube.ShellAssembly.Nozzles));
            shellTube.WeldOverlays.AddRange(GetNozzleWeldOverlays(shellTube.Bundle.FrontTubesheet.Nozzles.ToList()));

            // Rear tubesheet is optional, for example on single-tubesheet bundles; the front one
            // is always read.
            if (shellTube.Bundle.RearTubesheet != null)
                shellTube.WeldOverlays.AddRange(GetNozzleWeldOverlays(shellTube.Bundle.RearTubesheet.Nozzles.ToList()));
        }


        internal static void AddWeldOverlays(Vessel vessel)
        {
            //Get all the cladded parts and make weld overlays for each of them.
            vessel.WeldOverlays.AddRange(GetComponentWeldOverlays(vessel.Assembly.AxialAssembly.Cast<Part>().ToList()));

            //Get all the welds with stripbacks and add weld overlays on all the stripbacked welds.
            vessel.WeldOverlays.AddRange(GetSeamOverlays(vessel.Welds.OfType<SeamWeld>().ToList()));

            //Get nozzle overlays for nozzles connected to the vessel shell.
            vessel.WeldOverlays.AddRange(GetNozzleWeldOverlays(vessel.Assembly.Nozzles));
        }

        #endregion AddWeldOverlays
        #region GetSeamOverlays
        //Type of weld that don't need to have a stripback overlay on the weld.
        private static readonly WeldEntityTypes WeldsWithoutStripbackOverlay =
            WeldEntityTypes.CylinderToRingFlangeHub |
            WeldEntityTypes.CylinderToRingFlangeInsideDiameter |
            WeldEntityTypes.ConeToRingFlangeHub |
            WeldEntityTypes.ConeToRingFlangeInsideDiameter |
            WeldEntityTypes.DistributionBeltClosureBarToShellCylinder |
            WeldEntityTypes.DistributionBeltClosureBarToOutsideCylinder |
            WeldEntityTypes.FloatingHeadCoverToFlange;


        //Get  weld overlays for seams that require weld overlays.
        private static List<WeldOverlay> GetSeamOverlays(List<SeamWeld> welds)
        {
            var weldOverlays = new List<WeldOverlay>();

            foreach (var weld in welds)
            {
                // Only seams on clad, non-overlaid parts whose type is outside the excluded mask
                // get a strip-back overlay.
                if (!IsWeldStrippedBackAndOverlayed(weld))
                    continue;

                var weldOverlay = new WeldOverlay
                {
                    Diameter = weld.OutsideDiameter - weld.Size * 2,
                    IsNozzleOverlay = false,
                    Lining = (weld.Part as ILinable)?.Lining,
                    Quantity = weld.Count,
                    Type = weld.SecondaryPart == null
                        ? WeldOverlayEntityTypes.LongSeamOverlay
                        : WeldOverlayEntityTypes.GirthSeamOverlay
                };


                weldOverlay.Parts.Add(weld.Part);
                // SecondaryPart is added even when it is null, so Parts may hold a null entry for
                // single-part seams.
                weldOverlay.Parts.Add(weld.SecondaryPart);
                // Lining here is the primary part's lining; IsWeldStrippedBackAndOverlayed has
                // already required it to be non-null.
                weldOverlay.TotalCutBackWidth = weldOverlay.Lining.TotalCutBackWidth;
                // Circumferential band: diameter times pi times (cut-back width plus 0.25), so
                // 0.25 is added to the lining's cut-back width. Example: Diameter 40 and cut-back
                // 1.0 give 40 * pi * 1.25, about 157.1.
                weldOverlay.SurfaceArea = weldOverlay.Diameter * Math.PI * (weldOverlay.TotalCutBackWidth + 0.25);

                weldOverlays.Add(weldOverlay);
            }

            return weldOverlays;
        }

        private static bool IsWeldStrippedBackAndOverlayed(SeamWeld weld)
        {
            // HasFlag is true when every bit of weld.Type is set in the combined mask, so a single
            // excluded weld type is skipped. The "== false" test also rejects parts that are not
            // ILinable, because the null-conditional yields null and null is not equal to false.
            return !WeldsWithoutStripbackOverlay.HasFlag(weld.Type)
                && (weld.Part as ILinable)?.Lining.IsTypeWeldOverlay == false //Only weld part as it is assumed if this part is overlaid, the weld is overlaid.
                && ((ILinable)weld.Part).Lining.Material != null;
        }
        #endregion GetSeamOverlays
        #region "GetNozzleWeldOverlays",
        //Gets weld overlays for a given list of nozzles.
        private static List<WeldOverlay> GetNozzleWeldOverlays(List<Nozzle> nozzles)
        {
            var weldOverlays = new List<WeldOverlay>();

            // Nozzles without a lining material produce no overlays at all, even if their flange
            // is overlaid.
            foreach (var nozzle in nozzles.Where(x => x.Lining?.Material != null))
            {
                // A neck overlay and a flange inside-diameter overlay exclude each other. The
                // flange inside diameter is only overlaid when the neck is not.
                if (nozzle.Neck?.Lining?.IsTypeWeldOverlay ?? false)
                {
                    if (nozzle.Neck is ForgedNozzle)
                        weldOverlays.Add(GetNozzleCylinderOverlay(nozzle));

                    // The Cylinder check repeats the neck overlay test already made above; only
                    // the type pattern decides here.
                    if (nozzle.Neck is Cylinder neckCylinder && (neckCylinder.Lining?.IsTypeWeldOverlay ?? false))
                        weldOverlays.Add(GetNozzleCylinderOverlay(nozzle));
                }
                else if ((nozzle.Flange?.Lining?.IsTypeWeldOverlay ?? false) && nozzle.Flange.FlangeType == FlangeType.WeldNeck)
                {
                    weldOverlays.Add(GetFlangeInsideDiameterOverlay(nozzle.Flange));
                }

                // The face overlay is added for any flange on a lined nozzle, without checking the
                // flange's own lining type.
                if (nozzle.Flange != null)
                {
                    //Flanges require both an inside diameter overlay (only if welding type 1), and a face overlay.
                    weldOverlays.Add(GetFlangeFaceOverlay(nozzle.Flange));
                }

                 
                // Restoration applies when the parent part is clad but not weld overlaid. A
                // weld-overlaid parent already covers the area around the cut-out.
                if (nozzle.WeldedParentPart?.Lining.Material != null && !nozzle.WeldedParentPart.Lining.IsTypeWeldOverlay)
                {
                    //Vessel restoration overlays are needed for a seam restoration around the nozzle on the cladded vessel when it doesn't have weld overlays.
                    weldOverlays.Add(GetVesselCladRestorationOverlay(nozzle.WeldedParentPart, nozzle));
                }
            }

            foreach (var weldOverlay in weldOverlays)
            {
                // Every overlay produced here, including flange and restoration overlays, is
                // marked as a nozzle overlay.
                weldOverlay.IsNozzleOverlay = true;
                // Quantity comes from the first part in each overlay, so every nozzle overlay
                // builder must add its owning part first. A missing part count gives a quantity of
                // 0.
                weldOverlay.Quantity = weldOverlay.Parts[0].PartCountPerExch.GetValueOrDefault(0);
            }

            return weldOverlays;
        }

        private static double? GetFlangeAndCylinderNozzleAverageLength(Nozzle nozzle)
        {
            double? averageLength;

            if (nozzle.Neck is ForgedNozzle)
            {
                //The average length of the cylinder part of the nozzle, including any hub lengths, would be 0 plus any hub lengths.This is the whole length of the neck.               
                averageLength = nozzle.Neck.Length - nozzle.MaxDropLength / 2;
            }
            else
            {
                //The average length of the cylinder part of the nozzle, including any hub lengths, would be any drop length plus any hub lengths.
                averageLength = nozzle.NeckCylinder.Length - nozzle.MaxDropLength / 2;
                // Hub length and thickness are added only for non-ring flanges, because a ring
                // flange adds no hub to the bore length.
                if (nozzle.Flange != null && !nozzle.Flange.IsRingTypeFlange)
                    averageLength += nozzle.Flange.HubLength + nozzle.Flange.Thickness;
            }

            return averageLength;
        }
        #endregion GetNozzleWeldOverlays
        #region GetComponentWeldOverlays
        //Gets weld overlays for a given part assembly, including components, closures, and  heads.
        private static List<WeldOverlay> GetComponentWeldOverlays(List<Part> partAssembly)
        {
            var weldOverlays = new List<WeldOverlay>();

            foreach (var tubesheet in partAssembly.OfType<TubeSheet>())
            {
                if (tubesheet.LiningTubeside.IsWeldOverlay)
                    weldOverlays.Add(GetTubesheetTubesideOverlay(tubesheet));

                if (tubesheet.LiningShellside.IsWeldOverlay)
                    weldOverlays.Add(GetTubesheetShellsideOverlay(tubesheet));
            }

            // Only parts with both a lining material and a weld-overlay lining type are listed.
            // Tubesheets, handled above through their two side linings, are listed again here if
            // their Lining also qualifies.
            var componentsWithOverlay = partAssembly.OfType<ILinable>().Where(x => x.Lining?.Material != null && (x.Lining?.IsTypeWeldOverlay ?? false)).ToList();           
            foreach (var part in componentsWithOverlay)
            {
                if (part is Cylinder cylinder)
                    weldOverlays.Add(new WeldOverlay
                    {
                        Lining = cylinder.Lining,
                        SurfaceArea = cylinder.InsideDiameterExcludingOverlay * Math.PI * cylinder.Length,
                        Parts = { cylinder },
                        Diameter = cylinder.InsideDiameterExcludingOverlay,
                        Type = WeldOverlayEntityTypes.CylindricalWeldOverlay,
                        TotalCutBackWidth = 0
                    });

                // The pattern tests are not exclusive. A part matching more than one type, for
                // example if FloatingHeadFlange derives from Flange, gets overlays from each
                // branch.
                if (part is FloatingHeadFlange floatingHeadFlange)
                {
                    weldOverlays.Add(GetFloatingHeadFlangeFaceOverlay(floatingHeadFlange));
                    // The dished head paired with the floating head flange is the first one in the
                    // same assembly, or null if there is none.
                    weldOverlays.Add(GetFloatingHeadFlangeInsideDiameterOverlay(floatingHeadFlange, partAssembly.OfType<DishedOnlyHead>().FirstOrDefault()));
                }

                if (part is Flange flange)
                {
                    if (flange.FlangeType == FlangeType.WeldNeck)
                        weldOverlays.Add(GetFlangeInsideDiameterOverlay(flange));
                    weldOverlays.Add(GetFlangeFaceOverlay(flange));
                }

                if (part is FlatCoverPlate cover)
                    weldOverlays.Add(GetFlatCoverOverlay(cover));

                if (part is DishedOnlyHead dish)
                    weldOverlays.Add(GetDishOverlay(dish));

                if (part is EllipticalHead ellipticalHead)
                    weldOverlays.Add(GetEllipticalHeadOverlay(ellipticalHead));
            }

            return weldOverlays;
        }

        private static WeldOverlay GetEllipticalHeadOverlay(EllipticalHead ellipticalHead)
        {
            return new WeldOverlay
            {
                Lining = ellipticalHead.Lining,
                SurfaceArea = 1.084 * OptimizerMath.Square(ellipticalHead.InsideDiameterExcludingOverlay),
                Parts = { ellipticalHead },
                Diameter = ellipticalHead.InsideDiameterExcludingOverlay,
                Type = WeldOverlayEntityTypes.DishedHeadOverlay,
                TotalCutBackWidth = 0
            };
        }

        private static WeldOverlay GetDishOverlay(DishedOnlyHead dish)
        {
            //make new dish overlay.
            return new WeldOverlay
            {
                Lining = dish.Lining,
                SurfaceArea = Math.PI * 2 * dish.SphereInsideRadius * dish.Depth,  //in2
                Parts = { dish },
                Diameter = dish.FlangeInsideDiameter,
                Type = WeldOverlayEntityTypes.DishedHeadOverlay,
                TotalCutBackWidth = 0
            };
        }


        private static WeldOverlay GetFloatingHeadFlangeInsideDiameterOverlay(FloatingHeadFlange floatingHeadFlange, DishedOnlyHead dish)
        {
            var weldOverlay = new WeldOverlay
            {
                Lining = floatingHeadFlange.Lining,
                SurfaceArea = Math.PI * floatingHeadFlange.InsideDiameterExcludingOverlay * (floatingHeadFlange.Thickness / 2 + floatingHeadFlange.FloatingHeadCodeCalc.hr),
                Parts = { floatingHeadFlange },
                Diameter = floatingHeadFlange.InsideDiameterExcludingOverlay,
                Type = WeldOverlayEntityTypes.FlangeInsideDiameterOverlay,
                TotalCutBackWidth = (dish?.Lining.IsTypeWeldOverlay == true) ? 0 : dish?.Lining.TotalCutBackWidth  //0 because if the head is overlaid the overlays merge during fabrication.
            };

            // The dish is linked as a part only when it is clad but not overlaid, since its
            // cut-back is then restored by this overlay.
            if (dish?.Lining.IsTypeWeldOverlay == false)
                weldOverlay.Parts.Add(dish);

            return weldOverlay;
        }

        private static WeldOverlay GetFloatingHeadFlangeFaceOverlay(FloatingHeadFlange floatingHeadFlange)
        {
            // Annulus between the recess and the bore: pi/4 * (Dr² - Di²). Example: 34 and 30 give
            // pi/4 * 256, about 201.1.
            var surfaceArea = Math.PI / 4 * (floatingHeadFlange.RecessDiameter * floatingHeadFlange.RecessDiameter - floatingHeadFlange.InsideDiameter * floatingHeadFlange.InsideDiameter);

            return new WeldOverlay
            {
                Lining = floatingHeadFlange.Lining,
                SurfaceArea = surfaceArea,
                Parts = { floatingHeadFlange },
                Diameter = floatingHeadFlange.InsideDiameterExcludingOverlay,
                Type = WeldOverlayEntityTypes.FlangeFaceOverlay,
                TotalCutBackWidth = 0
            };
        }

        private static WeldOverlay GetFlatCoverOverlay(FlatCoverPlate cover)
        {
            //make new cover overlay.
            return new WeldOverlay
            {
                Lining = cover.Lining,
                SurfaceArea = Math.PI / 4 * cover.RecessDiamHigh * cover.RecessDiamHigh,
                Parts = { cover },
                Diameter = cover.RecessDiamHigh,
                Type = WeldOverlayEntityTypes.FlatCoverOverlay,
            };
        }

        private static WeldOverlay GetTubesheetTubesideOverlay(TubeSheet tubesheet)
        {
            //create weld overlay.
            var tubesheetTubesideOverlay = new WeldOverlay
            {
                Lining = tubesheet.LiningTubeside,
                Parts = { tubesheet },
                Type = WeldOverlayEntityTypes.TubesheetOverlay
            };
            // A flanged tube side is bounded by the high turn diameter or the outside diameter; a
            // cylinder side is bounded by the low turn diameter or the cylinder bore, whichever is
            // smaller. Any other part leaves Diameter unset, so the area is computed from an unset
            // diameter.
            if (tubesheet.TubesidePart is Flange || tubesheet.TubesidePart is FloatingHeadFlange)
                tubesheetTubesideOverlay.Diameter = OptimizerMath.Min(tubesheet.TubeSideTurnDiameterHigh, tubesheet.OutsideDiameter);
            else if (tubesheet.TubesidePart is Cylinder cyl)
                tubesheetTubesideOverlay.Diameter = OptimizerMath.Min(tubesheet.TubeSideTurnDiameterLow, cyl.InsideDiameter);

            tubesheetTubesideOverlay.SurfaceArea = Math.PI / 4 * tubesheetTubesideOverlay.Diameter * tubesheetTubesideOverlay.Diameter;
            return tubesheetTubesideOverlay;
        }

        private static WeldOverlay GetTubesheetShellsideOverlay(TubeSheet tubesheet)
        {
            //create weld overlay.
            var tubesheetShellsideOverlay = new WeldOverlay { Lining = tubesheet.LiningShellside, Parts = { tubesheet }, Type = WeldOverlayEntityTypes.TubesheetOverlay };
            if (tubesheet.ShellsidePart is Flange)
                tubesheetShellsideOverlay.Diameter = OptimizerMath.Min(tubesheet.ShellSideTurnDiameterHigh, tubesheet.OutsideDiameter);
            else if (tubesheet.ShellsidePart is Cylinder cyl)
                tubesheetShellsideOverlay.Diameter = OptimizerMath.Min(tubesheet.ShellSideTurnDiameterLow, cyl.InsideDiameter);
            else
                tubesheetShellsideOverlay.Diameter = tubesheet.OutsideDiameter;

            tubesheetShellsideOverlay.SurfaceArea = Math.PI / 4 * tubesheetShellsideOverlay.Diameter * tubesheetShellsideOverlay.Diameter;
            return tubesheetShellsideOverlay;
        }


        private static WeldOverlay GetFlangeFaceOverlay(Flange flange)
        {
            //Average diameter of the ring is the average of the inside diameter of the flange + the shell weld diameter, which is two time the shell nominal thickness

            //Source: https://www.math.net/annulus
            var surfaceArea =
                Math.PI *
                (flange.InsideDiameter + 2 * flange.Lining.NominalThickness) *
                (flange.HubLength + flange.Thickness);

            //make new flange overlay.
            return new WeldOverlay
            {
                Lining = flange.Lining,
                SurfaceArea = surfaceArea,
                Parts = { flange },
                Diameter = flange.InsideDiameter,
                Type = WeldOverlayEntityTypes.FlangeFaceOverlay,
            };
        }

        private static WeldOverlay GetFlangeInsideDiameterOverlay(Flange flange)
        {
            //Average diameter of the inside of the cylinder  is the average of the inside diameter of the flange + the shell weld diameter, which is two time the shell nominal thickness
            var surfaceArea =
                Math.PI *
                (flange.InsideDiameter + 2 * flange.Lining.NominalThickness) * //average diameter of the weld on the inside of the flange equals Inside diameter plus min shell weld size. Since we give the factor 2* min shell weld size has
                (flange.HubLength + flange.Thickness); //Height is the the flange.Thickness for ringtype and that value plus the hub length for flange to shell flanges

            //make new flange overlay.
            return new WeldOverlay
            {
                Lining = flange.Lining,
                SurfaceArea = surfaceArea,
                Parts = { flange },
                Diameter = flange.InsideDiameter,
                Type = WeldOverlayEntityTypes.FlangeInsideDiameterOverlay,
                TotalCutBackWidth = 0,
            };
        }
        #endregion GetComponentWeldOverlays
        #region GetWeldOverlayPartAssociatedWithNozzle

        private static WeldOverlay GetVesselCladRestorationOverlay(ILinable cladVesselPart, Nozzle nozzle)
        {
            //make new nozzle overlay.
            var nozzleOverlay = new WeldOverlay { Lining = cladVesselPart.Lining };

            var circleCircumference = nozzle.VesselCutoutCircumference;
            // Band width is the neck thickness plus the neck lining cut-back. It is null if there
            // is no neck, which leaves SurfaceArea null.
            var addedThickness = nozzle.Neck?.Thickness + nozzle.Neck?.Lining.TotalCutBackWidth;

            //surface area = Width of overlay * cutout circumference.
            nozzleOverlay.SurfaceArea = circleCircumference * addedThickness;
            // The parent part goes first, so the nozzle quantity is taken from the vessel part.
            nozzleOverlay.Parts.Add((Part)nozzle.WeldedParentPart);
            nozzleOverlay.Diameter = nozzle.Neck?.InsideDiameter;
            nozzleOverlay.Type = WeldOverlayEntityTypes.NozzleToShellSeamOverlay;
            nozzleOverlay.TotalCutBackWidth = cladVesselPart.Lining.TotalCutBackWidth;     

            return nozzleOverlay;
        }

        private static WeldOverlay GetNozzleCylinderOverlay(Nozzle nozzle)
        {
            //Get average diameter of the ring. Average area of the ring is the average of the inside diameter of the neck + the shell weld diameter, 
            //Do not consider a total cutback length. A ring must be cut where the shell plate starts so the surface area calculated assumes a cutback.
            //https://www.math.net/annulus
            var nozzleArea =
                Math.PI *
                (nozzle.Neck.InsideDiameter + 2 * nozzle.Neck.Lining.NominalThickness) *
                GetFlangeAndCylinderNozzleAverageLength(nozzle);

            //make new nozzle overlay.
            var nozzleOverlay = new WeldOverlay();
            nozzleOverlay.Lining = nozzle.Neck.Lining;                     
            nozzleOverlay.SurfaceArea = nozzleArea; 
            // The neck is added first because Quantity is read from Parts[0]. The flange may be
            // null.
            nozzleOverlay.Parts.Add(nozzle.Neck as Part);
            nozzleOverlay.Parts.Add(nozzle.Flange);
            nozzleOverlay.Diameter = nozzle.Neck.InsideDiameter + 2 * nozzle.Neck.Lining.NominalThickness; //Diameter at the outside of the overlaid weld.
            nozzleOverlay.Type = WeldOverlayEntityTypes.CylindricalWeldOverlay;
            nozzleOverlay.TotalCutBackWidth =  0;

            return nozzleOverlay;
        }
        #endregion GetWeldOverlayPartAssociatedWithNozzle
    }
}
