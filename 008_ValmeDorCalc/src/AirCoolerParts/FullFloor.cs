/*
 * Models the catwalk floor as a width by length area, from which weight and cost follow. The cost
 * adds a flat minimum cost to the rough weight priced per pound, multiplies by the part count and
 * scales by the shop site's structural steel factor.
 */
using ValmeDor.Calc.Enums;
using System.Linq;
using System.Windows;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class FullFloor : Part
    {
        public override string Id { get; set; } = "full_floor";
        public override string Name { get; set; } = "Full Floor";//This is the catwalk floor between bundles for access to both sides
        public override string MaterialSpec => "Galvanized Steel";
        public override string UsFinishedDimensions => WidthFeet.ToFt() + " x " + LengthFeet.ToFt();
        public override string MetricFinishedDimensions => WidthFeet.ToMeter() + " x " + LengthFeet.ToMeter();
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

        public double? AreaFeetSquared => WidthFeet * LengthFeet;
        public double? WidthFeet { get; set; }
        public double? LengthFeet { get; set; }
        public double? WeightPerArea { get; set; } = 9.75;
        public double? CostPerWeight { get; set; } = 2.6;
        public double? MinimumCost { get; set; } = 100;

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();

            // A null width or length makes the area and both weights null.
            WeightFinishedSingleCalc = AreaFeetSquared * WeightPerArea;
            WeightRoughSingleCalc = WeightFinishedSingle;
        }

        internal override void CalcCost()
        {
            //In excel model air cooler, catwalk materail cost needs to be local from water-cooled steel!!
            double standardHeatExchangerSteelPlantCostRationToStateCollege = HeatExch.ShopSite.StructuralSteelMaterialFactor;
            // The minimum cost is added on top and is not a floor; for example, 4 × 20 ft gives 80
            // × 9.75 = 780 lb, then 780 × 2.6 + 100 = 2128, then × 2 parts = 4256, then × a factor
            // of 1.1 ≈ 4681.6.
            var costNum = (((WeightRoughSingle * CostPerWeight) + MinimumCost) * PartCountPerExch) * standardHeatExchangerSteelPlantCostRationToStateCollege;
            // A null weight or count leaves the cost at 0.
            CostCalcPerExch = costNum ?? 0;
        }
    }
}
