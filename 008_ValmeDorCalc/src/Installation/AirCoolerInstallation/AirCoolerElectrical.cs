/*
 * Prices the electrical work for an air cooler's fan motors. A cable cost per foot is found from
 * the motor's design horsepower and multiplied by cable length and the motor count (exchangers ×
 * fans per bay). Of that total, 46% becomes a material part and 54% is turned into electrician
 * hours.
 */
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
	public class AirCoolerElectrical : ElectricalInstallation
	{
		public override void CalculatePrices()
		{
			var chk = HeatExchanger as AirCooler;

			double? motorPower = MotorInstallationCostPerFootCable(chk) * chk.MotorCableLength * chk.ExchCount * chk.FansPerBay;
			InstallationAssembly.Parts.Add(new Part
				{
					Name = "Motor Electrical Work",
					AdditionalPartCount = chk.ExchCount * chk.FansPerBay,
					CostCalcSingle = (0.46 * motorPower * PlantSite.BulkMaterialFactor / (chk.ExchCount * chk.FansPerBay))
				});

			InstallationAssembly.Activities.Add(new InstallationActivity
				{
					Name = "Motor Electrical Work",
					TotalLaborHours = (0.54 * motorPower / 98 / ProductivityFactor),
					LaborRate = this.PlantSite.ElectricianRate,
					TotalCount = chk.ExchCount * chk.FansPerBay,
				});
		}

		private double? MotorInstallationCostPerFootCable(AirCooler chk)
		{
			double correctionFactor = 1.05;
			// This is a quadratic in design horsepower, scaled by 1.3 and 1.05. For 100 hp:
			// -0.0043·10000 + 1.328·100 + 44.8 = 134.6, then ×1.3 = 174.98, then ×1.05 ≈ 183.7 per
			// foot.
			var costPerFootCable = correctionFactor *((-0.0043 * (chk.Structure.Motor.DesignHorsePower.Square())) +
					(1.328 * chk.Structure.Motor.DesignHorsePower) + 44.8) * 1.3;

			return costPerFootCable;
		}
	}
}
