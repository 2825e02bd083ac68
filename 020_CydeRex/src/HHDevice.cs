/*
 * Holds handheld device details, which CrashSysInfo fills from its parsed buffer: strings default
 * to "n/a" when absent, and the two flags default to false.
 */
namespace CydeRex {
  public class HHDevice {
    #region Properties
    public string DeviceIP { get; set; }
    public string WiFiStatus { get; set; }
    public string BatteryLife { get; set; }
    public string BatterySerialNumber { get; set; }
    public string BootLoaderVersion { get; set; }
    public string KernalVersion { get; set; }
    public string HardwareRevision { get; set; }
    public string DeviceSerialNumber { get; set; }
    public string ModelNumber { get; set; }
    public string MftDate { get; set; }
    public bool CapsLock { get; set; }
    public bool NumLock { get; set; }
    #endregion
  }
}
