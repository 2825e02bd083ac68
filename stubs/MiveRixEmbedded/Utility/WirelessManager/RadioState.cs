// Stand-in for the handheld's device SDK (MiveRix.Embedded.Utility.WirelessManager), which no registry serves: whether a radio is switched on.
namespace MiveRix.Embedded.Utility.WirelessManager
{
    public enum RadioState
    {
        Off,
        On
    }
}
