/*
 * Prices instrumentation at a fixed amount per exchanger. 62% goes to one material part, and 38%
 * becomes electrician hours. For example, 2 exchangers give 23138, and 0.38·23138/67 ≈ 131.2 hours
 * before dividing by the productivity factor.
 */
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
	public class AirCoolerInstrumentation : InstrumentationInstallation
	{
		public override void CalculatePrices()
		{
			double sPrice = 11569 * HeatExchanger.ExchCount;
			double headSp = 0.38 * sPrice / 67.0 / PlantSite.ProductivityFactor;
			InstallationAssembly.Parts.Add(new Part
				{
					Name = "Instrumentation",
					AdditionalPartCount = 1,
					CostCalcSingle = 0.62 * sPrice * PlantSite.BulkMaterialFactor
				});
			InstallationAssembly.Activities.Add(new InstallationActivity
				{
					Name = "Instrumentation",
					TotalLaborHours = headSp,
					LaborRate = PlantSite.ElectricianRate,
					TotalCount = 1
				});
		}
	}
}
