namespace QuabeRa.Xtreme.Common.Interfaces
{
    /// <summary>
    /// What a viewer installer is built from: the build folder, the files to ship and the shortcuts and titles of the
    /// installed program. The program registers its edition's detail (an XtremeInstallationDetail) for it.
    /// </summary>
    public interface IInstallDetail
    {
        string BuildPath { get; set; }
        string ExeName { get; set; }
        string Title { get; set; }
        string Version { get; set; }
        string InstallId { get; set; }
        string IconPath { get; set; }
        string HelpUrl { get; set; }
        bool DesktopShortcut { get; set; }
        bool QuicklaunchShortcut { get; set; }

        void AddFile(string filePath);

        void AddFile(string filePath, string target);
    }
}
