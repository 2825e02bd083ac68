/*
 * Describes a program's installation settings: title, version, help link, password, shortcut
 * choices and icon path; Id is read-only through this interface.
 */
namespace QuabeRa.Installation {
    public interface ISoftwareProgram { 
        string SoftwareTitle { get; set; }
        string SoftwareVersion { get; set; }
        string Id { get; }
        string HelpURL { get; set; }
        string InstallationPassword { get; set; }
        bool InstallationQuickLaunch { get; set; }
        bool InstallationDesktop { get; set; }
        string IconPath { get; set; }
    }
}
