/*
 * Treats the nameplate as a fixed item: one per exchanger, with a rough and finished weight of 5,
 * blank dimension strings and a cost based on labour rate.
 */
namespace ValmeDor.Calc.ShellTubeParts
{
    public class NamePlate : Part
    {
        public override string MetricFinishedDimensions => "";
        public override string UsFinishedDimensions => "";

        internal override void CalcCost()
        {
            // Cost is ten units of the subcontractor labour rate, scaled by the shop's
            // carbon-steel material factor.
            CostCalcPerExch = 10 * HeatExch.ShopSite.SubContractorLaborRate * HeatExch.ShopSite.CarbonSteelMaterialFactor;
        }

        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Unspecified;

        public override int? PartCountPerExch { get; set; } = 1;
        public override string Id { get; set; } = "nameplate";
        public override string Name { get; set; } = "Nameplate";
        public override double? WeightRoughSingleCalc { get; internal set; } = 5;
        public override double? WeightFinishedSingleCalc { get; internal set; } = 5;
    }
}
