namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// The configuration of the default database, which holds the types that a multi-project
    /// connection manager keeps out of the project databases.
    /// </summary>
    public interface IDefaultSoftwareConfiguration : ISoftwareConfiguration
    {
    }
}
