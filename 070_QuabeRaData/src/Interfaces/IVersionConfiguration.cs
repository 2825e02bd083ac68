namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// Reads and writes version settings through an ISoftwareConfiguration supplied by the caller.
    /// </summary>
    public interface IVersionConfiguration
    {
        string VersionNumber { get; set; }
        string VersionInterval { get; set; }
        string GetVersion();
        /// <summary>
        /// True when the running program's version differs from the one stored.
        /// </summary>
        bool HasVersionChanged();
        IVersionConfiguration GetFile(ISoftwareConfiguration config);
        void Save(ISoftwareConfiguration config);

        void UpdateVersionAndSave(ISoftwareConfiguration config);
    }
}
