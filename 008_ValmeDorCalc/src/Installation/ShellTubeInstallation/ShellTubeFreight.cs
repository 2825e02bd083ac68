/*
 * Shell-and-tube freight pricing hands off entirely to the inherited freight cost calculation.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation {
	public class ShellTubeFreight : EquipmentFreight {
		#region Methods
		public override void CalculatePrices() {
			CalcFreightCosts();
		}
		#endregion
	}
}
