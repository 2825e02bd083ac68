using System.Configuration;

namespace GKReportViewer.My
{
    /// <summary>
    /// The user's mail preferences, kept by the .NET settings store between runs.
    /// </summary>
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        internal static MySettings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool SendCarbonCopies
        {
            get { return (bool)this["SendCarbonCopies"]; }
            set { this["SendCarbonCopies"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool ShowWarnings
        {
            get { return (bool)this["ShowWarnings"]; }
            set { this["ShowWarnings"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
