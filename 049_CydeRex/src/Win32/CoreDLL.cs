using System.Runtime.InteropServices;

namespace Win32
{
    /// <summary>
    /// Windows CE system calls (coredll.dll) that the device library reads the battery through.
    /// </summary>
    public static class CoreDLL
    {
        [DllImport("coredll.dll")]
        static extern uint GetSystemPowerStatusEx2(ref SYSTEM_POWER_STATUS_EX2 status, uint length, bool update);

        /// <summary>
        /// The current power status, read fresh from the battery driver.
        /// </summary>
        public static SYSTEM_POWER_STATUS_EX2 GetSystemPowerStatus()
        {
            SYSTEM_POWER_STATUS_EX2 status = new SYSTEM_POWER_STATUS_EX2();
            GetSystemPowerStatusEx2(ref status, (uint)Marshal.SizeOf(typeof(SYSTEM_POWER_STATUS_EX2)), true);
            return status;
        }
    }
}
