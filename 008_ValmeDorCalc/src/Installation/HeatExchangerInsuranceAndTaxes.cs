using System;

namespace ValmeDor.Calc.Installation
{
    public class HeatExchangerInsuranceAndTaxes : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.HeatExchangerInsuranceAndTaxes; } }

        public override string Name { get; set; } = "Heat Exchanger Insurance and Taxes";

        /// <summary>
        /// The fraction of the exchanger's purchase price, e.g. 0.01 × 250,000 = 2,500. An
        /// excluded exchanger price gives a null cost.
        /// </summary>
        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.IndirectCostItems;
            var item = new IndirectCostItem
            {
                Name = $"{Math.Round(Installation.HeatExchangerInsuranceAndTaxesFraction * 100, 0)}% of the heat exchanger cost",
                TotalCost = HeatExchanger.PurchasePriceTotal * Installation.HeatExchangerInsuranceAndTaxesFraction
            };
            temp.Add(item);
        }
    }
}
