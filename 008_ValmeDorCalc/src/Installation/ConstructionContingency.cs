/*
 * Adds one indirect cost line priced as a fraction of the scope's direct plus indirect
 * installation totals, which are read when this runs. With fraction 0.15, direct 100000 and
 * indirect 20000, the line is labelled 15% and costs 18000.
 */
using System;

namespace ValmeDor.Calc.Installation
{
    public class ConstructionContingency : InstallationSummaryItem
    {
        public override string Id { get { return "f95a10c1-908e-4ab1-9277-713099514b84"; } }

        public override string Name { get; set; } = "Construction Contingency";

        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.IndirectCostItems;
            var item = new IndirectCostItem
            {
                Name = $"{Math.Round(Installation.ConstructionContingencyFraction * 100, 0)}% of installation cost",
                TotalCost = (Installation.PriceTotalInstallationDirectCost + Installation.PriceTotalIndirectCost) *
                Installation.ConstructionContingencyFraction
            };
            temp.Add(item);
        }
    }
}
