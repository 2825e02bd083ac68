using System;
using System.Reflection;
using ValmeDor.MiddleTier;
namespace ValmeDor.Repository
{
    public class AppSettingsRepository : JsonRepository<AppSettings>
    {
        /// <summary>
        /// Per-user folder keyed to the major version, e.g. version 5.2 gives "ValmeDor
        /// 5.0", with "-Beta" added for preview builds, so settings are not shared across major
        /// versions.
        /// </summary>
        public static string FileDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            + @"\ValmeDor\ValmeDor "
            + Assembly.GetExecutingAssembly().GetName().Version.Major + ".0"
            + (Program.IsPreviewBuild ? "-Beta" : "");

        public override string FileName { get; set; } = $@"{FileDirectory}\AppSettings.json";
    }
}
