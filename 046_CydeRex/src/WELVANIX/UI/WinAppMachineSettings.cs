using System;
using System.ComponentModel;
using WELVANIX.Framework;

namespace WELVANIX.UI
{
    /// <summary>
    /// Options of one workstation. The launcher reads DefaultProfile from
    /// WinAppMachineSettings.settings.xml to choose the connection profile to start with.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(WinAppMachineSettings))]
    [PropertySet(PropertySetScope.System, PropertySetStorageType.FileSystem)]
    [DisplayName("Machine")]
    public class WinAppMachineSettings : ApplicationOptions
    {
        [Category("Connection")]
        [Description("Name of the connection profile used when none is chosen.")]
        public string DefaultProfile { get; set; }
    }
}
