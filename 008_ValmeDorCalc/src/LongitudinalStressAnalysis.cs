/*
 * Computes longitudinal stresses along a vessel's axial stack of parts and checks them against
 * allowable tensile and compressive stresses for a set of load cases. Initialize must run first.
 * It builds one LongitudinalStressLocation per part of Vessel.Assembly.AxialAssembly, in that
 * order, and seeds default load cases when none exist. Calculate then fills each location with its
 * own geometry, weights, wind and seismic loads. It sums those loads over the location and every
 * later location to get shears, moments and stresses, then calls CalculateLoadCombinationCases.
 * That last step rebuilds each load case's results by picking the new or corroded variant of each
 * stored stress and pairing the totals with allowables scaled by AllowableStressFactor.
 */
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Inputs and results are held as mutable state. The locations list is reused between runs, so
    /// an existing LongitudinalStressLocation keeps any value a run does not overwrite.
    /// </summary>
    public class LongitudinalStressAnalysis
    {
        public Vessel Vessel { get; set; }

        /// <summary>
        /// Added to element heights for wind only. Null counts as zero through GetValueOrDefault.
        /// It is subtracted again when wind bending moments are formed, so lever arms are measured
        /// from the support base.
        /// </summary>
        public double? SupportBaseElevationAboveSeaLevel { get; set; }

        #region Settings

        /// <summary>
        /// One entry per axial part, with a 1-based Index matching list position. Filled by
        /// Initialize and read by both passes of Calculate.
        /// </summary>
        public List<LongitudinalStressLocation> LongitudinalStressLocations { get; } = new List<LongitudinalStressLocation>();

        public bool UseHigherLongitudinalStresses { get; set; } = true;
        /// <summary>
        /// Multiplies each part's finished weight. Because it is nullable, a null value makes the
        /// element's empty weights null through lifted arithmetic.
        /// </summary>
        public double? AdditionalComponentWeightFactor { get; set; } = 1.15;
        /// <summary>
        /// Multiplies the summed finished weight of a part's nozzles, in both the new and the
        /// corroded empty weight.
        /// </summary>
        public double? AdditionalNozzleWeightFactor { get; set; } = 1.12;

        /// <summary>
        /// Used to account for load induced by the attachment when moment is distributed, usually 2.
        /// Moment not distributed imparts more moment into the stress location and should be more conservative.
        /// </summary>
        public double? EccentricWeightMomentFactor { get; set; } = 1;


        /// <summary>
        /// Initialize leaves this untouched if it already holds cases. Each case's Results list is
        /// cleared and rebuilt per location in CalculateLoadCombinationCases.
        /// </summary>
        public List<LongitudinalStressLoadCase> LoadCases { get; } = new List<LongitudinalStressLoadCase>();

        /// <summary>
        /// Scales every allowable in the load-case check: 1.2 when UseHigherLongitudinalStresses is
        /// true (the default), otherwise 1. Example: an allowable of 20000 with joint efficiency
        /// 0.85 gives 20000 × 1.2 × 0.85 = 20400.
        /// </summary>
        public double AllowableStressFactor
        {
            get
            {
                if (!UseHigherLongitudinalStresses) { return 1; }
                return 1.2;
            }
        }

        /// <summary>
        /// Multiplies every element seismic force, both horizontal and vertical, empty and
        /// operating.
        /// </summary>
        public double? SeismicLoadFactorInput { get; set; } = 1.0;

        /// <summary>
        /// Multiplies each element wind load before it is summed into shear and moment.
        /// </summary>
        public double? WindLoadFactorInput { get; set; } = 1.0;

        #endregion

        /// <summary>
        /// Requires Vessel and its assembly to be set. Existing load cases are kept; defaults are
        /// added only when the list is empty.
        /// </summary>
        public void Initialize()
        {
            if (LoadCases.Count == 0)
            {
                LoadCases.AddRange(LongitudinalStressLoadCase.GetDefaultLoadCases());
            }

            int index = 0;
            // Materialised once, so the positional lookups below see a stable order and count.
            var axialAssembly = Vessel.Assembly.AxialAssembly.ToList();
            // Existing entries are reused by position. The null check below creates a location for
            // any empty slot.
            LongitudinalStressLocations.Resize(axialAssembly.Count());

            foreach (var part in axialAssembly)
            {
                // index is 1-based, so location n holds axialAssembly[n-1].
                index++;
                var location = LongitudinalStressLocations[index - 1];
                if (location == null)
                {
                    location = new LongitudinalStressLocation();
                    LongitudinalStressLocations[index - 1] = location;
                }
                location.Index = index;
                location.ElementPart = axialAssembly[index - 1];
                // Because index is already 1-based, ElementAtOrDefault(index) is the part after
                // this element.
                location.OtherPartWeldedToElement = axialAssembly.ElementAtOrDefault(index);
                if (location.OtherPartWeldedToElement == null)
                {
                    // Only the last part has no next part, so it falls back to the one before it.
                    // With three parts, locations 1 and 2 pair with parts 2 and 3, and location 3
                    // pairs with part 2. A single part ends up with null.
                    location.OtherPartWeldedToElement = axialAssembly.ElementAtOrDefault(index - 2);
                }
            }
        }

        /// <summary>
        /// Runs two passes over LongitudinalStressLocations. The second pass needs the first to be
        /// finished, because each location sums values over itself and every later location.
        /// Depends on Initialize having populated the list.
        /// </summary>
        internal void Calculate()
        {
            // calculate element results
            foreach (var location in LongitudinalStressLocations)
            {
                // Every element part is treated as a CodePartWithThickness; its y_Start and y_End
                // give the element's axial span.
                var part = location.ElementPart as CodePartWithThickness;
                location.ElementStartDistance = part.y_Start;
                // y_End is stored as ElementDistanceToSupport and is reused below for head seismic
                // heights.
                location.ElementDistanceToSupport = part.y_End;
                location.TensileAllowableStressAtDesignTemp = part.AllowableStressDesign;
                location.TensileAllowableStressAtAmbientTemp = part.AllowableStressAtm;
                // With no vacuum temperature, the design temperature is used, matching the vacuum
                // compressive calc further down.
                location.TensileAllowableStressAtVacuumTemp = part.GetAllowStress(part.VacuumTemp ?? part.DesignTemp);
                location.TensileJointEfficiency = (part as IWindAndEarthquakeLoadPart)?.TensileJointEfficiency;

                // calculate dimensions of Cylinder, Cone, EllipticalHead due to liquid in each embedded part
                if (part is Cylinder cylinder)
                {
                    // Liquid height within this part, clamped to the range 0 to AxialLength.
                    // Example: operating level 100, DatumStart 60, length 30 gives min(40, 30) =
                    // 30. A DatumStart of 120 gives -20, clamped to 0.
                    location.ElementOperatingLiquidHeight = OptimizerMath.Max(0,OptimizerMath.Min(part.OperatingLiquidHeight - part.DatumStart, (part as IAxialLength).AxialLength));
                    // Liquid weight is the corroded internal volume prorated by the wet fraction
                    // of the length, times density. Example: volume 1000 with 15 of 30 wet gives
                    // 500 × density. The liquid centroid sits at mid-height of the wet part.
                    location.ElementOperatingLiquidWeightNew = ((part as IInternalVolume).InternalVolumeSinglePartCorroded * location.ElementOperatingLiquidHeight / (part as IAxialLength).AxialLength) * part.OperatingLiquidDensity;
                    location.ElementOperatingLiquidCgHeight = location.ElementOperatingLiquidHeight / 2;

                    location.CalculateDimensions(cylinder);
                    // Wind and seismic heights use the element midpoint between y_Start and y_End;
                    // only the wind height adds the base elevation.
                    location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + ((part.y_Start + part.y_End) / 2);
                    location.ElementWindArea = (part as IWindAndEarthquakeLoadPart)?.ProjectedWindArea;
                    location.ElementSeismicHeight = (part.y_Start + part.y_End) / 2;
                }
                else if (part is EllipticalHead head)
                {
                    location.ElementOperatingLiquidHeight = OptimizerMath.Max(0,OptimizerMath.Min(part.OperatingLiquidHeight - part.DatumStart, (part as IAxialLength).AxialLength));
                    // A head counts its whole corroded volume as full once any liquid reaches it,
                    // and as empty otherwise, instead of prorating like a cylinder.
                    location.ElementOperatingLiquidWeightNew = location.ElementOperatingLiquidHeight > 0 ? (part as IInternalVolume).InternalVolumeSinglePartCorroded * part.OperatingLiquidDensity : 0;
                    location.ElementOperatingLiquidCgHeight = head.StraightFlange + head.h_cor * 0.3;

                    location.CalculateDimensions(head);

                    // When PartFrom is a Skirt, the wind area is the straight flange length times
                    // the wind diameter, and the wind height is the element midpoint.
                    if (head.PartFrom is Skirt)
                    {
                        location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + ((part.y_Start + part.y_End) / 2);
                        location.ElementWindArea = head.StraightFlange * head.WindDiameterIncludingMultiplier;
                    }
                    else
                    {
                        location.ElementWindArea = (part as IWindAndEarthquakeLoadPart)?.ProjectedWindArea;

                        // Otherwise the wind height is offset by half the straight flange plus
                        // 0.415 of (h_new + MinThickness). On a near head the offset is taken back
                        // from y_End; otherwise it is taken forward from y_Start.
                        if (head.IsLocatedOnNearHead)
                        {
                            location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + (part.y_End - (head.StraightFlange / 2) - ((head.h_new + head.MinThickness) * 0.415));
                        }

                        else
                        {
                            location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + (part.y_Start + (head.StraightFlange / 2) + ((head.h_new + head.MinThickness) * 0.415));
                        }
                    }


                    // Seismic height is placed at the head's centre of gravity. For a near head it
                    // is taken back from y_End; otherwise it lies beyond y_End.
                    if (head.IsLocatedOnNearHead)
                    {
                        location.ElementSeismicHeight = location.ElementDistanceToSupport - head.CenterOfGravityFromBaseOfStraightFlange;
                    }
                    else
                    {
                        location.ElementSeismicHeight = location.ElementDistanceToSupport + head.CenterOfGravityFromBaseOfStraightFlange;
                    }
                }
                else if (part is Cone cone)
                {
                    location.ElementOperatingLiquidHeight = OptimizerMath.Max(0,OptimizerMath.Min(part.OperatingLiquidHeight - part.DatumStart, (part as IAxialLength).AxialLength));
                    location.ElementOperatingLiquidWeightNew = ((part as IInternalVolume).InternalVolumeSinglePartCorroded * location.ElementOperatingLiquidHeight / (part as IAxialLength).AxialLength) * part.OperatingLiquidDensity;
                    location.ElementOperatingLiquidCgHeight = location.ElementOperatingLiquidHeight / 2;

                    // Cone seam dimensions come from the part it joins to (PartTo), not from the
                    // cone itself.
                    location.CalculateDimensions(cone.PartTo);
                    location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + ((part.y_Start + part.y_End) / 2);
                    location.ElementWindArea = (part as IWindAndEarthquakeLoadPart)?.ProjectedWindArea;
                    location.ElementSeismicHeight = (part.y_Start + part.y_End) / 2;
                }
                else if (part is Flange flange)
                {
                    // Liquid is handled as for a cylinder: clamped wet height, prorated weight and
                    // centroid at half the wet height.
                    location.ElementOperatingLiquidHeight = OptimizerMath.Max(0,OptimizerMath.Min(part.OperatingLiquidHeight - part.DatumStart, (part as IAxialLength).AxialLength));
                    location.ElementOperatingLiquidWeightNew = ((part as IInternalVolume).InternalVolumeSinglePartCorroded * location.ElementOperatingLiquidHeight / (part as IAxialLength).AxialLength) * part.OperatingLiquidDensity;
                    location.ElementOperatingLiquidCgHeight = location.ElementOperatingLiquidHeight / 2;

                    location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + ((part.y_Start + part.y_End) / 2);
                    location.ElementWindArea = (part as IWindAndEarthquakeLoadPart)?.ProjectedWindArea;
                    location.ElementSeismicHeight = (part.y_Start + part.y_End) / 2;
                }
                else if (part is FlatCoverPlate flatCoverPlate)
                {
                    // Flat cover plates carry no liquid in this analysis.
                    location.ElementOperatingLiquidHeight = 0;
                    location.ElementOperatingLiquidWeightNew= 0;
                    location.ElementOperatingLiquidCgHeight = 0;

                    location.ElementWindHeight = SupportBaseElevationAboveSeaLevel.GetValueOrDefault() + ((part.y_Start + part.y_End) / 2);
                    location.ElementWindArea = (part as IWindAndEarthquakeLoadPart)?.ProjectedWindArea;
                    location.ElementSeismicHeight = (part.y_Start + part.y_End) / 2;
                }
                else
                {
                    // Any other part type stops the whole calculation. Initialize accepts any
                    // axial part, so this is where an unsupported one surfaces.
                    throw new NotImplementedException(part.Name + " is not implemented for longitudinal stress analysis");
                }

                // calculate section modulus and metal area
                location.MetalAreaNew = ((location.Seam_Di_New + 2 * location.Seam_t_New).Square() - location.Seam_Di_New.Square()) * Math.PI / 4;
                // Metal area is the annulus π/4 × (Do² − Di²) with Do = Di + 2t. The corroded area
                // keeps the new outside diameter and widens the bore by twice the thickness loss.
                // Example: Di 40, t 0.5, corroded t 0.375 gives Do 41 and new area (1681 −
                // 1600)π/4 ≈ 63.6. The corroded bore is 40.25, giving (1681 − 1620.06)π/4 ≈ 47.9.
                location.MetalAreaCor = ((location.Seam_Di_New + 2 * location.Seam_t_New).Square() - (location.Seam_Di_New + 2 * (location.Seam_t_New - location.Seam_t_Cor)).Square()) * Math.PI / 4;
                // Tube section modulus π/32 × (Do⁴ − Di⁴)/Do, written as Do³ − Di⁴/Do; the
                // coefficient equals π/32. The corroded form uses the same widened bore as the
                // corroded area.
                location.SectionModulusNew = 0.09817477042468103 * ((location.Seam_Di_New + 2 * location.Seam_t_New).Cube() - OptimizerMath.Pow(location.Seam_Di_New, 4) / (location.Seam_Di_New + 2 * location.Seam_t_New));
                location.SectionModulusCor = 0.09817477042468103 * ((location.Seam_Di_New + 2 * location.Seam_t_New).Cube() - OptimizerMath.Pow(location.Seam_Di_New + 2 * (location.Seam_t_New - location.Seam_t_Cor), 4) / (location.Seam_Di_New + 2 * location.Seam_t_New));

                // calculate allowable compressive stress
                location.CompressiveAllowableStressAtDesignTempCalc.t = location.Seam_t_Cor;
                // Each compressive calc gets the corroded thickness before running. The three
                // differ only in temperature: design, 70 for ambient, and vacuum (falling back to
                // design).
                location.CompressiveAllowableStressAtDesignTempCalc.Temperature = part.DesignTemp;
                location.CompressiveAllowableStressAtDesignTempCalc.RunAxialCompressionCalcs(part);

                location.CompressiveAllowableStressAtAmbientTempCalc.t = location.Seam_t_Cor;
                location.CompressiveAllowableStressAtAmbientTempCalc.Temperature = 70;
                location.CompressiveAllowableStressAtAmbientTempCalc.RunAxialCompressionCalcs(part);

                location.CompressiveAllowableStressAtVacuumTempCalc.t = location.Seam_t_Cor;
                location.CompressiveAllowableStressAtVacuumTempCalc.Temperature = part.VacuumTemp ?? part.DesignTemp;
                location.CompressiveAllowableStressAtVacuumTempCalc.RunAxialCompressionCalcs(part);
                

                // The design wind pressure is taken as a magnitude, so a negative input still
                // gives a positive load.
                location.ElementWindPressure = OptimizerMath.Abs(Vessel.ExternalLoads.DesignWindPressure);
                location.ElementWindLoad = (location.ElementWindPressure * location.ElementWindArea * WindLoadFactorInput) / 144; // in-to-lbf

                // weight
                location.TotalElementEmptyWeightNew = (part.WeightFinishedSingle * AdditionalComponentWeightFactor)
                    + (part.Nozzles.Sum(x => x.WeightFinishedPerExch) * AdditionalNozzleWeightFactor);

                // The corroded empty weight changes only the part's own weight; nozzle weight
                // counts the same in new and corroded.
                location.TotalElementEmptyWeightCor = (part.WeightFinishedSingleCorroded * AdditionalComponentWeightFactor)
                    + (part.Nozzles.Sum(x => x.WeightFinishedPerExch) * AdditionalNozzleWeightFactor);

                // Corroded liquid weight scales the new liquid weight by the ratio of corroded to
                // new internal volume.
                location.ElementOperatingLiquidWeightCor = (location.ElementOperatingLiquidWeightNew * (part as IInternalVolume).InternalVolumeSinglePartCorroded) / (part as IInternalVolume).InternalVolumeSinglePartNew;

                location.ElementOperatingWeightNew = location.ElementOperatingLiquidWeightNew.GetValueOrDefault(0) + location.TotalElementEmptyWeightNew;
                location.ElementOperatingWeightCor = location.ElementOperatingLiquidWeightCor.GetValueOrDefault(0) + location.TotalElementEmptyWeightCor;

                location.TotalElementOperatingWeightNew = location.TotalElementEmptyWeightNew + location.ElementOperatingLiquidWeightNew.GetValueOrDefault(0);
                location.TotalElementOperatingWeightCor = location.TotalElementEmptyWeightCor + location.ElementOperatingLiquidWeightCor.GetValueOrDefault(0);

                // Each nozzle's weight times its offset from the centreline, summed and scaled by
                // EccentricWeightMomentFactor. Example: two nozzles of 50 at offsets 20 and −20
                // cancel to zero.
                location.TotalElementEccentricMoment = EccentricWeightMomentFactor
                    * part.Nozzles.Sum(x => x.VerticalVesselCenterOfGravityOffsetFromVesselCenterline * x.WeightFinishedPerExch);

                // Pressure thrust over the bore area divided by metal area. Both new and corroded
                // variants use Seam_Di_Cor and differ only in metal area. Example: pressure 100
                // and bore 40.25 give 100 × 1272.4 = 127240; over 47.9 that is about 2660.
                location.LongStressInternalPressureCor = ((part.DesignPressWithStaticHead * location.Seam_Di_Cor.Square() * Math.PI) / 4) / location.MetalAreaCor;
                // External pressure enters as a negative, compressive stress. A null VacuumPress
                // counts as zero.
                location.LongStressExternalPressureCor = (-part.VacuumPress.GetValueOrDefault(0) * location.Seam_Di_Cor.Square() * Math.PI) / 4 / location.MetalAreaCor;

                location.LongStressInternalPressureNew = ((part.DesignPressWithStaticHead * location.Seam_Di_Cor.Square() * Math.PI) / 4) / location.MetalAreaNew;
                location.LongStressExternalPressureNew = (-part.VacuumPress.GetValueOrDefault(0) * location.Seam_Di_Cor.Square() * Math.PI) / 4 / location.MetalAreaNew;


                // Horizontal seismic force is weight × horizontal acceleration ×
                // SeismicLoadFactorInput, with empty and operating weights giving separate loads.
                location.ElementSeismicLoadEmptyNew = location.TotalElementEmptyWeightNew * Vessel.ExternalLoads.SeismicHorizontalAcceleration * SeismicLoadFactorInput;
                location.ElementSeismicLoadOperatingNew = location.ElementOperatingWeightNew * Vessel.ExternalLoads.SeismicHorizontalAcceleration * SeismicLoadFactorInput;

                location.ElementSeismicLoadEmptyCor = location.TotalElementEmptyWeightNew * Vessel.ExternalLoads.SeismicHorizontalAcceleration * SeismicLoadFactorInput;
                location.ElementSeismicLoadOperatingCor = location.ElementOperatingWeightNew * Vessel.ExternalLoads.SeismicHorizontalAcceleration * SeismicLoadFactorInput;

                // Vertical seismic forces use the vertical acceleration. They are later turned
                // into axial stress, not bending.
                location.ElementSeismicVerticalForceEmptyNew = location.TotalElementEmptyWeightNew * Vessel.ExternalLoads.SeismicVerticalAcceleration * SeismicLoadFactorInput;
                location.ElementSeismicVerticalForceOperatingNew = location.ElementOperatingWeightNew * Vessel.ExternalLoads.SeismicVerticalAcceleration * SeismicLoadFactorInput;
            }

            // calculate cumulative results
            foreach (var location in LongitudinalStressLocations)
            {
                // Selects elements at or beyond this one in axial order, since Index follows list
                // position. The query is deferred and re-evaluated by each Sum below.
                var subsequentElements = LongitudinalStressLocations.Where(x => x.Index >= location.Index);
                // Summing over this element and every later one gives the running totals at this
                // location; the last location holds only its own values.
                location.CumulativeEmptyWeightNew = subsequentElements.Sum(x => x.TotalElementEmptyWeightNew);
                location.CumulativeEmptyWeightCor = subsequentElements.Sum(x => x.TotalElementEmptyWeightCor);
                location.CumulativeOperatingWeightNew = subsequentElements.Sum(x => x.TotalElementOperatingWeightNew);
                location.CumulativeOperatingWeightCor = subsequentElements.Sum(x => x.TotalElementOperatingWeightCor);
                location.CumulativeAttachmentOffsetMoment = subsequentElements.Sum(x => x.TotalElementEccentricMoment);
                location.CumulativeWindShear = subsequentElements.Sum(x => x.ElementWindLoad);
                // Each wind load is multiplied by its lever arm: its height with the base
                // elevation removed, minus this location's start distance. Example: loads 100 at
                // height 5 and 50 at height 15. A location starting at 0 gets 100×5 + 50×15 =
                // 1250, and a location starting at 10 with only the second element gets 50×5 =
                // 250.
                location.WindBendingMoment = subsequentElements.Sum(x => x.ElementWindLoad * ((x.ElementWindHeight - SupportBaseElevationAboveSeaLevel.GetValueOrDefault()) - location.ElementStartDistance));
                location.CumulativeSeismicShearOperatingNew = subsequentElements.Sum(x => x.ElementSeismicLoadOperatingNew);
                location.CumulativeSeismicShearEmptyNew = subsequentElements.Sum(x => x.ElementSeismicLoadEmptyNew);
                // The seismic moment uses the same lever arm with ElementSeismicHeight, which
                // holds no base elevation.
                location.SeismicBendingMomentOperatingNew = subsequentElements.Sum(x => x.ElementSeismicLoadOperatingNew * (x.ElementSeismicHeight - location.ElementStartDistance));
                location.SeismicBendingMomentEmptyNew = subsequentElements.Sum(x => x.ElementSeismicLoadEmptyNew * (x.ElementSeismicHeight - location.ElementStartDistance));

                location.CumulativeSeismicShearOperatingCor = subsequentElements.Sum(x => x.ElementSeismicLoadOperatingNew);
                location.CumulativeSeismicShearEmptyCor = subsequentElements.Sum(x => x.ElementSeismicLoadEmptyNew);
                location.SeismicBendingMomentOperatingCor = subsequentElements.Sum(x => x.ElementSeismicLoadOperatingNew * (x.ElementSeismicHeight - location.ElementStartDistance));
                location.SeismicBendingMomentEmptyCor = subsequentElements.Sum(x => x.ElementSeismicLoadEmptyNew * (x.ElementSeismicHeight - location.ElementStartDistance));

                // Weight stresses are negative, meaning compressive: cumulative weight divided by
                // metal area.
                location.LongStressWeightEmptyNew = (-location.CumulativeEmptyWeightNew) / location.MetalAreaNew;
                location.LongStressWeightEmptyCor = (-location.CumulativeEmptyWeightNew) / location.MetalAreaCor;

                location.LongStressWeightOperatingCor = (-location.CumulativeOperatingWeightNew) / location.MetalAreaCor;
                location.LongStressWeightOperatingNew = (-location.CumulativeOperatingWeightNew) / location.MetalAreaNew;

                // Moment stresses divide a cumulative moment by section modulus. The empty and
                // operating variants share the same attachment moment.
                location.LongStressWeightMomentEmptyCor = location.CumulativeAttachmentOffsetMoment / location.SectionModulusCor;
                location.LongStressWeightMomentEmptyNew = location.CumulativeAttachmentOffsetMoment / location.SectionModulusNew;

                location.LongStressWeightMomentOperatingCor = location.CumulativeAttachmentOffsetMoment / location.SectionModulusCor;
                location.LongStressWeightMomentOperatingNew = location.CumulativeAttachmentOffsetMoment / location.SectionModulusNew;

                location.LongStressWindBendingOperatingCor = location.WindBendingMoment / location.SectionModulusCor;
                location.LongStressWindBendingOperatingNew = location.WindBendingMoment / location.SectionModulusNew;

                location.LongStressSeismicBendingOperatingCor = location.SeismicBendingMomentOperatingNew / location.SectionModulusCor;
                location.LongStressSeismicBendingEmptyCor = location.SeismicBendingMomentEmptyNew / location.SectionModulusCor;

                // Vertical seismic stresses sum the per-element vertical forces over the same
                // elements and divide by metal area.
                location.LongStressSeismicVerticalForceEmptyCor = subsequentElements.Sum(x => x.ElementSeismicVerticalForceEmptyNew) / location.MetalAreaCor;
                location.LongStressSeismicVerticalForceOperatingCor = subsequentElements.Sum(x => x.ElementSeismicVerticalForceOperatingNew) / location.MetalAreaCor;

                location.LongStressSeismicBendingOperatingNew = location.SeismicBendingMomentOperatingNew / location.SectionModulusNew;
                location.LongStressSeismicBendingEmptyNew = location.SeismicBendingMomentEmptyNew / location.SectionModulusNew;

                location.LongStressSeismicVerticalForceEmptyNew = subsequentElements.Sum(x => x.ElementSeismicVerticalForceEmptyNew) / location.MetalAreaNew;
                location.LongStressSeismicVerticalForceOperatingNew = subsequentElements.Sum(x => x.ElementSeismicVerticalForceOperatingNew) / location.MetalAreaNew;
            }

            // Must come after both passes, because it only reads the stresses they stored.
            CalculateLoadCombinationCases();
        }

        /// <summary>
        /// For each load case, builds one result per location by adding only the stress components
        /// the case switches on. It then sets allowables according to the pressure type.
        /// </summary>
        private void CalculateLoadCombinationCases()
        {
            // for each load combination case
            foreach (var loadCase in LoadCases)
            {
                // Cleared so that repeated calls replace results rather than append to them.
                loadCase.Results.Clear();
                // for each element calculate the stress that is included in total longitudinal stress
                foreach (var eachLocation in LongitudinalStressLocations)
                {
                    var result = new LongitudinalStressLoadCaseResult()
                    {
                        Location = eachLocation
                    };

                    loadCase.Results.Add(result);

                    // calculate axial stresses
                    if (loadCase.PressureLoadType == PressureLoadTypes.InternalPressure)
                    {
                        // IsPressureStressCorroded picks the pressure variant, while IsCorroded
                        // picks every weight, seismic and wind variant.
                        result.AddStress(loadCase.IsPressureStressCorroded ? eachLocation.LongStressInternalPressureCor : eachLocation.LongStressInternalPressureNew);
                    }
                    if (loadCase.PressureLoadType == PressureLoadTypes.ExternalPressure)
                    {
                        result.AddStress(loadCase.IsPressureStressCorroded ? eachLocation.LongStressExternalPressureCor : eachLocation.LongStressExternalPressureNew);
                    }

                    // calculate axial liquid load
                    if (loadCase.LiquidLoadType == WeightLoadTypes.Empty)
                    {
                        // Weight adds an axial stress, plus the eccentric attachment moment as a
                        // bending stress, through separate AddStress and AddMomentStress calls.
                        result.AddStress(loadCase.IsCorroded ? eachLocation.LongStressWeightEmptyCor : eachLocation.LongStressWeightEmptyNew);
                        result.AddMomentStress(loadCase.IsCorroded ? eachLocation.LongStressWeightMomentEmptyCor : eachLocation.LongStressWeightMomentEmptyNew);
                    }

                    if (loadCase.LiquidLoadType == WeightLoadTypes.Operating)
                    {
                        result.AddStress(loadCase.IsCorroded ? eachLocation.LongStressWeightOperatingCor : eachLocation.LongStressWeightOperatingNew);
                        result.AddMomentStress(loadCase.IsCorroded ? eachLocation.LongStressWeightMomentOperatingCor : eachLocation.LongStressWeightMomentOperatingNew);
                    }

                    // A Hydrotest liquid case stops the calculation here, before any seismic or
                    // wind terms are added.
                    if (loadCase.LiquidLoadType == WeightLoadTypes.Hydrotest)
                    {
                        throw new NotImplementedException();
                    }

                    #region Seismic

                    // Vertical force stress is added for BendingAndVerticalForce and
                    // VerticalForceOnly; bending stress is added only for BendingAndVerticalForce.
                    if (loadCase.SeismicLoadType != LoadTypes.None)
                    {
                        if (loadCase.LiquidLoadType == WeightLoadTypes.Empty)
                        {
                            if (loadCase.SeismicLoadType == LoadTypes.BendingAndVerticalForce || loadCase.SeismicLoadType == LoadTypes.VerticalForceOnly)
                            {
                                result.AddVerticalForceStress(loadCase.IsCorroded ? eachLocation.LongStressSeismicVerticalForceEmptyCor : eachLocation.LongStressSeismicVerticalForceEmptyNew);
                            }

                            if (loadCase.SeismicLoadType == LoadTypes.BendingAndVerticalForce)
                            {
                                result.AddMomentStress(loadCase.IsCorroded ? eachLocation.LongStressSeismicBendingEmptyCor : eachLocation.LongStressSeismicBendingEmptyNew);
                            }
                        }

                        if (loadCase.LiquidLoadType == WeightLoadTypes.Operating)
                        {
                            if (loadCase.SeismicLoadType == LoadTypes.BendingAndVerticalForce || loadCase.SeismicLoadType == LoadTypes.VerticalForceOnly)
                            {
                                result.AddVerticalForceStress(loadCase.IsCorroded ? eachLocation.LongStressSeismicVerticalForceOperatingCor : eachLocation.LongStressSeismicVerticalForceOperatingNew);
                            }

                            if (loadCase.SeismicLoadType == LoadTypes.BendingAndVerticalForce)
                            {
                                result.AddMomentStress(loadCase.IsCorroded ? eachLocation.LongStressSeismicBendingOperatingCor : eachLocation.LongStressSeismicBendingOperatingNew);
                            }
                        }

                        if (loadCase.LiquidLoadType == WeightLoadTypes.Hydrotest)
                        {
                            throw new NotImplementedException();
                        }
                    }

                    #endregion


                    #region Wind

                    // Wind adds only a bending stress, and only for BendingAndVerticalForce. The
                    // same wind bending stress is used whether the case is empty or operating.
                    if (loadCase.WindLoadType != LoadTypes.None)
                    {
                        if (loadCase.LiquidLoadType == WeightLoadTypes.Empty)
                        {
                            if (loadCase.WindLoadType == LoadTypes.BendingAndVerticalForce)
                            {
                                result.AddMomentStress(loadCase.IsCorroded ? eachLocation.LongStressWindBendingOperatingCor : eachLocation.LongStressWindBendingOperatingNew);
                            }
                        }

                        if (loadCase.LiquidLoadType == WeightLoadTypes.Operating)
                        {
                            if (loadCase.WindLoadType == LoadTypes.BendingAndVerticalForce)
                            {
                                result.AddMomentStress(loadCase.IsCorroded ? eachLocation.LongStressWindBendingOperatingCor : eachLocation.LongStressWindBendingOperatingNew);
                            }
                        }

                        if (loadCase.LiquidLoadType == WeightLoadTypes.Hydrotest)
                        {
                            throw new NotImplementedException();
                        }
                    }

                    #endregion


                    // Only a positive tension-side total is reported as tensile stress, and only a
                    // negative compression-side total as compressive. Otherwise each stays null.
                    result.TensileStress = (result.StressWithTensionBending > 0) ? result.StressWithTensionBending : null;

                    result.CompressiveStress = (result.StressWithCompressiveBending < 0) ? result.StressWithCompressiveBending : null;

                    // Allowables follow the pressure type: vacuum temperature for external
                    // pressure, design temperature for internal or no pressure, and ambient for
                    // hydrotest pressure. Tensile allowables are also multiplied by joint
                    // efficiency; compressive ones are not.
                    if (loadCase.PressureLoadType == PressureLoadTypes.ExternalPressure)
                    {
                        // A null TensileJointEfficiency, set for a part that is not an
                        // IWindAndEarthquakeLoadPart, makes the tensile allowable null through
                        // lifted arithmetic.
                        result.AllowableTensileStress = (eachLocation.TensileAllowableStressAtVacuumTemp * AllowableStressFactor) * eachLocation.TensileJointEfficiency;
                        result.AllowableCompressiveStress = (eachLocation.CompressiveAllowableStressAtVacuumTemp * AllowableStressFactor);
                    }

                    if (loadCase.PressureLoadType == PressureLoadTypes.InternalPressure || loadCase.PressureLoadType == PressureLoadTypes.None)
                    {
                        result.AllowableTensileStress = (eachLocation.TensileAllowableStressAtDesignTemp * AllowableStressFactor) * eachLocation.TensileJointEfficiency;
                        result.AllowableCompressiveStress = (eachLocation.CompressiveAllowableStressAtDesignTemp * AllowableStressFactor);
                    }

                    if (loadCase.PressureLoadType == PressureLoadTypes.HydrotestPressure)
                    {
                        result.AllowableTensileStress = (eachLocation.TensileAllowableStressAtAmbientTemp * AllowableStressFactor) * eachLocation.TensileJointEfficiency;
                        result.AllowableCompressiveStress = (eachLocation.CompressiveAllowableStressAtAmbientTemp * AllowableStressFactor);
                    }
                }
            }
        }
    }
}
