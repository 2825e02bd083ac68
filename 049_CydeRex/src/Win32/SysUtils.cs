/*
 * Windows power-management and system-parameter constants written as C# enums, with no methods.
 * Several use byte or uint as their base type, which fixes the size of their values.
 */
using System;

namespace Win32
{
    #region Win32 API $ Constants

    #region Enums

    /// <summary>
    /// Each state is a separate bit, so states can be combined or tested with a mask, although the
    /// enum has no Flags attribute.
    /// </summary>
    public enum PowerState : int
    {
        POWER_STATE_ON = 0x00010000,
        POWER_STATE_OFF = 0x00020000,
        POWER_STATE_CRITICAL = 0x00040000,
        POWER_STATE_BOOT = 0x00080000,
        POWER_STATE_IDLE = 0x00100000,
        POWER_STATE_SUSPEND = 0x00200000,
        POWER_STATE_UNATTENDED = 0x00400000,
        POWER_STATE_RESET = 0x00800000,
        POWER_STATE_USERIDLE = 0x01000000,
        POWER_STATE_PASSWORD = 0x10000000,
    };

    public enum PPNMessage
    {
        PPN_REEVALUATESTATE = 0x00000001,
        PPN_POWERCHANGE = 0x00000002,
        PPN_UNATTENDEDMODE = 0x00000003,
        PPN_SUSPENDKEYPRESSED = 0x00000004,
	/// <summary>
	/// Shares value 4 with PPN_SUSPENDKEYPRESSED, so the two names are interchangeable and ToString
	/// on 4 may print either.
	/// </summary>
	PPN_POWERBUTTONPRESSED = 0x00000004,
        PPN_SUSPENDKEYRELEASED = 0x00000005,
        PPN_APPBUTTONPRESSED = 0x00000006,
    }
      
    [Flags]
    public enum DevicePowerFlags
    {
        /// <summary>
        /// Flags combine bitwise; for example, POWER_NAME | POWER_FORCE is 0x00001001.
        /// </summary>
        None = 0,
        POWER_NAME      = 0x00000001,   // pass device name instead of ptr to handle
        POWER_FORCE     = 0x00001000,   // enforce state transition
        POWER_DUMPDW    = 0x00002000    // dump state use bz debugzone_power
    }

    public enum CEDEVICE_POWER_STATE : int
    {
        PwrDeviceUnspecified = -1,
        D0 = 0,     //Full On: full power, full functionality
        D1 = 1,     //Low Power On: fully functional at low power/performance
        D2 = 2,     //Standby: partially powered with automatic wake
        D3 = 3,     //Sleep: partially powered with device initiated wake
        D4 = 4,     //Off: unpowered
        /// <summary>
        /// Implicitly 5, one past D4.
        /// </summary>
        PwrDeviceMaximum
    }

    public enum BatteryFlag : byte
    {
        BATTERY_FLAG_HIGH = 0x01,
        BATTERY_FLAG_LOW = 0x02,
        BATTERY_FLAG_CRITICAL = 0x04,
        BATTERY_FLAG_CHARGING = 0x08,
        BATTERY_FLAG_NO_BATTERY = 0x80,
        /// <summary>
        /// All bits are set, so a bitwise test on an unknown value matches every flag above;
        /// compare for equality first.
        /// </summary>
        BATTERY_FLAG_UNKNOWN = 0xFF,
    };

    public enum ACLineStatus : byte
    {
        AC_LINE_OFFLINE = 0x00,
        AC_LINE_ONLINE = 0x01,
        AC_LINE_BACKUP_POWER = 0x02,
        AC_LINE_UNKNOWN = 0xFF,
        /// <summary>
        /// A second name for 0xFF, equal to AC_LINE_UNKNOWN.
        /// </summary>
        Unknown = 0xFF
    };

    public enum BatteryChemistry : byte
    {
        BATTERY_CHEMISTRY_ALKALINE = 0x01,
        BATTERY_CHEMISTRY_NICD = 0x02,
        BATTERY_CHEMISTRY_NIMH = 0x03,
        BATTERY_CHEMISTRY_LION = 0x04,
        BATTERY_CHEMISTRY_LIPOLY = 0x05,
        BATTERY_CHEMISTRY_ZINCAIR = 0x06,
        BATTERY_CHEMISTRY_UNKNOWN = 0xFF
    };

    // See http://msdn.microsoft.com/en-us/library/ff553587%28VS.85%29.aspx
    public enum SPI : uint
    {
        SPI_SETBATTERYIDLETIMEOUT = 0xfb, // 251 
        SPI_GETBATTERYIDLETIMEOUT = 0xfc, // 252
        SPI_SETEXTERNALIDLETIMEOUT = 0xfd, // 253
        SPI_GETEXTERNALIDLETIMEOUT = 0xfe, // 254
        SPI_SETWAKEUPIDLETIMEOUT = 0xff , // 255
        /// <summary>
        /// Set and get codes alternate in pairs; this last value, 0x100, lies above the byte range,
        /// and the uint base holds it.
        /// </summary>
        SPI_GETWAKEUPIDLETIMEOUT = 0x100, // 256
    };
    #endregion

    #endregion
}
