namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Describes the database names, the credentials and the local storage, backup, repair and
    /// testing paths for one configuration.
    /// </summary>
    public interface ISoftwareConfiguration
    {
        string Id { get; set; }
        bool IsViewer { get; }
        string DatabaseName { get; }
        string BrandDatabaseName { get; }
        string UserName { get; }
        string Profile { get; }
        string BackupFormat { get; }
        string DatabasePath { get; }
        string BrandDatabasePath { get; }
        string UpgradePath { get; }
        string BackupPath { get; }
        string RepairPath { get; }
        /// <summary>
        /// The folder that holds the database; the path properties above are built from it.
        /// </summary>
        string StorageDirectory();
        /// <summary>
        /// The storage folder of the database with this id (a brand's own database).
        /// </summary>
        string StorageDirectory(string id);
        string TestingPath(string id);
    }
}
