/*
 * Adds one labor activity, counted once, whose hours are a per-unit amount plus a per-shell-or-bay
 * amount times the exchanger count. With defaults 260 and 80 and two exchangers, that is 420
 * hours. With no rate set, twice the site laborer rate applies.
 */
namespace ValmeDor.Calc.Installation
{
    public class EngineeringAndProcurement : InstallationSummaryItem
    {
        public override string Id { get { return "5ab3082d-9be4-488a-972c-c6a9645e61f8"; } }

        public override string Name { get; set; } = "Engineering and Procurement";

        public override void CalculatePrices()
        {
            var temp = InstallationAssembly.Activities;
            var item = new InstallationActivity
            {
                Name = Name,
                TotalLaborHours = Installation.EngineeringProcurementHoursPerUnit +
                HeatExchanger.ExchCount * Installation.EngineeringProcurementHoursPerShellOrBay,
                LaborRate = Installation.EngineeringProcurementLaborRate ?? PlantSite.LaborerRate * 2,
                TotalCount = 1
            };
            temp.Add(item);
        }
    }
}
