using System;
using QuabeRa.Core.Configuration;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Local settings of where the database lives (network.xml beside the executable): the shared
    /// database chosen in the multi-user form, and the restore and repair steps that the next start
    /// runs once.
    /// </summary>
    public class NetworkConfiguration : ConfigurationBase<NetworkConfiguration>
    {
        public static string FileName => "network.xml";

        /// <summary>The database file to open instead of the local one when LocalDatabase is false.</summary>
        public string DatabaseLocation { get; set; }

        public bool LocalDatabase { get; set; }

        public bool RestoreDatabase { get; set; }

        public bool RepairDatabase { get; set; }

        /// <summary>A missing file gives a new configuration, so callers can read it at once.</summary>
        public static NetworkConfiguration GetLocalConfigFile()
        {
            return Deserialize(GetLocalConfigPath()) ?? new NetworkConfiguration();
        }

        public static string GetLocalConfigPath()
        {
            return string.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, FileName);
        }

        public static void SaveLocalConfigFile(NetworkConfiguration file)
        {
            Serialize(GetLocalConfigPath(), file);
        }
    }
}
