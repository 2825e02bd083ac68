// Stand-in for the handheld's device SDK (MiveRix.Embedded.Hardware), which no registry serves: the device's hardware, whose Device sets the LEDs.
namespace MiveRix.Embedded.Hardware
{
    public class DeviceHardwareAssembly
    {
        public DeviceHardwareAssembly()
        {
            Device = new Device();
        }

        public Device Device { get; private set; }
    }
}
