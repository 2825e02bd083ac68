using System;
using System.ComponentModel;
using WELVANIX.Framework;

namespace WELVANIX.UI
{
    /// <summary>
    /// System-wide options of the desktop shell: the footer lines of grid reports and the
    /// inactivity lock and logoff. A timeout of zero leaves its feature off even when enabled.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(WinAppSystemSettings))]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.Database)]
    [DisplayName("Desktop")]
    public class WinAppSystemSettings : ApplicationOptions
    {
        [Category("Grid Reports")]
        [DefaultValue("")]
        [Description("Text printed at the left of the footer of grid reports.")]
        public string GridReportFooter1Left { get; set; } = "";

        [Category("Grid Reports")]
        [DefaultValue("")]
        [Description("Text printed at the centre of the footer of grid reports.")]
        public string GridReportFooter2Center { get; set; } = "";

        [Category("Grid Reports")]
        [DefaultValue("")]
        [Description("Text printed at the right of the footer of grid reports.")]
        public string GridReportFooter3Right { get; set; } = "";

        [Category("Inactivity")]
        [DefaultValue(false)]
        [Description("Set to 'True' to lock the desktop after InactivityLockTimeout without input.")]
        public bool InactivityLockEnabled { get; set; }

        [Category("Inactivity")]
        [Description("Time without input after which the desktop locks.")]
        public TimeSpan InactivityLockTimeout { get; set; } = TimeSpan.Zero;

        [Category("Inactivity")]
        [DefaultValue(false)]
        [Description("Set to 'True' to log the user off after InactivityLogoffTimeout without input.")]
        public bool InactivityLogoffEnabled { get; set; }

        [Category("Inactivity")]
        [Description("Time without input after which the user is logged off.")]
        public TimeSpan InactivityLogoffTimeout { get; set; } = TimeSpan.Zero;
    }
}
