namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Describes the database names and the local, upgrade and storage folders for one
    /// configuration.
    /// </summary>
    public interface ISoftwareConfiguration
    {
        string Id { get; set; }
        string BrandDatabaseName { get; }
        string DatabaseName { get; }
        string LocalFolder { get; set; }
        string UpgradeFolderName { get; set; }
        string StorageFolderName { get; set; }
        string LocalDirectory { get; }
        string UpgradeDirectory { get; }
        /// <summary>
        /// The Get methods build paths from the folder properties above.
        /// </summary>
        string GetInstallUpgradeDirectory();
        string GetDataDirectory();
        string GetDatabaseFile();
        string GetBrandFile();
        string GetTestDirectory(string id);
    }
}
