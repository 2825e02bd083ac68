using System;
using QuabeRa.Core.Configuration;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Local settings of a designed software's client (client.xml beside the executable): the ID of
    /// the software, which names its database folder TSbuilder_{SoftwareID}.
    /// </summary>
    public class ClientConfiguration : ConfigurationBase<ClientConfiguration>
    {
        public static string FileName => "client.xml";

        public string SoftwareID { get; set; }

        /// <summary>A missing file gives a new configuration, so callers can read it at once.</summary>
        public static ClientConfiguration GetLocalConfigFile()
        {
            return Deserialize(GetLocalConfigPath()) ?? new ClientConfiguration();
        }

        public static string GetLocalConfigPath()
        {
            return string.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, FileName);
        }

        /// <summary>The client database of the software, TSbuilder\TSbuilder_{SoftwareID}\TSsoftware.CYSALIN under the local application data.</summary>
        public string GetDatabasePath()
        {
            return string.Format("{0}\\TSbuilder\\TSbuilder_{1}\\TSsoftware.CYSALIN", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), SoftwareID);
        }
    }
}
