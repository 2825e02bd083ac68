using System;

namespace ValmeDor.Calc.Installation
{
    public class HeatExchangerContingency : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.HeatExchangerContingency; } }

        public override string Name { get; set; } = "Heat Exchanger Contingency";

        /// <summary>
        /// The fraction of the built exchanger's price, e.g. 0.01 × 250,000 = 2,500.
        /// </summary>
        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.IndirectCostItems;
            var item = new IndirectCostItem
            {
                Name = $"{Math.Round(Installation.HeatExchangerContingencyFraction * 100, 0)}% of the heat exchanger cost",
                TotalCost = HeatExchanger.PurchasePriceTotal * Installation.HeatExchangerContingencyFraction
            };
            temp.Add(item);
        }
    }
}
