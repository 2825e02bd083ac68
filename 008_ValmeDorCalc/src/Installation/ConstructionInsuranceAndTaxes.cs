/*
 * Adds one indirect cost line equal to the scope's insurance-and-taxes fraction of the total
 * installation direct cost, labelled with the rounded percentage. For example, 0.05 of 100000
 * gives 5000, labelled 5%. Unlike the contingency, indirect costs are not in the base.
 */
using System;

namespace ValmeDor.Calc.Installation
{
    public class ConstructionInsuranceAndTaxes : InstallationSummaryItem
    {
        public override string Id { get { return "dbb79824-028c-4c7f-a937-40a0407bda01"; } }

        public override string Name { get; set; } = "Construction Insurance and Taxes";

        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.IndirectCostItems;
            var item = new IndirectCostItem
            {
                Name = $"{Math.Round(Installation.ConstructionInsuranceTaxesFraction * 100, 0)}% of the total installation direct costs",
                TotalCost = Installation.PriceTotalInstallationDirectCost *
                Installation.ConstructionInsuranceTaxesFraction
            };
            temp.Add(item);
        }
    }
}
