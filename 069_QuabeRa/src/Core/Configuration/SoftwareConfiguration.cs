/*
 * Works out where the desktop application keeps its files under the user's local application data
 * folder and loads its XML settings from the startup folder. Instance paths depend on Id,
 * StorageDirectoryName, DatabaseName and BrandDatabaseName, while the build, update and test
 * folders are fixed; every folder getter except TempFolderDirectory creates its folder when it is
 * missing. GetFile loads the settings with a default fallback, and SetupDirectoryCleanup clears
 * the setup folder and the log files.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Configuration
{
    public abstract class SoftwareConfiguration : ConfigurationBase, ISoftwareConfiguration
    {
        /// <summary>
        /// Id starts empty, so StorageDirectory() resolves to the shared folder rather than a TS_
        /// subfolder until an Id is set.
        /// </summary>
        public SoftwareConfiguration()
        {
            Id = string.Empty;
        }

        private string brandDatabaseName = "brand.cysalin";

        /// <summary>
        /// Id and IsViewer are the only properties here not marked XmlIgnore.
        /// </summary>
        public string Id { get; set; }

        [XmlIgnore]
        public string ExeName { get; set; }
        [XmlIgnore]
        public string DatabaseName { get; set; }

        [XmlIgnore]
        public string BackupFormat { get; set; }

        [XmlIgnore]
        public string Profile { get; set; }

        [XmlIgnore]
        public string UserName { get; set; }

        public bool IsViewer { get; set; }

        [XmlIgnore]
        public string StorageDirectoryName { get; set; }

        [XmlIgnore]
        public virtual string BrandDatabaseName
        {
            get { return brandDatabaseName; } set { brandDatabaseName = value; }
        }

        /// <summary>
        /// Path.Combine throws if DatabaseName is still null; reading this also creates the storage
        /// folder through StorageDirectory().
        /// </summary>
        [XmlIgnore]
        public virtual string DatabasePath
        {
            get { return Path.Combine(StorageDirectory(), DatabaseName); }
        }

        /// <summary>
        /// Upgrade, backup and repair files all sit in the shared UpdateDirectory, not in the
        /// Id-specific folder, so every Id uses the same ones.
        /// </summary>
        [XmlIgnore]
        public virtual string UpgradePath
        {
            get { return Path.Combine(UpdateDirectory, DatabaseName); }
        }

        [XmlIgnore]
        public virtual string BrandDatabasePath
        {
            get { return Path.Combine(StorageDirectory(), BrandDatabaseName); }
        }

        [XmlIgnore]
        public virtual string BrandUpgradePath
        {
            get { return Path.Combine(UpdateDirectory, BrandDatabaseName); }
        }

        [XmlIgnore]
        public string BackupPath
        {
            get { return Path.Combine(UpdateDirectory, "backup.bkp"); }
        }
        [XmlIgnore]
        public string RepairPath
        {
            get { return Path.Combine(UpdateDirectory, "repair.fix"); }
        }

        public virtual string TestingPath()
        {
            return TestingPath(Id);
        }

        /// <summary>
        /// A null or empty id throws instead of falling back to a shared folder; for id "42" the
        /// result is TestDirectory\TS_42, created if missing.
        /// </summary>
        public virtual string TestingPath(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new Exception("Testing directory could not be created");
            }
            string path = Path.Combine(TestDirectory, $"TS_{id}");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        [XmlIgnore]
        public virtual string TestDirectory
        {
            get
            {
                string path = $@"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\{@"QuabeRa\Testing"}";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        public virtual string StorageDirectory()
        {
            return StorageDirectory(Id);
        }

        /// <summary>
        /// An empty id gives LocalApplicationData\QuabeRa\&lt;StorageDirectoryName&gt;, and any
        /// other id appends TS_&lt;id&gt;; a null StorageDirectoryName leaves that segment empty.
        /// </summary>
        public virtual string StorageDirectory(string id)
        {
            string path = "";

            if (string.IsNullOrEmpty(id))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + $@"\QuabeRa\{StorageDirectoryName}";

            }
            else
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + $@"\QuabeRa\{StorageDirectoryName}\TS_{id}";
            }

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }

        public static string FileName => "desktop.xml";
        public static string BrandFileName => "brander.xml";

        /// <summary>
        /// Reading BuildDirectory recreates the folder if it is missing, so the existence check
        /// always passes before the recursive delete; any exception, such as one from a locked log
        /// file, is swallowed and the caller never sees it.
        /// </summary>
        public static void SetupDirectoryCleanup()
        {
            try
            {
                if (Directory.Exists(BuildDirectory))
                {
                    Directory.Delete(BuildDirectory, true);
                }

                DeleteLogs();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Only .log files directly in the startup folder are removed; subfolders are not searched.
        /// </summary>
        private static void DeleteLogs()
        {
            foreach (var item in Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.log"))
            {
                File.Delete(item);
            }
        }

        public static string ClientDll => "QuabeRa.Builder.Client.UI.dll";

        [XmlIgnore]
        public static string BuildDirectory
        {
            get
            {
                string path = $@"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\{@"QuabeRa\Setup"}";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        [XmlIgnore]
        public static string UpdateDirectory
        {
            get
            {
                string path = $@"{Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)}\{@"Temp\QuabeRa"}";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// Returned as a literal placeholder; nothing here expands %TempFolder%.
        /// </summary>
        [XmlIgnore]
        public static string TempFolderDirectory => @"%TempFolder%\QuabeRa";

        /// <summary>
        /// Reads desktop.xml beside the executable; when it is absent, a new T from its
        /// parameterless constructor is returned and nothing is written.
        /// </summary>
        public static T GetFile<T>()
        {
            string path = GetLocalFilePath();
            if (File.Exists(path))
            {
                return Deserialize<T>(path);
            }

            return (T)Activator.CreateInstance(typeof(T));
        }

        public static string GetLocalFilePath()
        {

            return $@"{System.Windows.Forms.Application.StartupPath}\{FileName}";
        }
    }

}
