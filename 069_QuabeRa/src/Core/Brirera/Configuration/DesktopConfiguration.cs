/*
 * Holds the desktop settings that are saved as XML to desktop.xml in the running executable's base
 * directory, using the Serialize and Deserialize methods inherited from ConfigurationBase. Static
 * helpers build folder paths under the user's local application data folder. SetupDirectoryCleanup
 * removes the setup folder and the .log files. GetLocalConfigFile, GetLocalConfigPath and
 * SaveLocalConfigFile all build the same path from BaseDirectory and FileName, so changing
 * FileName moves all three together.
 */
#region

using System;
using System.IO;

#endregion

namespace QuabeRa.Core.Brirera.Configuration
{
    /// <summary>
    ///     This is the Desktop Configuration object, it is Serialised to an XML file on the User's Machine.
    /// </summary>
    public class DesktopConfiguration : Core.Configuration.ConfigurationBase<DesktopConfiguration>, Core.Interfaces.IConfiguration
    {
        public const string MainDatabaseName = "SelleZa.brirera";
        public const string MainExeName = "Brirera.exe";
        public const string ClientExeName = "Desktop.exe";
        public const string ClientDatabaseName = "ZenbeVo.brirera";
        public const string BrandDatabaseName = "brand.brirera";
        public const string ClientDll = "QuabeRa.Builder.Client.UI.dll";

        #region Properties

        #region Additional Local Properties

        private string _SoftwareID;
        private string _SoftwareName;
        private string _DatabaseName;

        #endregion

        public DesktopConfiguration()
        {
            // Only SoftwareID starts as an empty string. SoftwareName and DatabaseName stay null
            // until they are set or loaded from the XML.
            SoftwareID = "";
        }

        /// <summary>
        ///     SoftwareID 
        /// </summary>
        public string SoftwareID { get { return _SoftwareID; } set { _SoftwareID = value; } }

        /// <summary>
        ///     SoftwareName 
        /// </summary>
        public string SoftwareName { get { return _SoftwareName; } set { _SoftwareName = value; } }

        /// <summary>
        ///     DatabaseName 
        /// </summary>
        public string DatabaseName { get { return _DatabaseName; } set { _DatabaseName = value; } }

        public static string FileName
        {
            get
            {
                return "desktop.xml";
            }
        }
        #endregion

        public static string BrireraTestingFolder()
        {
            // Path.Combine puts a separator between the two parts, while the properties below join
            // their parts with a literal backslash. Both forms give Windows-style paths.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"QuabeRa\BRIRERA\Testing");
        }

        public static string StorageDirectory
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\QuabeRa";
            }
        }

        public static string OldStorageDirectory
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\TSbuilder";
            }
        }

        public static string SetupBuilderDirectory
        {
            get
            {
                return string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"QuabeRa\Setup");
            }
        }

        public static string UpdateDataDirectory
        {
            get
            {
                return string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Temp\QuabeRa");
            }
        }

        public static string GetInstallUpgradeDirectory()
        {
            // Returns the same relative subfolder as UpdateDataDirectory, but starts it with the
            // literal token $LOCALDATA$ instead of a resolved folder. Whatever reads this string
            // has to replace the token itself.
            return "$LOCALDATA$\\" + @"Temp\QuabeRa";
        }

        /// <summary>
        ///     This is designed to clean up the Setup Builder Directory.
        /// </summary>
        public static void SetupDirectoryCleanup()
        {
            // Any exception from the directory delete or the log delete is swallowed. If the
            // directory delete throws, DeleteLogs is never reached.
            try
            {
                string directoryToDelete = SetupBuilderDirectory;
                if (Directory.Exists(directoryToDelete))
                {
                    // The recursive delete removes the whole setup folder, including its
                    // subfolders and files.
                    Directory.Delete(directoryToDelete, true);
                }

                DeleteLogs();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is here to clean up the Desktop's Logs.
        /// It is not fussed about it's code, should not be intertwined in business logic.
        /// </summary>
        private static void DeleteLogs()
        {
            //This is added here for the primary exe to delete it's own log files.
            string regPath = AppDomain.CurrentDomain.BaseDirectory;
            // Only the top level of the executable's base directory is searched. If one
            // File.Delete throws, for example on a locked log, the loop stops and the remaining
            // logs are kept.
            foreach (string log in Directory.GetFiles(regPath, "*.log"))
            {
                File.Delete(log);
            }
        }

        public static DesktopConfiguration GetLocalConfigFile()
        {
            // When desktop.xml does not exist, Deserialize returns null, so callers must check the
            // result before using it.
            return Deserialize(string.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, FileName));
        }

        public static string GetLocalConfigPath()
        {
            return string.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, FileName);
        }

        public static void SaveLocalConfigFile(DesktopConfiguration file)
        {
            // File.CreateText inside Serialize overwrites any existing desktop.xml.
            Serialize(string.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, FileName), file);
        }
    }
}
