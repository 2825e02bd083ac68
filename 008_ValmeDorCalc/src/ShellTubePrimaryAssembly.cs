/*
 * Gathers the exchanger-wide parts that belong to no single assembly and computes one-off totals
 * for the whole exchanger. The parts are the nameplate, the flange bolting and gaskets, the weld
 * and overlay filler metals, and an optional helical baffle license fee. The totals cover heat
 * treatment, painting and hydrotest. Every member reads the ShellTube field, so it must be set
 * first. CreatePartList must run before CalcWeldCosts, since it creates the filler metal objects
 * that CalcWeldCosts prices. CalcProperties turns "Program" heat treatment choices into concrete
 * values, fills the weight and area properties, then runs CheckDesign.
 * CalcHydrotestVolumesAndWeights writes its total back onto ShellTube.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Assembly for all miscellaneous and possibly amalgomated parts
    /// </summary>
    public class ShellTubePrimaryAssembly : ShellTubePartAssembly
    {

        #region Public Variables

        internal double? ShellHeatTreatmentWeight { get; set; } = 0D;

        internal double? ChannelHeatTreatmentWeight { get; set; } = 0D;

        internal double? FloatingHeadHeatTreatmentWeight { get; set; } = 0;

        public double? TubesideHydrotestVolume { get; set; } = 0;

        public double? ShellsideHydrotestVolume { get; set; } = 0;

        /// <summary>
        /// Created once with the assembly; CreatePartList recalculates it and adds it to Parts on
        /// each call.
        /// </summary>
        public NamePlate NamePlate { get; } = new NamePlate();

        internal double? ChannelPaintingSurfaceArea { get; set; } = 0;

        internal double? ShellPaintingSurfaceArea { get; set; } = 0;

        public override string Name => "Miscellaneous";

        #endregion

        #region Private Variables

        /// <summary>
        /// The exchanger whose channel, shell, bundle and welds every method here reads and, in
        /// places, writes back to.
        /// </summary>
        internal ShellTube ShellTube;

        #endregion

        #region Methods

        /// <summary>
        /// Lifted addition on nullable values: if any of the three weights is null, the total is
        /// null. For example, 100 + null + 50 gives null, and the comparisons in IsLocalPWHT and
        /// IsFurnacePHWT are then false.
        /// </summary>
        internal double? HeatTreatmentWeight => (ShellHeatTreatmentWeight + ChannelHeatTreatmentWeight) + FloatingHeadHeatTreatmentWeight;

        /// <summary>
        /// LINQ Sum over nullable doubles skips null entries and gives 0 when there are no welds.
        /// </summary>
        public double? XrayFilmTotalLength => ShellTube.Welds.Sum(x => x.XrayFilmTotalLength);

        /// <summary>
        /// Only seam welds count here; welds of any other type are left out of the average.
        /// </summary>
        public double? XrayWallThickness => ShellTube.Welds.OfType<SeamWeld>().Average(x => x.Size);

        public double? XrayDiameter => ShellTube.Welds.OfType<SeamWeld>().Average(x => x.OutsideDiameter);

        public HeatTreatmentMethod HeatTreatmentMethod { get; set; }

        /// <summary>
        /// Both flags need a positive total weight and a matching method, so a method still set to
        /// Program makes both false. CalcProperties maps Program to Furnace.
        /// </summary>
        public bool IsLocalPWHT => HeatTreatmentWeight > 0 && HeatTreatmentMethod == HeatTreatmentMethod.Local;

        public bool IsFurnacePHWT => HeatTreatmentWeight > 0 && HeatTreatmentMethod == HeatTreatmentMethod.Furnace;

        public Gasket FrontChannelGasket { get; private set; }

        public Gasket RearChannelGasket { get; private set; }

        public Gasket TubesheetToShellGasket { get; private set; }

        public WeldFillerMetal WeldFillerMetal { get; private set; }

        public WeldFillerMetal OverlayFillerMetal { get; private set; }

        public Part HelicalBaffleLicenseFee { get; private set; }

        public double LengthFromTubesheetDatumToShellFlangeDatum
        {
            get
            {
                // Without a shell front flange, the distance is the sum of the front tubesheet's
                // high and low tubeside recess depths. Otherwise it is the flange datum start plus
                // its recess depth.
                if (ShellTube.ShellAssembly.ShellFrontTubeshtFlange == null)
                    return ShellTube.Bundle.FrontTubesheet.TubeSideRecessDepthHigh + ShellTube.Bundle.FrontTubesheet.TubeSideRecessDepthLow;

                return ShellTube.ShellAssembly.ShellFrontTubeshtFlange.DatumStart + ShellTube.ShellAssembly.ShellFrontTubeshtFlange.RecessDepth;
            }
        }
        #endregion

        #region Calculated Values --------------------------------------------

        #region Create Part List

        /// <summary>
        /// Create the part list of parts for this assembly.
        /// </summary>
        internal override void CreatePartList()
        {
            // The nameplate is given the exchanger before CalcAll so its calculation can read it.
            NamePlate.HeatExch = ShellTube;
            NamePlate.CalcAll();
            Parts.Add(NamePlate);

            #region Flanges

            //Front Channel
            if (ShellTube.ChannelAssembly.FrontChanTubeshtFlange != null)
            {
                // Bolting passes through the channel flange, the tubesheet and, if present, the
                // shell flange. For example, 3 + 4 + 3 gives 10; with no shell flange it is 7.
                var totalThickness = ShellTube.ChannelAssembly.FrontChanTubeshtFlange.Thickness + ShellTube.Bundle.FrontTubesheet.Thickness;
                var boltingLength = totalThickness + (ShellTube.ShellAssembly.ShellFrontTubeshtFlange?.Thickness ?? 0);

                var flange = ShellTube.ChannelAssembly.FrontChanTubeshtFlange;
                Parts.Add(flange.Bolting);
                Parts.Add(flange.Gasket);
                flange.Bolting.RequiredLength = boltingLength;
                flange.Bolting.CalcAll();
                flange.Gasket.CalcAll();
                FrontChannelGasket = flange.Gasket;

                //Shell mating flange
                Flange matingFlange = flange.MatingFlange;
                // The mating gasket is calculated even when it is already in Parts. It is only
                // added, and recorded as TubesheetToShellGasket, when Parts does not yet hold it,
                // so the same gasket is not listed twice.
                matingFlange?.Gasket?.CalcAll();
                if (matingFlange != null && !Parts.Contains(matingFlange.Gasket))
                {
                    Parts.Add(matingFlange.Gasket);
                    TubesheetToShellGasket = matingFlange.Gasket;
                }
            }

            //No channel flange
            if (ShellTube.ChannelAssembly.FrontChanTubeshtFlange == null && ShellTube.ShellAssembly.ShellFrontTubeshtFlange != null)
            {
                // This branch runs only when there is no front channel flange but there is a shell
                // flange, so the bolting spans just the shell flange and the tubesheet.
                var totalThickness = ShellTube.ShellAssembly.ShellFrontTubeshtFlange.Thickness + ShellTube.Bundle.FrontTubesheet.Thickness;
                var boltingLength = totalThickness;

                var flange = ShellTube.ShellAssembly.ShellFrontTubeshtFlange;
                Parts.Add(flange.Bolting);
                Parts.Add(flange.Gasket);
                flange.Bolting.RequiredLength = boltingLength;
                flange.Bolting.CalcAll();
                flange.Gasket.CalcAll();
                TubesheetToShellGasket = flange.Gasket;
            }

            //Rear Channel
            if (ShellTube.ChannelAssembly.RearChanTubeshtFlange != null)
            {
                var flange = ShellTube.ChannelAssembly.RearChanTubeshtFlange;
                Parts.Add(flange.Bolting);
                Parts.Add(flange.Gasket);
                // Rear bolting covers only the rear channel flange and the rear tubesheet; no
                // shell flange thickness is added here.
                flange.Bolting.RequiredLength = flange.Thickness + ShellTube.Bundle.RearTubesheet.Thickness;
                flange.Bolting.CalcAll();
                flange.Gasket.CalcAll();
                RearChannelGasket = flange.Gasket;
            }

            #endregion Flanges

            #region Fillter Metals

            // Both filler metals are created on every call with no cost yet; CalcWeldCosts later
            // fills in their costs from the weld totals.
            WeldFillerMetal = new WeldFillerMetal
            {
                HeatExch = ShellTube,
                Name = "Weld filler metal",
                Id = "base_filler_metal"
            };
            OverlayFillerMetal = new WeldFillerMetal()
            {
                HeatExch = ShellTube,
                Name = "Overlay filler metal",
                Id = "overlay_filler_metal"
            };
            Parts.Add(WeldFillerMetal);
            Parts.Add(OverlayFillerMetal);

            #endregion Fillter Metals

            if (ShellTube.Bundle.TransverseBaffles.BaffleType == BaffleType.Helical)
            {
                // The fee is modelled as a part with zero finished and rough weights, so it adds
                // to the part list without adding weight.
                HelicalBaffleLicenseFee = new Part
                {
                    Id = "helical_license_fee",
                    WeightFinishedSingleCalc = 0,
                    WeightRoughSingleCalc = 0,
                    Name = "Helical Baffle License Fee",
                    HeatExch = ShellTube
                };
                Parts.Add(HelicalBaffleLicenseFee);
            }
        }

        #endregion Create Part List

        internal void CalcWeldCosts()
        {
            // Base filler metal is priced from the summed weld weights, additional part weights
            // and material costs. Overlay filler metal passes 0 for additional weight.
            WeldFillerMetal.CalculateCost(ShellTube.Welds.Sum(x => x.Weight), ShellTube.Welds.Sum(x => x.AdditionalWeightToParts), ShellTube.Welds.Sum(x => x.MaterialCost), ShellTube);
            OverlayFillerMetal.CalculateCost(ShellTube.WeldOverlays.Sum(x => x.Weight), 0, ShellTube.WeldOverlays.Sum(x => x.MaterialCost), ShellTube);
        }

        /// <summary>
        /// Calculates the properties (weight, area, volume) that are only calculated one time and not per exchanger.
        /// </summary>
        internal void CalcProperties()
        {
            //Heat Treatment
            if (HeatTreatmentMethod == HeatTreatmentMethod.Program)
                HeatTreatmentMethod = HeatTreatmentMethod.Furnace;

            //Heat Treatment of floating head only
            if (ShellTube.Bundle.FloatingHeadHeatTreatmentRequirement == HeatTreatmentRequirement.Program)
            {
                // A floating head requirement left at Program becomes Yes in two cases: the
                // channel or shell is heat treated, or there is no API 660 requirement and the
                // floating head dish is low alloy. In every other case it becomes No.
                if (ShellTube.ChannelAssembly.HeatTreatment == HeatTreatmentRequirement.Yes ||
                    ShellTube.ShellAssembly.HeatTreatment == HeatTreatmentRequirement.Yes ||
                    (ShellTube.Api660Requirement == Api660Requirement.None && ShellTube.Bundle?.FloatingHead?.Dish?.IsLowAlloy == true))

                    ShellTube.Bundle.FloatingHeadHeatTreatmentRequirement = HeatTreatmentRequirement.Yes;
                else
                    ShellTube.Bundle.FloatingHeadHeatTreatmentRequirement = HeatTreatmentRequirement.No;
            }

            if (ShellTube.Bundle.FloatingHeadHeatTreatmentRequirement == HeatTreatmentRequirement.Yes)
            {
                // Lifted addition again: if the dish or flange is missing, the sum is null and ??
                // sets the weight to 0. For example, a 200 dish with no flange gives 0, not 200.
                var weightDishPerExch = ShellTube.Bundle.FloatingHead?.Dish?.WeightFinishedPerExch;
                var weightFlangePerExch = ShellTube.Bundle.FloatingHead?.Flange?.WeightFinishedPerExch;

                FloatingHeadHeatTreatmentWeight = (weightDishPerExch + weightFlangePerExch) ?? 0;
            }
            else
                FloatingHeadHeatTreatmentWeight = 0;

            // The channel uses its furnace-specific weight getter, while the shell uses its
            // general heat treatment weight.
            ChannelHeatTreatmentWeight = ShellTube.ChannelAssembly.GetFurnaceHeatTreatmentWeight();
            // Only a positive shell weight triggers the bundle addition below. A null or zero
            // shell weight leaves the bundle out.
            ShellHeatTreatmentWeight = ShellTube.ShellAssembly.GetHeatTreatmentWeight();

            //If the bundle isn't removable and the shell requires post weld heat treatment, while this
            //piece of the shell is in the furnace the weight of the bundle must be added to the weight of the shell
            if (!ShellTube.IsBundleRemovable && ShellHeatTreatmentWeight > 0)
                ShellHeatTreatmentWeight += ShellTube.Bundle.EmptyWeightPerExch;

            //Painting 
            ChannelPaintingSurfaceArea = ShellTube.ChannelAssembly.Parts.Where(x => x.IncludeInEstimate).OfType<IPaintable>().Sum(x => (x.PaintingSurfaceAreaSinglePart ?? 0) * x.PartCountPerExch);
            // The painting area counts only parts included in the estimate that implement
            // IPaintable. It multiplies the single-part area (null counts as 0) by the
            // per-exchanger count. For example, 2.5 × 4 gives 10.
            ShellPaintingSurfaceArea = ShellTube.ShellAssembly.Parts.Where(x => x.IncludeInEstimate).OfType<IPaintable>().Sum(x => (x.PaintingSurfaceAreaSinglePart ?? 0) * x.PartCountPerExch);

            // CheckDesign only adds messages; it changes none of the values set above.
            CheckDesign();
        }

        internal void CalcHydrotestVolumesAndWeights()
        {
            //Tubeside
            var tubesideInternalVolume = ShellTube.ChannelAssembly.Parts.Where(x => x.IncludeInEstimate).OfType<IInternalVolume>().Sum(x => (x.InternalVolumeSinglePartNew ?? 0) * x.PartCountPerExch);
            // Tubeside volume is the channel internal volume plus the bundle internal volume, both
            // per exchanger and both from included parts only.
            var bundleTubesideInternalVolume = ShellTube.Bundle.Parts.Where(x => x.IncludeInEstimate).OfType<IInternalVolume>().Sum(x => (x.InternalVolumeSinglePartNew ?? 0) * x.PartCountPerExch);
            TubesideHydrotestVolume = tubesideInternalVolume + bundleTubesideInternalVolume;

            //Shellside
            var shellInternalVolume = ShellTube.ShellAssembly.Parts.Where(x => x.IncludeInEstimate).OfType<IInternalVolume>().Sum(x => (x.InternalVolumeSinglePartNew ?? 0) * x.PartCountPerExch);
            // Shellside volume is the shell internal volume minus the volume displaced by the
            // bundle's external surfaces.
            var bundleExternalVolume = ShellTube.Bundle.Parts.Where(x => x.IncludeInEstimate).OfType<IExternalVolume>().Sum(x => (x.ExternalVolumeSinglePart ?? 0) * x.PartCountPerExch);
            ShellsideHydrotestVolume = shellInternalVolume - bundleExternalVolume;
            // The difference is taken through OptimizerMath.Max against 0 before it is used. For
            // example, 10 − 12 = −2 gives 0. The total then multiplies the tubeside and shellside
            // sum by ExchCount.
            ShellsideHydrotestVolume = OptimizerMath.Max(0D, ShellsideHydrotestVolume);

            //Total (multiply by the bundle count)
            ShellTube.HydrotestVolumeTotal = ShellTube.ExchCount * (TubesideHydrotestVolume + ShellsideHydrotestVolume);
        }

        #endregion Calculated Values

        #region Design

        /// <summary>
        /// Checks the design of the tubesheet to see if there bundle doesn't fit in the channel
        /// </summary>
        internal void CheckDesign()
        {
            //Front channel
            if (ShellTube.Bundle.TubeLayout.OuterTubeLimit + 0.25 > ShellTube.ChannelAssembly.FrontCylinder?.InsideDiameter)
            {
                // The bundle's outer tube limit plus 0.25 must not exceed the channel inside
                // diameter. For example, a 30 limit against a 30.2 bore gives 30.25 > 30.2, so the
                // message is added. If the front cylinder is missing, the comparison with null is
                // false and no message is added.
                ShellTube.Messages.Design.Add($"The front channel inside diameter is too small for the bundle.  Increase the size of the channel.");
            }
            //Rear channel
            if (ShellTube.Bundle.TubeLayout.OuterTubeLimit + 0.25 > ShellTube.ChannelAssembly.RearCylinder?.InsideDiameter)
            {
                // The same 0.25 clearance check is made against the rear cylinder, and a missing
                // rear cylinder likewise adds no message.
                ShellTube.Messages.Design.Add($"The rear channel inside diameter is too small for the bundle.  Increase the size of the channel.");
            }
        }

        #endregion Design
    }
}
