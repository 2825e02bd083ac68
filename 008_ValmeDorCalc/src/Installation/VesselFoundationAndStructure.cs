
/*
 * Calculates the vessel's foundation and adds it to the installation as a child assembly.
 */
namespace ValmeDor.Calc.Installation
{
    public class VesselFoundationAndStructure : FoundationAndStructureInstallation
    {
        public override void CalculatePrices() {
            Vessel vessel = HeatExchanger as Vessel;
            vessel.CalcFoundation();
            InstallationAssembly.ChildAssemblies.Add(vessel.Foundation);
        }
    }
}
