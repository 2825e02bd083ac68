/*
 * Tracks the version number stored in version.xml inside a configuration's storage folder and
 * compares it with the current version a subclass supplies through GetVersion();
 * UpdateVersionAndSave rewrites the file only when the two differ.
 */
using System;
using System.IO;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Core.Configuration
{
    public abstract class VersionConfiguration : ConfigurationBase, IVersionConfiguration
    {
        public VersionConfiguration()
        {
            VersionInterval = "0";
        }

        public string VersionNumber { get; set; }
        public string VersionInterval { get; set; }

        /// <summary>
        /// A missing or empty stored number counts as changed; otherwise a stored "1.2" against a
        /// current "1.3" returns true, and equal strings return false.
        /// </summary>
        public bool HasVersionChanged()
        {
            if (!string.IsNullOrEmpty(VersionNumber))
            {
                return (this.GetVersion() != VersionNumber);
            }
            return true;
        }

        public abstract string GetVersion();

        public abstract IVersionConfiguration GetFile(ISoftwareConfiguration config);

        public static string FileName => "version.xml";

        public void Save(ISoftwareConfiguration config)
        {
            Serialize(GetLocalFilePath(config), this);
        }

        /// <summary>
        /// On a change, the new number is stored, VersionInterval goes back to "0" and the file is
        /// written; with no change nothing is saved.
        /// </summary>
        public void UpdateVersionAndSave(ISoftwareConfiguration config)
        {
            if (HasVersionChanged())
            {
                VersionNumber = this.GetVersion().ToString();
                VersionInterval = "0";
                Save(config);
            }
        }

        public static T GetFile<T>(ISoftwareConfiguration config)
        {
            string path = GetLocalFilePath(config);
            if (File.Exists(path))
            {
                return Deserialize<T>(path);
            }

            return (T)Activator.CreateInstance(typeof(T));
        }

        /// <summary>
        /// Takes the concrete type that TypeRepository returns for IVersionConfiguration, so the
        /// file can be read without naming a subclass.
        /// </summary>
        public static IVersionConfiguration GetVersion(ISoftwareConfiguration config)
        {
            var type = TypeRepository.GetType<IVersionConfiguration>();
            return GetFile(config, type);
        }

        /// <summary>
        /// A deserialized object that is not an IVersionConfiguration comes back as null, and a
        /// missing file yields a new instance of the type.
        /// </summary>
        public static IVersionConfiguration GetFile(ISoftwareConfiguration config, Type type)
        {
            string path = GetLocalFilePath(config);
            if (File.Exists(path))
            {
                return Deserialize(path, type) as IVersionConfiguration;
            }

            return Activator.CreateInstance(type) as IVersionConfiguration;
        }

        public static string GetLocalFilePath(ISoftwareConfiguration config)
        {

            return $@"{config.StorageDirectory()}\{FileName}";
        }
    }

}
