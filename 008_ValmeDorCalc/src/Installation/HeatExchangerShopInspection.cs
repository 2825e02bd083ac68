namespace ValmeDor.Calc.Installation
{
    public class HeatExchangerShopInspection : InstallationSummaryItem
    {
        public override string Id { get { return InstallationItemObjectIds.HeatExchangerShopInspection; } }

        public override string Name { get; set; } = "Heat Exchanger Shop Inspection";

        /// <summary>
        /// Hours are a per-unit base plus a share per shell or bay, e.g. 20 + 3 × 60 = 200. With
        /// no set rate, twice the plant laborer rate is used, as for engineering.
        /// </summary>
        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.Activities;
            var item = new InstallationActivity
            {
                Name = Name,
                TotalLaborHours = Installation.ShopInspectionHoursPerUnit +
                HeatExchanger.ExchCount * Installation.ShopInspectionHoursPerShellOrBay,
                LaborRate = Installation.ShopInspectionLaborRate ?? PlantSite.LaborerRate * 2,
                TotalCount = 1
            };
            temp.Add(item);
        }
    }
}
