/*
 * Adds one indirect cost line equal to the scope's overhead fraction of the total installation
 * direct cost, read when this runs. With the default 0.20 and direct costs of 100000, the line is
 * labelled 20% and costs 20000.
 */
using System;

namespace ValmeDor.Calc.Installation
{
    public class ConstructionOverhead : InstallationSummaryItem
    {
        public override string Id { get { return "1bbb2083-3b66-428e-ae39-cc03160c8e89"; } }

        public override string Name { get; set; } = "Construction Overhead";

        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.IndirectCostItems;
            var item = new IndirectCostItem {
                Name = $"{Math.Round(Installation.ConstructionOverheadFraction * 100, 0)}% of the total installation direct costs",
                TotalCost = Installation.PriceTotalInstallationDirectCost *
                Installation.ConstructionOverheadFraction
            };
            temp.Add(item);
        }
    }
}
