using System;
using System.IO;

namespace ValmeDor
{
    /// <summary>
    /// Folders the program keeps its files in: the settings folder in My Documents (the one
    /// AppSettings.json is in), the configuration folder (the user's own folder when the settings
    /// name one that exists, else the settings folder) and a folder for temporary files.
    /// </summary>
    public static class OptimizerPaths
    {
        public static string SettingsDirectory { get; private set; } = Repository.AppSettingsRepository.FileDirectory;

        public static string ConfigurationDirectory { get; private set; } = SettingsDirectory;

        public static string TempFilePath { get; private set; } = Path.Combine(Path.GetTempPath(), "ValmeDor");

        /// <summary>True when the settings name a configuration folder that does not exist.</summary>
        public static bool IsUserDefinedConfigurationDirectoryUnavailable { get; private set; }

        public static void Initialize()
        {
            SettingsDirectory = Repository.AppSettingsRepository.FileDirectory;
            if (!Directory.Exists(SettingsDirectory))
            {
                try
                {
                    Directory.CreateDirectory(SettingsDirectory);
                }
                catch
                {
                    // The settings are then kept in memory only.
                }
            }

            string userDirectory = IocContainer.AppSettings.UserDefinedConfigurationDirectory;
            IsUserDefinedConfigurationDirectoryUnavailable = !string.IsNullOrEmpty(userDirectory) && !Directory.Exists(userDirectory);
            ConfigurationDirectory = string.IsNullOrEmpty(userDirectory) || IsUserDefinedConfigurationDirectoryUnavailable
                ? SettingsDirectory
                : userDirectory;
        }
    }
}
