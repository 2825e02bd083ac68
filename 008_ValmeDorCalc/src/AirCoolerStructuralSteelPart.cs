/*
 * Prices a structural steel part from its rough weight, a per-pound steel cost, an added fixed
 * minimum and the shop site's structural steel factor.
 */
namespace ValmeDor.Calc
{
    public class AirCoolerStructuralSteelPart : Part
    {
        #region Properties
        internal static double DefaultSteelCostPerLb { get; } = 1.6;
        private const double StructureSteelWasteFactor = 1.0;
        public virtual double? SteelCostPerLb { get; set; } = DefaultSteelCostPerLb;
        public virtual double? MinimumCost { get; set; } = 400;
        #endregion

        public override double? WeightRoughSingleCalc { get => WeightFinishedSingle * StructureSteelWasteFactor; }

        internal override void CalcCost()
        {
            // With 100 lb at 1.6, this gives 160 + 400 = 560, and a missing heat exchanger leaves
            // the factor at 1. A null anywhere gives cost 0.
            var precostIncrease = (WeightRoughSingle * SteelCostPerLb) + MinimumCost;
            var ASteelCostMult = HeatExch?.ShopSite.StructuralSteelMaterialFactor ?? 1;
            CostCalcSingle = (precostIncrease * ASteelCostMult) ?? 0;
        }
    }
}
