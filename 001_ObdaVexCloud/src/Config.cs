using System;
using System.Configuration;
using System.Reflection;

namespace ObdaVex.Cloud
{
    /// <summary>
    /// Client settings, read once from the host program's appSettings ("ObdaVex.ApiBaseUrl",
    /// "ObdaVex.ClientId", "ObdaVex.ClientVersion", "ObdaVex.HeartbeatSeconds"); a missing or blank
    /// setting takes the default below.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Base address of the licensing API without a trailing slash; paths such as
        /// "/auth/authorize" are appended to it.
        /// </summary>
        public static string ApiBaseUrl { get; } = Read("ObdaVex.ApiBaseUrl", "http://localhost:5080").TrimEnd('/');

        public static string ClientId { get; } = Read("ObdaVex.ClientId", "valmedor-desktop");

        /// <summary>
        /// Defaults to the version of the host program, or of this assembly when there is no host
        /// (a test runner).
        /// </summary>
        public static string ClientVersion { get; } = Read("ObdaVex.ClientVersion", DefaultClientVersion());

        /// <summary>
        /// Seconds between heartbeats; a value that is not a positive whole number falls back to 300.
        /// </summary>
        public static int HeartbeatSeconds { get; } = ReadSeconds("ObdaVex.HeartbeatSeconds", 300);

        private static string Read(string key, string defaultValue)
        {
            string value = null;
            try
            {
                value = ConfigurationManager.AppSettings[key];
            }
            catch (ConfigurationErrorsException)
            {
            }

            return string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim();
        }

        private static int ReadSeconds(string key, int defaultValue)
        {
            int seconds;
            if (!int.TryParse(Read(key, ""), out seconds) || seconds <= 0)
                return defaultValue;
            return seconds;
        }

        private static string DefaultClientVersion()
        {
            var assembly = Assembly.GetEntryAssembly() ?? typeof(Config).Assembly;
            return assembly.GetName().Version.ToString();
        }
    }
}
