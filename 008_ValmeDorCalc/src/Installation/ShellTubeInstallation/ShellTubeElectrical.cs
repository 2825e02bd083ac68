/*
 * Shell-and-tube electrical installation pricing adds nothing, since its price calculation is
 * empty.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation {
	public class ShellTubeElectrical : ElectricalInstallation {
		#region Methods
		public override void CalculatePrices() {

		}
		#endregion
	}
}
