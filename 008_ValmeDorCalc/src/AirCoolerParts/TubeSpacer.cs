/*
 * Estimates the weight and cost of aluminum tube spacers. The weight is a product of beam count,
 * row width, row count and weight per length, and the cost comes from that weight. If any input is
 * null, the weight is null and the cost becomes zero.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class TubeSpacer : Part
    {
        public override string Id => "tube_spacers";
        public override string MetricFinishedDimensions => "";
        public override string UsFinishedDimensions => "";
        public override string Name => "Tube Spacers";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public override string MaterialSpec => "Aluminum";

        public int? TubeRows { get; set; }
        public double? TubeRowWidth { get; set; }
        public int? TubeSupportBeamCount { get; set; }
        internal double AluminumPricePerPound { get; set; } = 2.0;
        public double? WeightPerLinearDistance { get; set; } = 0.01;

        internal override void CalcCost()
        {
            // If the rough weight is null, the product is null and the cost falls back to 0.
            CostCalcPerExch = (WeightRoughPerExch * AluminumPricePerPound * HeatExch.ShopSite.CarbonSteelMaterialFactor) ?? 0;
            Emissions_Factor_Input = AirCoolerEmissionFactors.AluminumHighFins;
        }

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            // Example: 4 beams × 3.0 width × 2 rows × 2.05 × 0.01 gives 0.492.
            WeightFinishedSingleCalc = (TubeSupportBeamCount * TubeRowWidth * TubeRows * 2.05) * WeightPerLinearDistance;
            // Rough and finished weight are the same, so CalcCost prices the finished weight.
            WeightRoughSingleCalc = WeightFinishedSingleCalc;
        }
    }
}
