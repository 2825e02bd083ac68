/*
 * Adds a fixed instrumentation allowance for a vessel: one material part costing 8230 times
 * BulkMaterialFactor and one electrician activity of 73 hours divided by
 * PlantSite.ProductivityFactor. No property of the exchanger changes these amounts.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
    public class VesselInstrumentation
        : InstrumentationInstallation
    {
        public override void CalculatePrices()
        {
            var shellTube = HeatExchanger as ShellTube;

            InstallationAssembly.Parts.Add(new Part
            {
                Name = "Instrumentation",
                AdditionalPartCount = 1,
                CostCalcSingle = 8230 * PlantSite.BulkMaterialFactor
            });

            InstallationAssembly.Activities.Add(new InstallationActivity()
            {
                Name = "Instrumentation",
                TotalLaborHours = 73 / PlantSite.ProductivityFactor,
                LaborRate = PlantSite.ElectricianRate,
                TotalCount = 1
            });
        }
    }
}
