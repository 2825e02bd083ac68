/*
 * Builds a Windows installer, packaged as a bundle exe, from the settings of an ISetupBuilder,
 * then lets the user save a copy. BuildSoftware stores the builder, which every settings property
 * reads. It then configures a Bundle with registry searches and two optional prerequisite
 * packages, and awaits BuildAll on a worker task. BuildAll calls BuildMainMsi, which fills a
 * Project through AddFiles and AddDirectories and compiles it to an MSI. BuildAll then appends
 * that MSI to the bundle chain and builds the exe. The setup, project, installDir and tempDir
 * fields are shared state, so the AddFile and AddDirectory methods work only after BuildMainMsi
 * has created them.
 */
using System;
using System.IO;
using WixSharp;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using File = WixSharp.File;
using Compiler = WixSharp.Compiler;
using Version = System.Version;
using System.Threading.Tasks;
using WixSharp.Bootstrapper;
using QuabeRa.Utils.Extensions;
using Forms = System.Windows.Forms;
using QuabeRa.Utils.Events;
using QuabeRa.Installation.Events;
using QuabeRa.Installation.Helper;
using QuabeRa.Installation.Interfaces;

namespace QuabeRa.Installation.Builder;

public class WixExeBuilder
{
    /// <summary>
    /// Replaced on every build; the AddFile methods write into project, installDir and tempDir.
    /// </summary>
    protected Bundle setup;
    protected Project project;
    protected Dir installDir;
    protected Dir tempDir;
    protected ISetupBuilder builder;
    /// <summary>
    /// Folder of the running application; the wix toolset, vc.exe, WebView2.exe and the optional
    /// runtime assemblies are all taken from here.
    /// </summary>
    protected string dllPath = Forms.Application.StartupPath;
    public WixExeBuilder()
    {
    }

    protected virtual string Title => builder.Title;
    /// <summary>
    /// Spaces are removed, so a title "My App" gives the names MyApp, MyApp.msi and MyApp.exe.
    /// </summary>
    private string TitleConcat => Title.Replace(" ", "");
    protected virtual string BuildPath => builder.BuildPath;
    protected virtual string InstallId => builder.InstallId;
    /// <summary>
    /// Falls back to icon.ico beside the running application when the builder's path is null or
    /// empty.
    /// </summary>
    protected virtual string IconPath
    {
        get
        {
            if (builder.IconPath != null && builder.IconPath != "")
            {
                return builder.IconPath;
            }
            return Path.Combine(Forms.Application.StartupPath, "icon.ico");
        }
    }
    protected virtual string ExeName => builder.ExeName;
    /// <summary>
    /// Defaults to "1.0"; the string must parse as System.Version, since both the bundle and the
    /// MSI construct one from it.
    /// </summary>
    protected virtual string Version
    {
        get
        {
            if (builder.Version != null && builder.Version != "")
            {
                return builder.Version;
            }
            return "1.0";
        }
    }
    protected string TempDirectory => QuabeRa.Installation.Helper.BuildHelper.InstallTempFolder;

