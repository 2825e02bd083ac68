using System;

namespace ValmeDor.Calc.Installation
{
    public class ContractorFee : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.ContractorFee; } }

        public override string Name { get; set; } = "Contractor Fee";

        /// <summary>
        /// The fee is the fraction of the installation cost, direct plus indirect, e.g. 0.10 ×
        /// (100,000 + 30,000) = 13,000. It runs after the items it sums.
        /// </summary>
        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.IndirectCostItems;
            var item = new IndirectCostItem
            {
                Name = $"{Math.Round(Installation.ContractorFeeFraction * 100, 0)}% of installation cost",
                TotalCost = (Installation.PriceTotalInstallationDirectCost + Installation.PriceTotalIndirectCost) *
                Installation.ContractorFeeFraction
            };
            temp.Add(item);
        }
    }
}
