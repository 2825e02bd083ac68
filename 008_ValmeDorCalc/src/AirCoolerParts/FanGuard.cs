/*
 * Estimates a galvanized fan guard's weight from the linked fan's outside diameter with an
 * exponential fit, and gives it a fixed steel cost per pound and a minimum cost. Fan must be
 * assigned and sized before CalcWeight runs.
 */
using ValmeDor.Calc.Enums;
using System.Windows;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class FanGuard : AirCoolerStructuralSteelPart
    {
        public override string Id => "fan_guard";
        public override string Name { get; set; } = "Fan Guard";
        public override string MetricFinishedDimensions => Fan.OutsideDiameter.InToMeter() ?? "";
        public override string UsFinishedDimensions => Fan.OutsideDiameter.InToFt() ?? "";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public Fan Fan { get; internal set; }
        public override double? SteelCostPerLb => 1;
        public override double? MinimumCost => 100;
        public override string MaterialSpec => "Galvanized Steel";

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            //y = exp(0.01485x) * 16.5  Best fit exponential function of estimated fan diamter to weight
            WeightFinishedSingleCalc = 16.5 * OptimizerMath.Exp(0.01485 * Fan.OutsideDiameter);
            WeightRoughSingleCalc = WeightFinishedSingle;
        }
    }
}
