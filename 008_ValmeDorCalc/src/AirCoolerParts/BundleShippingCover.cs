/*
 * Estimates the weight and cost of the shipping covers that go over air cooler tube bundles.
 * CalcWeight reads the bundle geometry from the owning air cooler. It then picks a weight rate and
 * a cost rate per square foot for the cover type, and stores the weight of one cover. CalcCost
 * reuses the width, length, cost rate and count that CalcWeight set, so it must run after
 * CalcWeight. Cost per exchanger is the area times the rate plus a fixed charge per cover,
 * multiplied by the cover count and the shop site's structural steel factor.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class BundleShippingCover : Part
    {
        public double? CostPerAreaFeet { get; set; }
        public double? WeightPerAreaFeet { get; set; }
        public double? WidthFeet { get; set; }
        public double? LengthFeet { get; set; }
        /// <summary>
        /// Lifted multiplication makes the area null whenever either dimension is null, and that
        /// null carries through the weight and cost below.
        /// </summary>
        public double? AreaFeetSquared => WidthFeet * LengthFeet;
        public override string Id => "bundle_shipping_cover";
        public override string Name { get; set; } = "Bundle Shipping Covers";

        /// <summary>
        /// This is not a floor on the price. CalcCost adds it to every cover's area cost, so a 300
        /// ft² plywood cover costs 1050 + 100.
        /// </summary>
        public double? MinimumCost { get; set; } = 100;

        public override string MaterialSpec
        {
            get
            {
                return BundleCoverType == AirCoolerBundleShippingCoverType.Plywood ? "Plywood" : "Corrugated sheet";
            }
        }

        public override string UsFinishedDimensions =>
            WidthFeet.ToFt() + " x " + LengthFeet.ToFt();

        public override string MetricFinishedDimensions =>
            WidthFeet.ToMeter() + " x " + LengthFeet.ToMeter();

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        public AirCoolerBundleShippingCoverType BundleCoverType { get; set; } =
            AirCoolerBundleShippingCoverType.Plywood;

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            var airCooler = (AirCooler) this.HeatExch;
            // There is one cover per bundle in a bay, and CalcCost multiplies by this count.
            PartCountPerExch = airCooler.Bundle.BundlesPerBay;
            // BundleWidth is divided by 12, so it is taken in inches. For example, 120 in becomes
            // 10 ft.
            WidthFeet = airCooler.Bundle.BundleWidth / 12;
            LengthFeet = airCooler.Bundle.Tubes.StraightLengthFeet;

            if (BundleCoverType == AirCoolerBundleShippingCoverType.Plywood)
            {
                CostPerAreaFeet = 3.50;
                WeightPerAreaFeet = 2.3;
                // For example, a 10 ft x 30 ft plywood cover weighs 2.3 * 300 = 690 lb.
                WeightFinishedSingleCalc = WeightPerAreaFeet * AreaFeetSquared;
                // No cutting allowance is applied: the rough weight is taken straight from the
                // finished single weight.
                WeightRoughSingleCalc = WeightFinishedSingle;
                Emissions_Factor_Input = AirCoolerEmissionFactors.Plywood;
            }
            else
            {
                WeightPerAreaFeet = 3.6;
                // For corrugated sheet, the cost per square foot is derived from the default steel
                // price per pound times 3.6 lb/ft².
                CostPerAreaFeet = AirCoolerStructuralSteelPart.DefaultSteelCostPerLb * WeightPerAreaFeet;
                WeightFinishedSingleCalc = WeightPerAreaFeet * AreaFeetSquared;
                WeightRoughSingleCalc = WeightFinishedSingle;
            }
        }

        internal override void CalcCost()
        {
            // Worked example for a 10 ft x 30 ft plywood cover: 3.50 * 300 + 100 = 1150 per cover.
            var ratedCost = CostPerAreaFeet * WidthFeet * LengthFeet + MinimumCost;
            var partCount = PartCountPerExch;
            var partCountDouble = (double?) partCount;
            // With 2 bundles per bay, 1150 * 2 = 2300 before the location factor.
            var cost = ratedCost * partCountDouble;
            var cost_AdjustedForLocation = cost * HeatExch.ShopSite.StructuralSteelMaterialFactor;
            // A null anywhere in the chain, such as an unset dimension or count, gives a cost of
            // zero rather than null.
            CostCalcPerExch = cost_AdjustedForLocation ?? 0;
        }
    }
}
