/*
 * Prices vessel handling and setting as laborer hours that grow with the log of empty weight, with
 * a floor of 20 per unit.
 */
using System;

namespace ValmeDor.Calc.Installation.ShellTubeInstallation {
	public class VesselSetting : EquipmentSetting {
		#region Methods
		public override void CalculatePrices() {
			var Exch = HeatExchanger as Vessel;
			
			// Empty weight 1000 gives about 99.9 hours per unit. Below about 54 the floor applies,
			// and a missing weight gives 20.
			var HandlingHolidup = Math.Max(20, 27.326 * Math.Log(Exch.EmptyWeightPerExch ?? 1) - 88.832) * Exch.ExchCount;

			InstallationAssembly.Activities.Add(
				new InstallationActivity {
				Name = "Vessel Handling and Setting",
				TotalLaborHours = HandlingHolidup,
				LaborRate = PlantSite.LaborerRate,
				TotalCount = Exch.ExchCount
			});
		}
		#endregion
	}
}
