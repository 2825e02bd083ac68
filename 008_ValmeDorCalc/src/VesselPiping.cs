
/*
 * Piping installation for vessels whose Initialize method takes no action.
 */
namespace ValmeDor.Calc
{
    internal class VesselPiping : Installation.PipingInstallation
    {
        internal void Initialize()
        {
        }
    }
}
