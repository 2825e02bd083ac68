/*
 * Holds air cooler part classes that work out each part's weight from its dimensions, material
 * density or per-area and per-foot rates, and then derive its cost. Parts reach the owning cooler
 * through HeatExch, cast to AirCooler, to read bay, bundle and tube sizes. StartupHeaterAssembly
 * picks its parts according to the cooler's start-up heater type. Its methods must run in the
 * order Initialize, CalcWeight, CalcCost, because the heating coil's cost uses the face area
 * computed during its weight step.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class HeaderBoxPlugSheet : HeaderBoxPlate
    {
        public double? TapDiameter { get; private set; }

        public double? HoleDiameter { get; private set; }

        public int? HoleCount { get; internal set; }

        public HeaderBoxPlug HeaderBoxPlug { get; internal set; }

        /// <summary>
        /// Rough weight pads both plate sides by PlateLengthAdder; finished weight removes the plug
        /// holes. HoleDiameter is only assigned by CalcHoleInsideDiameter, so that method must run
        /// first.
        /// </summary>
        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();

            WeightRoughSingleCalc = Thickness * (Length + ShopConfiguration.PlateLengthAdder) * (Width + ShopConfiguration.PlateLengthAdder) * Material.Density;

            if (HeaderBoxPlug.PlugType == HeaderBoxPlugType.WeldInPlug)
            {
                // Weld-in holes go straight through the plate: Length 10, Width 5, HoleDiameter 1
                // and 4 holes leave 50 − 0.785×4 ≈ 46.86 of area, which is then multiplied by
                // thickness and density.
                WeightFinishedSingleCalc = Thickness * Material.Density * ((Length * Width) - ((Math.PI / 4) * HoleDiameter.Square()) * HoleCount);
            }
            else // Insert Plug
            {
                // Insert-plug holes are stepped: HoleDiameter runs through the plate minus the
                // inner compressor thickness, and InnerCompressorDiameter runs through that
                // thickness. Both volumes, times hole count and density, are taken off the solid
                // plate.
                WeightFinishedSingleCalc = Thickness * Material.Density * Length * Width - ((Math.PI * HoleCount) / 4) * ((HoleDiameter.Square() * (Thickness - HeaderBoxPlug.InnerCompressorThickness)) + (HeaderBoxPlug.InnerCompressorDiameter.Square() * HeaderBoxPlug.InnerCompressorThickness)) * Material.Density;
            }

        }

        /// <summary>
        /// Sets the tap diameter to the plug's thread diameter and the hole diameter to 0.0462
        /// less, so a thread of 1.0 gives 0.9538.
        /// </summary>
        internal double? CalcHoleInsideDiameter()
        {
            TapDiameter = this.HeaderBoxPlug.ThreadDiameter;
            HoleDiameter = TapDiameter - 0.0462;
            return HoleDiameter;
        }

        internal override void CalcCost()
        {
            // Looks up the price by length, thickness and rough weight; a missing price becomes 0.
            CostCalcPerExch = Material.PlatePriceSheet.GetPrice(Length, Thickness, WeightRoughPerExch).GetValueOrDefault();
        }
    }

    public class HeaderBoxTubesheet : HeaderBoxPlate
    {
        public int? TubeHoleCount { get; internal set; }

        public double? HoleDiameter { get; private set; }

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();

            // The `as` cast yields null when HeatExch is not an AirCooler, and the next line would
            // then throw.
            AirCooler ac = HeatExch as AirCooler;

            HoleDiameter = ac.Bundle.Tubes.OutsideDiameter;

            WeightRoughSingleCalc = Thickness * (Length + ShopConfiguration.PlateLengthAdder) * (Width + ShopConfiguration.PlateLengthAdder) * Material.Density;
            // Each tube hole is sized to the tube outside diameter.
            WeightFinishedSingleCalc = Thickness * Material.Density * ((Length * Width) - ((Math.PI / 4) * HoleDiameter.Square() * TubeHoleCount));
        }

        internal override void CalcCost()
        {
            CostCalcPerExch = Material.PlatePriceSheet.GetPrice(Length, Thickness, WeightRoughPerExch).GetValueOrDefault();
        }
    }

    public class CentralMotorServiceWalkway : Walkway
    {

    }
    public class MotorServiceWalkway : Walkway
    {

    }
    public class HeaderSideWalkway : Walkway
    {

    }

    /// <summary>
    /// Prices a steam heating coil by face area rather than by material.
    /// </summary>
    public class HeatingCoilTubesAndHeaders : Part
    {
        public double? FaceAreaFeetSquared { get; set; }
        public double? WidthFeet { get; set; }
        public double? LengthFeet { get; set; }

        public override string Name { get; set; } = "Heating Coil";
        public double? CostPerAreaFeetSquared { get; set; } = 14;
        public double? MinimumCost { get; set; } = 200;
        public double? WeightPerAreaFeetSquared { get; set; } = 6;

        public override string MaterialSpec => "";
        public override string Id => "steam_coil";
        public override string MetricFinishedDimensions => "Carbon Steel Pipe Header and Carbon Steel Tubes with Aluminum Embedded Fins";
        public override string UsFinishedDimensions => "Carbon Steel Pipe Header and Carbon Steel Tubes with Aluminum Embedded Fins";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            AirCooler ac = HeatExch as AirCooler;

            // Face area is the per-bundle width times the tube straight length: 8 ft × 30 ft = 240
            // ft², giving a weight of 240 × 6 = 1440.
            FaceAreaFeetSquared = WidthFeet * LengthFeet;
            WeightFinishedSingleCalc = FaceAreaFeetSquared * WeightPerAreaFeetSquared;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            // MinimumCost is added to the area cost, not used as a floor: (240×14 + 200) × 2
            // bundles = 7120.
            CostCalcPerExch = ((FaceAreaFeetSquared * CostPerAreaFeetSquared + MinimumCost) * PartCountPerExch).GetValueOrDefault();
        }
    }

    public class StartupHeaterAssembly : AirCoolerPartAssembly
    {
        public override string Name => "Start-up Heater";
        private AirCooler _airCooler;
        public double? DutyPerHeater { get; set; }

        public HeatingCoilTubesAndHeaders HeatingCoilTubesAndPipeHeaders { get; private set; } = new HeatingCoilTubesAndHeaders();
        public BundleFrame HeatingCoilBundleFrame { get; private set; } = new BundleFrame() { Id = "heating_coil_frame" };
        public StartupSpaceHeater StartupSpaceHeater { get; private set; } = new StartupSpaceHeater();

        /// <summary>
        /// Fills Parts for the chosen heater type and sets the properties of the unused kinds to
        /// null, so callers must null-check them.
        /// </summary>
        internal void Initialize(AirCooler airCooler)
        {
            _airCooler = airCooler;
            
            if (_airCooler.StartupHeaterType == AirCoolerStartupHeaterType.HeatingCoil)
            {
                Parts.AddRange(new List<Part>() { HeatingCoilBundleFrame, HeatingCoilTubesAndPipeHeaders });
                StartupSpaceHeater = null;

                // The coil spans one bundle's share of the bay: a 20 ft bay with 2 bundles per bay
                // gives 10 ft.
                HeatingCoilTubesAndPipeHeaders.WidthFeet = airCooler.BayWidthFeetExcludingDucts / airCooler.Bundle.BundlesPerBay;
                HeatingCoilTubesAndPipeHeaders.LengthFeet = airCooler.Bundle.Tubes.StraightLengthFeet;

                // One frame and one coil per bundle.
                HeatingCoilBundleFrame.PartCountPerExch = _airCooler.Bundle.BundlesPerBay;
                HeatingCoilTubesAndPipeHeaders.PartCountPerExch = _airCooler.Bundle.BundlesPerBay;
            }
            else if (_airCooler.StartupHeaterType == AirCoolerStartupHeaterType.SpaceHeater)
            {
                HeatingCoilTubesAndPipeHeaders = null;
                HeatingCoilBundleFrame = null;
                StartupSpaceHeater.Service = airCooler.StartupHeaterService;
                Parts.AddRange(new List<Part>() { StartupSpaceHeater });

            }
            else if (_airCooler.StartupHeaterType == AirCoolerStartupHeaterType.None)
            {
                HeatingCoilTubesAndPipeHeaders = null;
                HeatingCoilBundleFrame = null;
                StartupSpaceHeater = null;
            }

            // Runs after the branches so that every added part can reach the cooler in its own
            // calculations.
            foreach (var part in Parts)
            {
                part.HeatExch = _airCooler;
            }
        }

        internal void CalcWeight()
        {
            // The frame is in Parts only for the heating-coil type; in the other cases the
            // property is null and Contains returns false.
            if (Parts.Contains(HeatingCoilBundleFrame))
            {
                HeatingCoilBundleFrame.TubeRows = 1;
                HeatingCoilBundleFrame.SideFrameWidth = HeatingCoilBundleFrame.AirCooler.Bundle.BundleFrame.SideFrameWidth;
                HeatingCoilBundleFrame.SideFrameLength = HeatingCoilBundleFrame.AirCooler.Bundle.BundleFrame.SideFrameLength;
                // Height is 8 plus 1% of the tube straight length: 360 gives 11.6.
                HeatingCoilBundleFrame.SideFrameHeightInput = 8 + (_airCooler.Bundle.Tubes.StraightLength * 0.01);
                HeatingCoilBundleFrame.MaximumTubeUnsupportedSpan = 144;
                // Support count comes from the copied side frame length with a 144 maximum
                // unsupported span, so it must follow the assignments above.
                HeatingCoilBundleFrame.CalcTubeSupportCount(HeatingCoilBundleFrame.SideFrameLength);
            }

            foreach (var part in Parts)
            {
                part.CalcWeight();
            }
        }

        /// <summary>
        /// Needs CalcWeight to have run, since the coil's cost reads FaceAreaFeetSquared set there.
        /// </summary>
        internal void CalcCost()
        {
            foreach (var part in Parts)
            {
                part.CalcCost();
            }
        }
    }

    public class HorizontalMountingBeams : Part
    {
        public override string Id { get; set; } = "horizontal_mounting_beams";
        public override string Name { get; set; } = "Horizontal Mounting Beams and Bracing";

        public override string MaterialSpec => "Galvanized Steel";
        public double? CostPerWeight { get; set; } = 2.5;

        public override string MetricFinishedDimensions => "";
        public override string UsFinishedDimensions => "";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            AirCooler ac = HeatExch as AirCooler;
            // Weight grows linearly with bay width and tube length: 20 ft and 30 ft give 960 +
            // 1500 + 3600 = 6060.
            WeightFinishedSingleCalc = 960 + (75 * ac.BayWidthFeetExcludingDucts) + (120 * ac.Bundle.Tubes.StraightLengthFeet);
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            // Weight times rate per weight, scaled by the shop site's structural steel factor.
            CostCalcPerExch = ((WeightRoughPerExch * CostPerWeight) * HeatExch.ShopSite.StructuralSteelMaterialFactor).GetValueOrDefault();
        }
    }
}
