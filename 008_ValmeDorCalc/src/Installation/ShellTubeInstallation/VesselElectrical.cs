/*
 * Adds no electrical installation entries for this equipment, because the price override is empty.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
    public class VesselElectrical
        : ElectricalInstallation
    {
        public override void CalculatePrices()
        {
            //nothing to do here
        }
    }
}
