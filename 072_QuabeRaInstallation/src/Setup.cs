/*
 * Builds a compressed web-executable installer from an InstallationDetail by calling a SetupApi
 * wrapper in a fixed order. The constructor loads the library and starts a script, so AddFile and
 * the shortcut methods can queue install commands into it. CreateSetup validates the details,
 * points the project at the main script and initializes the project. It then saves the queued
 * script as InstallFiles.mia, registers include, support and dialog files, saves and builds
 * Builder.mpr, and returns the produced executable's path. Dispose releases the library through
 * SetupApi.
 */
using System;
using System.IO;
using QuabeRa.Installation.Enums;

namespace QuabeRa.Installation
{
    public class Setup : IDisposable
    {
        protected SetupApi api;
        protected string buildDirectory;
        protected string dllPath;
        protected string scriptPath;

        protected string iconPath;
        
        private const string projectName = @"Builder.mpr";
        public const string MainScriptName = "MainScript.mia";
        /// <summary>
        /// buildType supplies the layout in CreateSetup, which passes CompressionTypes.Best itself.
        /// </summary>
        protected CompressionTypes compressionType = CompressionTypes.Best;
        protected BuildLayoutTypes buildType = BuildLayoutTypes.CompressedWebEXE;
        public Setup(string BuildPath, string DllPath)
        {
            this.buildDirectory = BuildPath;
            this.dllPath = DllPath;
            // Both paths derive from the build directory; for example, C:\Build gives
            // C:\Build\InstallFiles.mia and C:\Build\icon.ico.
            scriptPath = Path.Combine(this.buildDirectory, "InstallFiles.mia");
            iconPath = Path.Combine(this.buildDirectory, "icon.ico");
            this.api = new SetupApi(dllPath);
            // Starting the script here is what lets AddFile and the shortcut methods add commands
            // before CreateSetup saves it.
            this.api.InitializeScript();
        }

        public string InstallationId { get; set; }
        public string InstallationTitle { get; set; }

        public string CreateSetup(InstallationDetail program, string setupName)
        {
            if (string.IsNullOrEmpty(this.scriptPath))
            {
                throw new Exception("Script path was not found");
            }
            if (string.IsNullOrEmpty(program.Version))
            {
                // The default is written into the passed object itself, so the caller sees the
                // change.
                program.Version = "1.0";
            }
            if (string.IsNullOrEmpty(program.Title))
            {
                throw new Exception("Software title is empty");
            }
            if (string.IsNullOrEmpty(iconPath))
            {
                throw new Exception("Software Icon is not found");
            }
            // The id and title from the program are used only when none was set on this Setup;
            // once filled, they stay for later CreateSetup calls on the same instance.
            if (string.IsNullOrEmpty(InstallationId))
            {
                InstallationId = program.InstallId;
            }
            if (string.IsNullOrEmpty(InstallationTitle))
            {
                InstallationTitle = program.Title;
            }
            this.SetProjectScript(this.dllPath);
            // The installation title fills output file, manufacturer, name and title. The id is
            // wrapped in braces as the install code, so ABC becomes {ABC], and the help link fills
            // contact, help and updates. Each call uses a new braced GUID as revision.
            this.api.InitializeProject(this.buildType, CompressionTypes.Best, false, this.buildDirectory, InstallationTitle, true
                , "", InstallationTitle, InstallationTitle, "{" + InstallationId + "}", "", program.Version, "", InstallationTitle, InstallationTitle + " Setup Installation", program.Title, "", "{" + Guid.NewGuid().ToString() + "}", "", program.HelpUrl, program.HelpUrl, program.HelpUrl, "");
            // Writes the commands queued since the constructor to scriptPath, the same path
            // AddScripts registers as an include file next.
            this.AddDllScript(scriptPath);
            this.AddScripts(dllPath);
            this.AddSupportFiles(iconPath);
            string licensePath = string.Format("{0}\\license.rtf",this.buildDirectory);
            // The license file is optional and is added only when license.rtf exists in the build
            // directory.
            if (File.Exists(licensePath))
            {
                this.AddSupportFiles(licensePath);
            }
            this.AddDialogs(this.dllPath);

            this.FinalizeCurrentProject(this.buildDirectory);
            if (program.InstallPassword == null)
            {
                program.InstallPassword = "";
            }
            this.BuildCurrentProject(this.buildDirectory, program.InstallPassword, BuildModes.CompressedWebEXE);
            // The result is expected under Release\Web in the build directory, named after the
            // installation title, for example C:\Build\Release\Web\My App.exe. An empty string is
            // returned when that file is absent, so callers check for it rather than catch an
            // exception.
            string outPath = string.Format("{0}\\Release\\Web\\{1}.exe", this.buildDirectory, InstallationTitle);
            if (File.Exists(outPath))
            {
                return outPath;
            }
            return string.Empty;
        }