    /// <summary>
    /// Returns the saved exe path, or an empty string when no file was produced, the dialog was
    /// cancelled, or an exception was shown.
    /// </summary>
    public virtual async Task<string> BuildSoftware(ISetupBuilder setupBuilder, bool includeInstallFiles = false)
    {
        // Must be set first: Title, BuildPath, InstallId and the other properties all read this
        // field.
        builder = setupBuilder;
        SaveFileDialog saveFile = new SaveFileDialog();

        saveFile.DefaultExt = "exe";
        saveFile.Filter = "EXE Files|*.exe";

        try
        {
            if (!Directory.Exists(BuildPath))
            {
                Directory.CreateDirectory(BuildPath);
            }

            // WixSharp looks for the WiX toolset binaries in the wix subfolder of the application
            // folder.
            Compiler.WixLocation = Path.Combine(dllPath,"wix");

            // InstallId must be a GUID string; it is the upgrade code of both the bundle and the
            // inner MSI.
            setup = new Bundle(TitleConcat)
            {
                Manufacturer = Title,
                Name = Title,
                Version = new Version(Version),
                UpgradeCode = new Guid(InstallId),
                IconFile = IconPath,
                Compressed = true,
                OutDir = BuildPath,
            };

            setup.Application.ThemeFile = builder.GetThemeFile();
			
            setup.Application.LicensePath = builder.GetLicenseFile();

            // The Util extension provides UtilRegistrySearch; this search stores the .NET
            // Framework 4 Release value in the bundle variable NetVersion.
            setup.Include(WixExtension.Util);
            setup.AddWixFragment(
                "Wix/Bundle",
                new UtilRegistrySearch
                {
                    Root = RegistryHive.LocalMachine,
                    Key = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full",
                    Value = "Release",
                    Variable = "NetVersion"
                }
            );
            // Reads the installed WebView2 runtime's version into the bundle variable WVRTInstalled.
            setup.AddWixFragment(
                "Wix/Bundle",
                new UtilRegistrySearch
                {
                    Root = RegistryHive.LocalMachine,
                    Key = @"SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}",
                    Value = "pv",
                    Variable = "WVRTInstalled"
                }
            );
            
           var vcMSI = new ExePackage("vc.exe")
            {
                Name = "Visual C++",
                SourceFile = Path.Combine(dllPath, "vc.exe"),
                InstallCommand = "/silent /install /norestart",
                Permanent = false,
                Vital = false
            };
           // Chain order is install order, so both prerequisites come before the main MSI that
           // BuildAll appends.
           setup.Chain.Add(vcMSI); 

           // Skipped when the bundle variable WVRTInstalled holds the installed runtime's version;
           // both prerequisites are non-vital, so a failed install does not stop setup.
           var websview = new ExePackage("WebView2.exe")
            {
                Name = "Microsoft WebView",
                SourceFile = Path.Combine(dllPath, "WebView2.exe"),
                InstallCommand = "/silent /install",
                Permanent = false,
                Vital = false,
                DetectCondition = new Condition("WVRTInstalled")
            };
            
             setup.Chain.Add(websview);   

            // The file check matters because BuildAll returns its path even when building failed.
            string result = await BuildAll(setupBuilder, includeInstallFiles);
            if (System.IO.File.Exists(result))
            {
                ForegroundWindow currentWindow = ForegroundWindow.CurrentWindow;
                saveFile.FileName = Title + ".exe";
                DialogResult saveAs = saveFile.ShowDialog(currentWindow);

                if (saveAs == DialogResult.OK)
                {
                    // Overwrites any existing file at the chosen location.
                    System.IO.File.Copy(result, saveFile.FileName, true);
                    return saveFile.FileName;
                }
            }

        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.StackTrace);
        }
        finally
        {
            // Runs after success, cancel and failure alike, so listeners always learn that the
            // build ended.
            EventPublisher.SendEvent(new SetupBuildFinishedEvent());
            saveFile.Dispose();
            GC.SuppressFinalize(this);
        }
        return string.Empty;
    }

    private async Task<string> BuildAll(ISetupBuilder builder, bool includeInstallFiles)
    {
        return await Task.Run(() =>
        {
            // Computed before building and returned regardless, because exceptions inside the try
            // are discarded.
            string path = Path.Combine(BuildPath, $"{TitleConcat}.exe");
            try
            {
                string result = BuildMainMsi(includeInstallFiles);
                // BuildMainMsi returns an empty string after showing its own error; this exception
                // then ends the build.
                if (result == string.Empty || result == null)
                {
                    throw new Exception("Error occured while building the MSI file.");
                }

                // Appended after the two prerequisite packages, so it installs last.
                setup.Chain.Add(new MsiPackage(result)
                {
                    Id = "MainPackage",
                });

                setup.Build(path);

                // The compressed bundle carries its own copy of the MSI, so the standalone MSI is
                // deleted once the exe exists.
                if (System.IO.File.Exists(result))
                {
                    System.IO.File.Delete(result);
                }
            }
            catch (Exception)
            {

            }
            return path;
        });
    }

    private string BuildMainMsi(bool includeInstallFiles)
    {
        // A fresh product GUID per build with a fixed upgrade code, plus AllowSameVersionUpgrades,
        // lets any newer or same-version install replace the earlier one; an older version is
        // refused with the downgrade message.
        project = new Project(TitleConcat + "")
        {
            GUID = Guid.NewGuid(),
            InstallScope = InstallScope.perMachine,
            UpgradeCode = new Guid(InstallId),
            Version = new Version(Version),
            OutDir = BuildPath,
            UI = WUI.WixUI_InstallDir,
            Platform = WixSharp.Platform.x64,
            MajorUpgrade = new MajorUpgrade
            {
                Schedule = UpgradeSchedule.afterInstallInitialize,
                AllowSameVersionUpgrades = true,
                DowngradeErrorMessage = "A later version of [ProductName] is already installed. Setup will now exit."
            }
        };
        project.PreserveTempFiles = true;


        Dir destinationDir = new Dir(@"%ProgramFiles%");
        project.AddDir(destinationDir);
        // Named after the title with spaces kept; this is the folder the WixUI_InstallDir dialog
        // lets the user change.
        installDir = new Dir(new Id("INSTALLDIR"), Title) { IsInstallDir = true };
        destinationDir.AddDir(installDir);

        // AddFile places files whose target equals TempDirectory under this Dir.
        tempDir = new Dir(new Id("TEMPDIR"), TempDirectory);
        project.AddDir(tempDir);

        installDir.AddFile(new File(new Id("appicon"), IconPath));
        AddFiles();
        AddDirectories(installDir);

        // When requested, the runtime assemblies and the whole wix folder from dllPath are
        // installed as well, the folder as a wix subdirectory.
        if (includeInstallFiles)
        {
            AddFile(Path.Combine(dllPath, "System.dll"));
            AddFile(Path.Combine(dllPath, @"System.Drawing.dll"));
            AddFile(Path.Combine(dllPath, @"System.Windows.Forms.dll"));
            AddFile(Path.Combine(dllPath, @"WixSharp.dll"));
            AddFile(Path.Combine(dllPath, @"Microsoft.Deployment.WindowsInstaller.dll"));

            var wixDirectory = new Dir(new Id("wix"), "wix");
            var wixFiles = new Files(Path.Combine(dllPath, "wix\\*.*"));
            wixDirectory.AddFileCollection(wixFiles);
            installDir.AddDir(wixDirectory);
        }

        try
        {
            // On failure the message is shown and an empty string returned, which BuildAll treats
            // as an error.
            return project.BuildMsi(Path.Combine(BuildPath, $"{TitleConcat}.msi"));
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        return "";
    }

    /// <summary>
    /// The file Id is its file name without spaces, so two files with the same name get the same
    /// Id.
    /// </summary>
    public void AddFile(string filePath)
    {
        string name = Path.GetFileName(filePath).Replace(" ", "");
        var file = new File(new Id(name), filePath);
        // Only the file whose space-free name equals ExeName gets desktop and program menu
        // shortcuts; for "My App.exe", ExeName must be "MyApp.exe".
        if (name == ExeName)
        {
            file.AddShortcut(new FileShortcut(Title, "%Desktop%") { IconFile = IconPath });
            file.AddShortcut(new FileShortcut(Title, "%ProgramMenu%") { IconFile = IconPath });
        }
        installDir.AddFile(file);
    }

    /// <summary>
    /// A null or empty target sends the file to the install dir through the other overload. A
    /// target equal to TempDirectory sends it to the temp folder. Any other target gets a
    /// project-level Dir.
    /// </summary>
    public void AddFile(string filePath, string targetPath)
    {
        if (targetPath == null || targetPath == "")
        {
            AddFile(filePath);
            return;
        }
        var file = new File(new Id(Path.GetFileName(filePath).Replace(" ", "")), filePath);
        if (targetPath.IsNotNullOrEmpty())
        {
            if (targetPath == TempDirectory)
            {
                // Adds to the first child Dir of tempDir rather than to tempDir itself.
                tempDir.Dirs[0].AddFile(file);
                return;
            }
            else
            {
                // The directory's Id and the Dir are both taken from the full target path. Files
                // with the same target reuse the first Dir made.
                var targetDirectory = targetPath.Replace(" ", "");
                var dir = project.Dirs.FirstOrDefault(c => c.Id == targetDirectory);
                if (dir == null)
                {
                    dir = new Dir(new Id(targetDirectory), targetPath);
                    project.AddDir(dir);
                }
                dir.AddFile(file);
            }
            return;
        }
        installDir.AddFile(file);
    }

    public virtual void AddFiles()
    {
        // Each SetupFile is routed by its Target; Name is not read here.
        foreach (SetupFile file in builder.Files)
        {
            AddFile(file.Location, file.Target);
        }
    }

    public void AddDirectories(Dir installDirectory)
    {
        foreach (string item in builder.Directories)
        {
            AddDirectory(item, installDirectory);
        }
    }

    public void AddDirectory(string dir, Dir wixDir)
    {
        string name = new DirectoryInfo(dir).Name;
        // The Id is the folder name with its first character dropped when that is not a letter: a
        // folder .config gets Id config but keeps the name .config.
        var installDirectory = new Dir(new Id(!string.IsNullOrEmpty(name) && char.IsLetter(name[0]) ? name : name.Remove(0, 1)), name);
        // Files matching *.* under the folder are collected into the new Dir, which is nested in
        // the given Dir.
        var subDirectory = new Files(dir + "\\*.*");
        installDirectory.AddFileCollection(subDirectory);
        wixDir.AddDir(installDirectory);
    }
}
