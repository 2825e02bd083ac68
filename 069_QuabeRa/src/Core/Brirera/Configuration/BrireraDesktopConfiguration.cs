/*
 * Sets the desktop executable and database names, and lets a data location given by the caller
 * replace the DatabasePath that the base class works out.
 */
using QuabeRa.Core.Configuration;

namespace QuabeRa.Core.Brirera.Configuration
{
    /// <summary>
    /// Sets no StorageDirectoryName, unlike BrireraConfiguration.
    /// </summary>
    public class BrireraDesktopConfiguration : SoftwareConfiguration
    {
        private string databasePath;

        public BrireraDesktopConfiguration()
        {
            ExeName = "Desktop.exe";
            DatabaseName = "TSbuilder.brirera";
        }

        public BrireraDesktopConfiguration(string dataLocation)
            : this()
        {
            databasePath = dataLocation;
        }

        public override string DatabasePath
        {
            get
            {
                // A null or empty location falls back to the base path, so the parameterless
                // constructor keeps the base behaviour.
                return string.IsNullOrEmpty(databasePath) ? base.DatabasePath : databasePath;
            }
        }
    }
}