        private void AddDllScript(string path)
        {
            this.api.FinalizeScript(this.scriptPath);
        }

        public virtual void AddDialogs(string directory)
        {
            // Dialogs are registered from the dialogs folder under the given directory, which
            // CreateSetup sets to the library directory.
            this.api.AddDialogFile(directory + @"\dialogs\componentslist.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\componentstree.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\destination.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\finish.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\licensecheck.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\maintenance.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\progress.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\prereq.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\progressprereq.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\readme.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\registration.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\registrationwithserial.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\setuptype.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\startinstallation.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\startmenu.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\welcome.dfm");
            this.api.AddDialogFile(directory + @"\dialogs\wizard.dfm");
        }

        public virtual void AddScripts(string directory)
        {
            // The install-files script saved by AddDllScript goes in first, then the requirement
            // check script from the library's scripts folder.
            this.api.AddIncludeFile(this.scriptPath);
            this.api.AddIncludeFile(directory + @"\scripts\RequirementCheck.mia");
        }

        public virtual void AddSupportFiles(string path)
        {
            this.api.AddSupportFile(path);
        }

        public virtual void BuildCurrentProject(string directory, string password, BuildModes mode)
        {
            // Output, conditionals and language are left empty. The project file is the same
            // Builder.mpr that FinalizeCurrentProject saved, and the log goes to log.txt beside
            // it.
            this.api.BuildProject(directory + @"\" + projectName, "", directory + @"\log.txt", "",
                "", password, mode);
        }

        public void CreateProject(BuildLayoutTypes layoutType, CompressionTypes compressionType,
            string path, string setupName, string companyName, string softwareName, string code,
            string version, string comments, string updateGuid, string companyContact, 
            string helpUrl, string updateUrl)
        {
            // Unlike CreateSetup, setupName becomes the output file and the company name fills
            // manufacturer and author. Comments fill the comments, publisher and add/remove
            // comment fields, and updateGuid is wrapped in braces as the revision.
            api.InitializeProject(layoutType, compressionType, false, path, setupName, true, "",
                companyName, softwareName, "{" + code + "}",
                "", version, "", softwareName, softwareName + " Setup Installation", companyName,
                comments, "{"+updateGuid+"}", comments,
                companyContact, helpUrl, updateUrl, comments);
        }

        public virtual void FinalizeCurrentProject(string directory)
        {
            // The script line count is passed as the fixed value 268 rather than read from
            // GetTotalLines.
            this.api.FinalizeProject(Path.Combine(directory, projectName),268);
        }

        public virtual void SetProjectScript(string directory)
        {
            // Sets Scripts\MainScript.mia under the library directory as the project's main
            // script.
            api.ScriptFile(directory + @"\Scripts\" + MainScriptName);
        }

        public void CreateDesktopShortcut(string exeName, string softwareTitle, string iconPath)
        {
            this.api.DesktopShortcut(exeName, softwareTitle, iconPath);
        }

        public void CreateQuickLaunchShortcut(string exeName, string softwareTitle, string iconPath)
        {
            this.api.QuicklaunchShortcut(exeName, softwareTitle, iconPath);
        }

        public void CreateShortCuts(string exeName, string softwareTitle, string iconPath)
        {
            // Adds both the shortcut-folder and the shortcut-root link in one call.
            this.api.ShortCutFolder(exeName, softwareTitle, iconPath);
            this.api.ShortCutRoot(exeName, softwareTitle, iconPath);
        }

        public void AddFile(string filePath)
        {
            this.api.AddFILECommand(filePath);
        }

        public void AddFile(string filePath, string targetDir)
        {
            // The given folder text replaces $TARGETDIR$ as the install folder.
            this.api.AddFILECommand(filePath,targetDir);
        }
        public void Dispose()
        {
            // Releases the native library loaded in the constructor.
            this.api.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
