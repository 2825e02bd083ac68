/*
 * Estimates the labor to handle and set the exchangers and records it as one installation
 * activity.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
    using System;

    public class ShellTubeSetting : EquipmentSetting
    {
        public override void CalculatePrices()
        {
            var shellTube = this.HeatExchanger as ShellTube;
            // Hours per exchanger are 27.326·ln(bare area) − 88.832, with a floor of 20. For
            // example, an area of 100 gives about 37.0, and a missing area counts as 1, which
            // gives 20.
            var laborHours = Math.Max(20, 27.326 * Math.Log(shellTube.Bundle.Tubes.BundleBareArea.GetValueOrDefault(1)) - 88.832) * shellTube.ExchCount;

            this.InstallationAssembly.Activities.Add(
                new InstallationActivity
                    {
                        Name = "Heat Exchanger Handling and Setting",
                        TotalLaborHours = laborHours,
                        LaborRate = this.PlantSite.LaborerRate,
                        TotalCount = shellTube.ExchCount
                    });
        }
    }
}
