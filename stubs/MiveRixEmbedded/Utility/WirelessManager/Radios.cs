// Stand-in for the handheld's device SDK (MiveRix.Embedded.Utility.WirelessManager), which no registry serves: which of the device's radios a query covers.
namespace MiveRix.Embedded.Utility.WirelessManager
{
    public enum Radios
    {
        All
    }
}
