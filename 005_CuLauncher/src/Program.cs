/*
 * Finds the update source for the installed client application and starts its updater.exe with
 * that source. Main reads the default profile name from the shared machine settings XML and
 * resolves it against the profiles DataController loads, falling back to the first profile. It
 * then reads client_update_path from the profile's database and passes it, the launcher's own
 * folder and the edition executable to the updater. args[0] must give the edition and args[1] the
 * folder holding the updater. Any failure is printed and the console waits for Enter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

using WELVANIX.Common.Serialization;
using WELVANIX.Data;

namespace CuLauncher
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                string client = "Common Thread Software";
                string app = "CydeRex";
                string settingsPath = string.Format("{0}\\{1}\\{2}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), client, app);
                string fileName = "WinAppMachineSettings.settings.xml";
                string fullName = Path.Combine(settingsPath, fileName);
                string profileName = null;

                using (XmlDeserializer settingsReader = new XmlDeserializer())
                {
                    settingsReader.IgnoreCreationErrors = true;
                    FileInfo file = new FileInfo(fullName);
                    // The deserialized object's type is only known at run time, so DefaultProfile
                    // is read by reflection below.
                    object settings = settingsReader.Deserialize(file);

                    PropertyInfo[] settingsProperties = settings.GetType().GetProperties();
                    PropertyInfo profileProperty = settingsProperties.Where(x => x.Name == "DefaultProfile").FirstOrDefault();
                    // If the property is missing or its value is null, profileName stays null and
                    // the first profile is used.
                    if (profileProperty != null)
                        profileName = profileProperty.GetValue(settings, null)?.ToString();
                }

                DataController.ReadProfiles(client, app);

                // First throws if no profiles were loaded; the outer catch then reports it.
                if (profileName == null)
                    profileName = DataController.Profiles.Keys.First();
                else
                {
                    if (!DataController.Profiles.Keys.Contains(profileName))
                        profileName = DataController.Profiles.Keys.First();
                }

                ConnectionProfile profile = DataController.Profiles[profileName];

                string sUpdatePath = null;
                using (SqlConnection conn = new SqlConnection(profile.DefaultConnection.ConnectString))
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand("select option_value from s3_system_option where option_name = 'client_update_path'", conn))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is read; with no row sUpdatePath stays null and
                            // is passed on as an empty quoted argument.
                            if (reader.HasRows)
                            {
                                reader.Read();
                                sUpdatePath = reader.GetString(0);
                            }
                        }
                    }
                }

                // A call with fewer than two arguments throws here or at args[1], and the catch
                // prints the message.
                Console.WriteLine(string.Format("Edition: {0}", args[0]));

                string sInstallDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                Console.WriteLine(string.Format("Install Dir: {0}", sInstallDir));
                Console.WriteLine(string.Format("Client Update Path: {0}", sUpdatePath));

                string sUpdater = Path.Combine(args[1], "updater.exe");
                bool bExists = File.Exists(sUpdater);
                Console.WriteLine(string.Format("Updater: {0} {1}", sUpdater, bExists ? "OK" : "NOT FOUND"));

                if (!bExists)
                {
                    // Waits for Enter so the NOT FOUND line stays visible, then exits without
                    // starting anything.
                    Console.ReadLine();
                    return;
                }

                ProcessStartInfo updater = new ProcessStartInfo(sUpdater);
                updater.Arguments = "-u " + QuoteArgument(sUpdatePath) + " -i " + QuoteArgument(sInstallDir) + " -e " + QuoteArgument(args[0] + ".exe");
                // The launcher does not wait for the updater and ends straight after starting it.
                Process.Start(updater);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Wraps a value in double quotes so a Windows command line parses it back unchanged.
        /// Backslashes are doubled only before a quote, which is escaped, and before the closing
        /// quote. So C:\a\ becomes "C:\a\\" and a\"b becomes "a\\\"b".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            StringBuilder quoted = new StringBuilder("\"");
            string text = value ?? string.Empty;
            int backslashes = 0;
            foreach (char c in text)
            {
                // Backslashes are held back because their count depends on the next character.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    quoted.Append('\\', backslashes * 2 + 1);
                    quoted.Append('"');
                }
                else
                {
                    quoted.Append('\\', backslashes);
                    quoted.Append(c);
                }
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the last one cannot escape the closing quote.
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        public static List<string> GetAssembliesToScan(string baseFolder)
        {
            List<string> files = new List<string>();
            // Returns paths joined to baseFolder, so these are full paths when baseFolder is.
            var entries = Directory.GetFiles(baseFolder, "CydeRex*.dll");
            for (int i = 0; i < entries.Length; i++)
                files.Add(entries[i]);
            return files;
        }

        public static void LoadSettingsAssemblies()
        {
            var baseFolder = AppDomain.CurrentDomain.BaseDirectory;
            var settingsList = new List<Type>();
            var assemblyFiles = GetAssembliesToScan(baseFolder);
            foreach (var assemblyFile in assemblyFiles)
            {
                try
                {
                    // assemblyFile is already rooted here, so Path.Combine returns it unchanged.
                    var fullPath = Path.Combine(baseFolder, assemblyFile);
                    var file = new FileInfo(fullPath);
                    var assembly = Assembly.LoadFrom(fullPath);
                }
                catch { }
            }
        }
    }
}
