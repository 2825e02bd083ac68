// Stand-in for the handheld's device SDK (MiveRix.Embedded.Wireless), which no registry serves: the Wi-Fi radio's link; no radio is attached, so it is off, not associated, with no access point and no signal.
using System;
using MiveRix.Embedded.Utility.WirelessManager;

namespace MiveRix.Embedded.Wireless
{
    public class RadioServices : IDisposable
    {
        public enum RadioStatus
        {
            NotPresent,
            Associated,
            Authenticated
        }

        public RadioServices()
        {
            WirelessManager = new WirelessRadioManager();
        }

        public WirelessRadioManager WirelessManager { get; private set; }

        public RadioStatus Status
        {
            get { return RadioStatus.NotPresent; }
        }

        public string AccessPointMacAddress
        {
            get { return ""; }
        }

        public string SSID
        {
            get { return ""; }
        }

        public void GetLinkStatus(ref int quality, ref int linkStrength, ref bool associated)
        {
            quality = 0;
            linkStrength = 0;
            associated = false;
        }

        public void Dispose()
        {
        }
    }
}
