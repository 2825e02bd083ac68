/*
 * Air cooler insulation and paint rely entirely on the base class calculation.
 */
using ValmeDor.Calc.PipingParts;

namespace ValmeDor.Calc.Installation.AirCoolerInstallation
{
	public class AirCoolerInsulationAndPaint : InsulationAndPaintInstallation
	{
		public override void CalculatePrices()
		{
			base.CalculatePrices();
		}
	}
}
