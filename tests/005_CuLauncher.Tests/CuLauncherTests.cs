using System;
using System.IO;
using WELVANIX.Common.Serialization;
using WELVANIX.UI;
using Xunit;

namespace CuLauncher.Tests
{
    /// <summary>
    /// The launcher reads the machine settings and the connection profiles from the machine's
    /// common data folder (/usr/share on Mono), which the test fills and empties again.
    /// </summary>
    public class CuLauncherTests
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CuLauncher.exe");
        static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Common Thread Software", "CydeRex");
        static readonly string SettingsFile = Path.Combine(Folder, "WinAppMachineSettings.settings.xml");
        static readonly string ProfilesFile = Path.Combine(Folder, "profiles.json");

        static string Profile(string name, string connectString) =>
            $"\"{name}\": {{ \"Name\": \"{name}\", \"DefaultConnectionName\": \"Store\", \"Connections\": {{ \"Store\": {{ \"Name\": \"Store\", \"ConnectString\": \"{connectString}\" }} }} }}";

        static string Launch(string defaultProfile)
        {
            using (var xs = new XmlSerializer())
                xs.Serialize(new WinAppMachineSettings { DefaultProfile = defaultProfile }).Save(SettingsFile);
            return ProgramRunner.Run(Exe, "CS", Path.GetTempPath());
        }

        [Fact]
        public void DefaultProfileChoosesTheDatabaseElseTheFirstProfile()
        {
            Directory.CreateDirectory(Folder);
            // Each profile's connect string carries a keyword named after it, which SqlClient refuses
            // by name, so the launcher's error shows which profile it chose.
            File.WriteAllText(ProfilesFile, "{ " + Profile("Beta", "Data Source=localhost;Beta=1") + ", " + Profile("Alpha", "Data Source=localhost;Alpha=1") + " }");
            try
            {
                Assert.Contains("Keyword not supported: 'beta'", Launch("Beta"));
                Assert.Contains("Keyword not supported: 'alpha'", Launch(null));
                Assert.Contains("Keyword not supported: 'alpha'", Launch("Gone"));
            }
            finally
            {
                File.Delete(SettingsFile);
                File.Delete(ProfilesFile);
            }
        }
    }
}
