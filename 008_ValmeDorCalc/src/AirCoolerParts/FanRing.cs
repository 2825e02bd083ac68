using ValmeDor.Calc.Enums;
using System;
using System.Windows;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class FanRing : AirCoolerStructuralSteelPart
    {
        public override string Id => "fan_ring";
        public override string Name { get; set; } = "Fan Ring";
        public override string MetricFinishedDimensions => Height.InToMeter() + " x " + Fan.OutsideDiameter.InToMeter() + " I.D.";
        public override string UsFinishedDimensions => Height.InToFt() + " x " + Fan.OutsideDiameter.InToFt() + " I.D.";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public Fan Fan { get; internal set; }
        public double? WeightPerCircumferencialLength = 0.04;
        public double? HeightCalc { get; set; } = 24;
        public double? HeightInput { get; set; }
        public double? Height => HeightInput ?? HeightCalc;
        public override double? SteelCostPerLb => 1;
        public override double? MinimumCost => 100;
        public override string MaterialSpec => "Galvanized Steel";

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            //Model as a cylinder circle part
            var perimeter = Math.PI * Fan.OutsideDiameter;
            // The ring height (HeightInput, else the 24 in default) is used here, so it drives
            // both the displayed dimensions and the weight.
            var surfaceArea = perimeter * Height;//2 ft tall by default
            // A 120 in fan gives pi*120*24, about 9048 in^2, times 0.04, which is about 362 lb.
            WeightFinishedSingleCalc = surfaceArea * WeightPerCircumferencialLength;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }
    }
}
