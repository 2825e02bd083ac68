/*
 * Has the ShellTube compute its foundation, then attaches that foundation as a child assembly of
 * this item's assembly. The exchanger must be a ShellTube.
 */
namespace ValmeDor.Calc.Installation
{
    public class ShellTubeFoundationAndStructure : FoundationAndStructureInstallation
    {
        public override void CalculatePrices()
        {
            var shellTube = HeatExchanger as ShellTube;
            shellTube.CalcFoundation();
            InstallationAssembly.ChildAssemblies.Add(shellTube.Foundation);
        }
    }
}
