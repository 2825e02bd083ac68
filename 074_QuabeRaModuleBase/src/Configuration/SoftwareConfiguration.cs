/*
 * Keeps a module's installation settings and works out the folders and files it uses under the
 * local application data folder. Id picks a per-id TS_{id} subfolder for storage and testing
 * paths; an empty Id selects the shared storage folder. Most directory getters create their folder
 * on every read if it is missing, so reading a path can touch the disk. The static helpers load
 * the configuration from desktop.xml beside the executing assembly, or build a fresh instance when
 * that file is absent. SetupDirectoryCleanup removes the Setup folder and the .log files.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Data.Configuration;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using QuabeRa.Utils.Extensions;
using System.Runtime.CompilerServices;
using QuabeRa.CodeParser.Builder;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.ModuleBase.Configuration
{
    public abstract class SoftwareConfiguration : ConfigurationBase, ISoftwareConfiguration
    {
        #region Variables
        /// <summary>
        /// Cached database path: null until it is assigned or first read through DatabasePath.
        /// </summary>
        private String databasePath;
        private String brandDatabaseName = "brand.cysalin";
        #endregion Variables

        #region Constructor
        /// <summary>
        /// An empty Id makes StorageDirectory() resolve to the shared folder rather than a TS_
        /// subfolder.
        /// </summary>
        public SoftwareConfiguration()
        {
            Id = String.Empty;
            IsViewer = false;
        }
        public SoftwareConfiguration(String id)
        {
            Id = id;
            IsViewer = false;
        }
        #endregion Constructor

        #region Public Properties
        /// <summary>
        /// Of the instance properties here, only Id and IsViewer lack XmlIgnore, so they are the
        /// ones XmlSerializer writes.
        /// </summary>
        public String Id { get; set; }
        public bool IsViewer { get; set; }
        [XmlIgnore]
        public bool IsTestMode { get; set; }
        [XmlIgnore]
        public String ExeName { get; set; }
        [XmlIgnore]
        public String DatabaseName { get; set; }
        [XmlIgnore]
        public String BackupFormat { get; set; }
        [XmlIgnore]
        public String Profile { get; set; }
        [XmlIgnore]
        public String UserName { get; set; }
        [XmlIgnore]
        public string StorageDirectoryName { get; set; }
        [XmlIgnore]
        public virtual String BrandDatabaseName
        {
            get { return brandDatabaseName; }
            set { brandDatabaseName = value; }
        }
        [XmlIgnore]
        public virtual String DatabasePath
        {
            get
            {
                // Computed once and then reused, so a later change to Id, DatabaseName or
                // StorageDirectoryName is not reflected. Assigning null or empty makes the next
                // read compute it again. For example, Id "7" and DatabaseName "a.db" give
                // ...\QuabeRa\{StorageDirectoryName}\TS_7\a.db. A null DatabaseName makes
                // Path.Combine throw ArgumentNullException.
                if (databasePath.IsNullOrEmpty())
                {
                    databasePath = Path.Combine(StorageDirectory(), DatabaseName);
                }
                return databasePath;
            }
            set { databasePath = value; }
        }
        [XmlIgnore]
        public virtual String UpgradePath
        {
            // Unlike DatabasePath, this does not depend on Id: every id shares one upgrade file
            // name inside UpdateDirectory.
            get { return Path.Combine(UpdateDirectory, DatabaseName); }
        }
        [XmlIgnore]
        public virtual String BrandDatabasePath
        {
            get { return Path.Combine(StorageDirectory(), BrandDatabaseName); }
        }
        [XmlIgnore]
        public virtual String BrandUpgradePath
        {
            get { return Path.Combine(UpdateDirectory, BrandDatabaseName); }
        }
        [XmlIgnore]
        public String BackupPath
        {
            // Fixed file names, so backup and repair files are shared across all ids.
            get { return Path.Combine(UpdateDirectory, "backup.bkp"); }
        }
        [XmlIgnore]
        public String RepairPath
        {
            get { return Path.Combine(UpdateDirectory, "repair.fix"); }
        }
        public virtual string TestingPath()
        {
            // With the empty Id set by the parameterless constructor, this throws.
            return TestingPath(Id);
        }
        /// <summary>
        /// Each id gets its own TS_{id} folder under the testing directory, e.g. id "7" gives
        /// ...\QuabeRa\Testing\TS_7, created if absent.
        /// </summary>
        public virtual string TestingPath(string id)
        {
            // Unlike StorageDirectory, an empty or null id is rejected here instead of mapping to
            // a shared folder.
            if (String.IsNullOrEmpty(id))
                throw new Exception("Testing directory could not be created");

            string testPath = Path.Combine(TestDirectory, String.Format("TS_{0}", id));
            if (!Directory.Exists(testPath))
                Directory.CreateDirectory(testPath);
            return testPath;
        }
        [XmlIgnore]
        public virtual string TestDirectory
        {
            get
            {
                String directory = String.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"QuabeRa\Testing");
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }
        public virtual String StorageDirectory()
        {
            return StorageDirectory(Id);
        }
        /// <summary>
        /// Empty id gives LocalAppData\QuabeRa\{StorageDirectoryName}; otherwise e.g. id "7" gives
        /// ...\QuabeRa\{StorageDirectoryName}\TS_7. The folder is always created before returning.
        /// </summary>
        public virtual String StorageDirectory(String id)
        {
            String directory = "";
            if (String.IsNullOrEmpty(id))
            {
                // String.Format turns a null StorageDirectoryName into an empty string, which
                // leaves the path as ...\QuabeRa\ itself.
                directory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + String.Format("\\QuabeRa\\{0}", StorageDirectoryName);
            }
            else
            {
                directory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + String.Format("\\QuabeRa\\{0}\\TS_{1}", StorageDirectoryName, id);
            }
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            return directory;
        }
        #endregion Public Properties

        #region Public Static Properties
        public static string FileName
        {
            get { return "desktop.xml"; }
        }
        public static string BrandFileName
        {
            get { return "brander.xml"; }
        }

        /// <summary>
        /// Reading BuildDirectory creates the folder if it is missing, so the Exists check always
        /// passes and the folder is deleted. It comes back on the next read. If any step throws,
        /// for example on a locked file, the remaining steps are skipped and the exception is
        /// discarded.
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

        private static void DeleteLogs()
        {
            // Looks only in the folder of the assembly that contains this class, not in its
            // subfolders.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "*.log"))
            {
                File.Delete(file);
            }
        }

        public static string ClientDll
        {
            get { return ClassAttributeBuilder.ClientDllName + ".dll"; }
        }
        [XmlIgnore]
        public static String BuildDirectory
        {
            get
            {
                String directory = String.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"QuabeRa\Setup");
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }
        /// <summary>
        /// Update, upgrade, backup and repair files all live here, under
        /// LocalAppData\Temp\QuabeRa, created on first read.
        /// </summary>
        [XmlIgnore]
        public static String UpdateDirectory
        {
            get
            {
                String directory = String.Format("{0}\\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Temp\QuabeRa");
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                return directory;
            }
        }
        [XmlIgnore]
        public static String TempFolderDirectory
        {
            get
            {
                // Returns the literal text with %TempFolder% left unexpanded, so callers must
                // substitute it themselves.
                return "%TempFolder%\\QuabeRa";
            }
        }
        #endregion Public Static Properties

        #region Public Static Functions
        public static T GetFile<T>()
        {
            // Despite its name, this variable holds the full path of desktop.xml, not a directory.
            String directory = GetLocalFilePath();
            if (File.Exists(directory))
            {
                return Deserialize<T>(directory);
            }
            // Activator.CreateInstance needs T to have a public parameterless constructor,
            // otherwise it throws MissingMethodException. Unlike the Type overload, T is not
            // required to implement ISoftwareConfiguration.
            return (T)Activator.CreateInstance(typeof(T));
        }

        public static ISoftwareConfiguration GetFile(Type configType)
        {
            String directory = GetLocalFilePath();
            if (File.Exists(directory))
            {
                // If configType does not implement ISoftwareConfiguration, this cast throws
                // InvalidCastException.
                return (ISoftwareConfiguration)Deserialize(directory, configType);
            }
            return (ISoftwareConfiguration)Activator.CreateInstance(configType);
        }

        public static String GetLocalFilePath()
        {
            // GetExecutingAssembly is the assembly that holds this class, which need not be the
            // application's entry executable.
            return String.Format("{0}\\{1}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), FileName);
        }
        #endregion Public Static Functions
    }
}
