// Stand-in for the handheld's device SDK (MiveRix.Embedded.Hardware), which no registry serves: the device's LEDs; none is attached, so a state set is not shown anywhere.
namespace MiveRix.Embedded.Hardware
{
    public class Device
    {
        public enum LedSelect
        {
            Left,
            Right
        }

        public enum LedState
        {
            Off,
            On
        }

        public void SetLEDs(LedSelect led, LedState state, int onTime, int offTime)
        {
        }
    }
}
