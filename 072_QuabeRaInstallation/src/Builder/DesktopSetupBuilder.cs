using System.Threading.Tasks;
using QuabeRa.Installation.Enums;
using QuabeRa.Installation.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Installation.Builder;

/// <summary>
/// The setup builder of the QuabeRa programs (the one ISetupBuilder the designer registers): a
/// viewer setup ships the runtime of designed applications (Desktop.exe and its module), any other
/// the designer (BRIRERA.exe); both with the core libraries, built into a WiX bundle.
/// </summary>
public class DesktopSetupBuilder : SetupBuilderBase
{
    /// <summary>
    /// The build started by the last CreateSetup: the saved setup's path, or empty.
    /// </summary>
    public Task<string> Build { get; private set; }

    public override void CreateSetup(string installId, string configId, bool includeInstallFiles = false, bool isViewer = false)
    {
        InstallId = installId;
        IncludeInstallFiles = includeInstallFiles;
        if (isViewer)
        {
            ExeName = InstallationFiles.BrireraDesktopFiles.BrireraDesktop.GetDescription();
            AddFile(ExeName);
            AddFile(InstallationFiles.BrireraDesktopFiles.BrireraDesktopModule.GetDescription());
        }
        else
        {
            ExeName = InstallationFiles.BrireraMainFiles.Brirera.GetDescription();
            AddFile(ExeName);
        }
        AddCore();
        Build = new WixExeBuilder().BuildSoftware(this, includeInstallFiles);
    }
}
