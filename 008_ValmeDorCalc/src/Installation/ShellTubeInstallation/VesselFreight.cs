/*
 * Vessel freight pricing is left entirely to the inherited CalcFreightCosts routine.
 */
namespace ValmeDor.Calc.Installation.ShellTubeInstallation
{
    public class VesselFreight
        : EquipmentFreight
    {
        public override void CalculatePrices()
        {
            var vessel = HeatExchanger as Vessel;

            CalcFreightCosts();
        }
    }
}
