/*
 * Sets the executable, database file and storage folder names that the SoftwareConfiguration base
 * works with for this software.
 */
using QuabeRa.Core.Configuration;

namespace QuabeRa.Core.Brirera.Configuration
{
    public class BrireraConfiguration : SoftwareConfiguration
    {
        public BrireraConfiguration()
        {
            ExeName = "BRIRERA.exe";
            DatabaseName = "builder.brirera";
            StorageDirectoryName = "BRIRERA";
        }
    }
}
