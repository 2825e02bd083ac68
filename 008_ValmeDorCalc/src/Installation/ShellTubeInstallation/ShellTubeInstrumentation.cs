/*
 * Prices shell-and-tube instrumentation as one fixed material part scaled by the site's bulk
 * material factor, plus one electrician labor activity.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
	public class ShellTubeInstrumentation : InstrumentationInstallation
	{
		#region Methods
		public override void CalculatePrices()
		{
            InstallationAssembly.Parts.Add(
                new Part()
                {
                    Name = "Instrumentation",
                    AdditionalPartCount = 1,
                    CostCalcSingle = 8230d * PlantSite.BulkMaterialFactor
                });

			InstallationAssembly.Activities.Add(new InstallationActivity{
			                                    	Name = "Instrumentation",
			                                    	TotalLaborHours =  73 / PlantSite.ProductivityFactor,
			                                    	LaborRate = PlantSite.ElectricianRate,
			                                    	TotalCount = 1
			                                    });

		}
		#endregion
	}
}
