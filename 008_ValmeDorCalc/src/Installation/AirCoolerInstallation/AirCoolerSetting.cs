/*
 * Air cooler bay assembly and setting is priced as 325 labor hours per exchanger at the laborer
 * rate, divided by the productivity factor; the ×42 and ÷42 cancel out. For example, 3 exchangers
 * give 975 hours.
 */
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
	public class AirCoolerSetting : EquipmentSetting
	{
		public override void CalculatePrices()
		{
			double totalManHrs = HeatExchanger.ExchCount * 42 * 325.0;
			InstallationAssembly.Activities.Add(new InstallationActivity
				{
					Name = "Bay Assembly and Setting",
					TotalLaborHours = totalManHrs / 42.0 / PlantSite.ProductivityFactor,
					LaborRate = PlantSite.LaborerRate,
					TotalCount = HeatExchanger.ExchCount
				});
		}
	}
}
