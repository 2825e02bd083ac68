/*
 * Sizes one fan from the bay geometry, snaps it to the nearest standard catalog fan and derives
 * weight, emission factor and cost from that fan and its blade material. EstimateFanDiameter must
 * run before CalcWeight, because CalcWeight reads the two diameter bounds it sets. CalcCost reads
 * the standard fan chosen in CalcWeight, so CalcWeight must come first. OutsideDiameterHold, when
 * set, overrides the calculated diameter everywhere it is read.
 */
using ValmeDor.Calc.Enums;
using System;
using System.Linq;
using System.Windows;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class Fan : Part
    {
        private StandardFan _standardFan;

        public override string Id => "fan";
        public override string Name { get; set; } = "Fan";
        public override string MetricFinishedDimensions => OutsideDiameter.InToMeter() ?? "";
        public override string UsFinishedDimensions => OutsideDiameter.InToFt() ?? "";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        public double? OutsideDiameter => OutsideDiameterHold ?? OutsideDiameterCalc;
        public double? OutsideDiameterHold { get; set; }

        public double? OutsideDiameterCalc { get; internal set; } = 0;

        //default = 6
        public int? BladeCount { get => BladeCountHold ?? BladeCountCalc; }
        public int? BladeCountCalc { get; internal set; } = 6;

        public int? BladeCountHold { get; set; }
        public FanBladeMaterial FanBladeMaterial { get; set; }
        public override string MaterialSpec => FanBladeMaterial.Description();

        public double? FanSpacing { get; set; }
        public double? MaxFanDiameterForLayout { get; private set; }
        public double? FanDiameterForFanCoverage { get; private set; }

        internal void EstimateFanDiameter()
        {
            var resWidth = AirCooler.BayWidthExcludingDucts;
            var resLength = AirCooler.Bundle.Tubes.StraightLength;
            // Clamped to at least 1 so the per-fan area and the layout split never divide by zero.
            var bladeCount = Math.Max(AirCooler.FansPerBay, 1);//Can't be below 1
            var resArea = resWidth * resLength;


            var fanArea = resArea / bladeCount;
            //Fans cover 40% of the area. Solve for d
            var fanAreaPull = fanArea * 0.4;
            // Treats each fan disk as 40% of its share of the bay and solves A = πd²/4 for d,
            // rounded up to whole 12s; for example, 96 × 360 over 2 fans gives 17280, then 6912,
            // then d ≈ 93.8, which rounds up to 96.
            FanDiameterForFanCoverage = Math.Ceiling((Math.Sqrt((4 * fanAreaPull) / Math.PI)) / 12) * 12;

            //Constrain based on length and width
            var heightPossible = (resLength - 24 /*flange adjustment*/ - 12 * (bladeCount - 1)) / bladeCount;
            var widthPossible = resWidth;
            // With the example above, min(162, 96) = 96 stays 96 after rounding down to a multiple
            // of 12.
            MaxFanDiameterForLayout = Math.Floor(Math.Min(heightPossible, widthPossible) / 12) * 12; // Round down to the nearest 12/1 ft. 
        }

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            // Without a held or calculated blade count nothing is recalculated, and earlier
            // results remain.
            if (BladeCount.HasValue == false) return;

            // The fan is kept within both the coverage size and the layout limit.
            OutsideDiameterCalc = NullMath.Min(FanDiameterForFanCoverage, MaxFanDiameterForLayout);

            // Looks up the catalog in feet; OutsideDiameter prefers a held diameter over the one
            // just calculated.
            _standardFan = StandardFanCollections.GetNearestStandardFan(OutsideDiameter.Value / 12, BladeCount.Value);
            // Replaces the calculated diameter with the catalog size, converted back to inches.
            OutsideDiameterCalc = _standardFan.DiameterFeet * 12;

            FanSpacing = AirCooler.Structure.Plenum.Length / AirCooler.FansPerBay;

            if (FanBladeMaterial == FanBladeMaterial.Aluminum)
            {
                // Aluminum blades are taken as 55% of the catalog weight.
                WeightFinishedSingleCalc = _standardFan.Weight * 0.55;
            }
            else
            {
                WeightFinishedSingleCalc = _standardFan.Weight;
            }
            WeightRoughSingleCalc = WeightFinishedSingle;

            Emissions_Factor_Input = FanBladeMaterial == FanBladeMaterial.Aluminum ? AirCoolerEmissionFactors.AluminumFans : AirCoolerEmissionFactors.FRPFans;
        }

        internal override void CalcCost()
        {
            if (FanBladeMaterial == FanBladeMaterial.Aluminum)
            {
                // Aluminum uses 15% of the catalog cost, multiplied by the count per exchanger; a
                // null product gives 0.
                var costPerFeetSquared = _standardFan.Cost * 0.15;
                CostCalcPerExch = (costPerFeetSquared * PartCountPerExch)?? 0;
            }
            else //Else FRP, which is standard
            {
                var costPerFeetSquared = _standardFan.Cost;
                CostCalcPerExch = (costPerFeetSquared * PartCountPerExch) ?? 0;
            }
        }
    }
}
