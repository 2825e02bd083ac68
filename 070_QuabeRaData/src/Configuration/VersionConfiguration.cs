/*
 * Tracks an application version in an XML file named version.xml inside the configuration's
 * storage directory. Subclasses supply GetVersion. HasVersionChanged compares that value with the
 * stored VersionNumber, and UpdateVersionAndSave records the new value, resets VersionInterval to
 * "0" and writes the file. The static GetFile overloads load the file, or build a new instance
 * when the file is absent; the generic overload also stamps and saves that instance, while the
 * Type overload does neither.
 */
namespace QuabeRa.Data.Configuration {
    using System;
    using System.IO;
    using QuabeRa.Data.Interfaces;
    using QuabeRa.Utils.Repository;

    public abstract class VersionConfiguration : ConfigurationBase, IVersionConfiguration {
        public string VersionNumber { get; set; }

        public string VersionInterval { get; set; }

        public VersionConfiguration() {
            VersionInterval = "0";
        }

        public abstract string GetVersion();

        public bool HasVersionChanged() {
            // A null or empty stored number counts as a change, so on the first call
            // UpdateVersionAndSave always writes the file.
            if (!string.IsNullOrEmpty(VersionNumber)) {
                return GetVersion() != VersionNumber;
            }
            return true;
        }

        public static string FileName {
            get {
                return "version.xml";
            }
        }

        public void Save(ISoftwareConfiguration config) {
            Serialize(GetLocalFilePath(config), this);
        }

        public void UpdateVersionAndSave(ISoftwareConfiguration config) {
            if (HasVersionChanged()) {
                VersionNumber = this.GetVersion().ToString();
                VersionInterval = "0";
                Save(config);
            }
        }

        public abstract IVersionConfiguration GetFile(ISoftwareConfiguration config);

        /// <summary>
        /// T must implement IVersionConfiguration and have a parameterless constructor; otherwise
        /// vc is null and the next line throws.
        /// </summary>
        public static T GetFile<T>(ISoftwareConfiguration config) {
            string fileName = GetLocalFilePath(config);
            if (File.Exists(fileName)) {
                return Deserialize<T>(fileName);
            } else {
                IVersionConfiguration vc = Activator.CreateInstance(typeof(T)) as IVersionConfiguration;
                // A new file is stamped with the current version before it is saved, so it starts
                // out reporting no change.
                vc.VersionNumber = vc.GetVersion();
                vc.Save(config);
                return (T)vc;
            }
        }

        /// <summary>
        /// The concrete type is whatever TypeRepository has registered for IVersionConfiguration.
        /// </summary>
        public static IVersionConfiguration GetVersion(ISoftwareConfiguration config) {
            Type type = TypeRepository.GetType<IVersionConfiguration>();
            return GetFile(config, type);
        }

        public static IVersionConfiguration GetFile(ISoftwareConfiguration config, Type type) {
            string fileName = GetLocalFilePath(config);
            if (File.Exists(fileName)) {
                return Deserialize(fileName, type) as IVersionConfiguration;
            } else {
                IVersionConfiguration vc = Activator.CreateInstance(type) as IVersionConfiguration;
                return vc;
            }
        }


        public static string GetLocalFilePath(ISoftwareConfiguration config) {
            // The directory and the file name are joined with a backslash; for example, a storage
            // directory of Data gives Data\version.xml.
            return string.Format("{0}\\{1}", config.StorageDirectory(), FileName);
        }
    }
}
