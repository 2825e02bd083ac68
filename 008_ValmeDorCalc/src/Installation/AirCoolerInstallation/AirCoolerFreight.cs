/*
 * Air cooler freight uses the inherited freight cost calculation without changes.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
	public class AirCoolerFreight : EquipmentFreight
	{
		public override void CalculatePrices()
		{
			CalcFreightCosts();
		}

	}
}
