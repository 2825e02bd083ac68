// Stand-in for the handheld's device SDK (MiveRix.Embedded.Utility.WirelessManager), which no registry serves: the device's radio switches; no radio is attached, so every radio is off.
namespace MiveRix.Embedded.Utility.WirelessManager
{
    public class WirelessRadioManager
    {
        public RadioState GetRadioState(Radios radios)
        {
            return RadioState.Off;
        }
    }
}
