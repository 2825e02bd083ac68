using QuabeRa.Core.Configuration;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Brirera.Configuration
{
    public class BrireraVersionConfiguration : VersionConfiguration
    {
        public BrireraVersionConfiguration()
        {
        }

        public override IVersionConfiguration GetFile(ISoftwareConfiguration config)
        {
            return GetVersionFile(config);
        }

        /// <summary>
        /// Fixed version string reported by this configuration.
        /// </summary>
        public override string GetVersion()
        {
            return "4.0";
        }

        /// <summary>
        /// Loads the version file for config typed as BrireraVersionConfiguration; the instance GetFile
        /// delegates here.
        /// </summary>
        public static BrireraVersionConfiguration GetVersionFile(ISoftwareConfiguration config)
        {
            return GetFile<BrireraVersionConfiguration>(config);
        }
    }
}
