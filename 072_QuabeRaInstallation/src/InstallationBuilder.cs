/*
 * Builds an installer executable from an InstallationDetail. BuildSoftware copies the icon into
 * the build folder, checks the title, exe name and icon, and asks where to save. It then fills a
 * Setup with shortcuts, files, optional locales and builder support files and a license before
 * calling CreateSetup. Subclasses can swap the Setup through GetSetup and change each step through
 * the virtual methods. Cleanup helpers remove the build folder and, when that fails, schedule
 * files for deletion at the next reboot through MoveFileEx.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using QuabeRa.Installation.Extensions;
using QuabeRa.Utils;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Installation
{
    public class InstallationBuilder
    {
        /// <summary>
        /// Created by GetSetup in BuildSoftware and disposed in its finally block; the AddFile,
        /// AddSupportFile and AddShortCuts helpers need it set.
        /// </summary>
        protected Setup setup;
        protected InstallationDetail details;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MoveFileFlags dwFlags);

        /// <summary>
        /// Values match the Win32 MoveFileEx flags; only MOVEFILE_DELAY_UNTIL_REBOOT is used here.
        /// </summary>
        [Flags]
        enum MoveFileFlags
        {
            MOVEFILE_REPLACE_EXISTING = 0x00000001,
            MOVEFILE_COPY_ALLOWED = 0x00000002,
            MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004,
            MOVEFILE_WRITE_THROUGH = 0x00000008,
            MOVEFILE_CREATE_HARDLINK = 0x00000010,
            MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020
        }

        public InstallationBuilder(InstallationDetail installDetails)
        {
            this.details = installDetails;
        }

        /// <summary>
        /// Returns the chosen setup path, or null on cancel or a caught build error; a missing
        /// title, exe name or icon throws to the caller, since those checks run before the try
        /// block.
        /// </summary>
        public virtual string BuildSoftware(bool includeInstallFiles = false)
        {
            // The path of the built setup; null when the dialog was cancelled or the build failed.
            string setupPath = null;
            string iconName = Path.Combine(details.BuildPath, "icon.ico");
            // Runs before the checks, so the icon is copied into BuildPath even when validation
            // then fails.
            InitializeFiles();
            
            if (string.IsNullOrEmpty(this.details.Title))
            {
                throw new Exception("A Software Title is required prior to building your setup.");
            }

            if (string.IsNullOrEmpty(this.details.ExeName))
            {
                throw new Exception("Exe name is required for shortcuts.");
            }

            if (!File.Exists(Path.Combine(details.BuildPath, "icon.ico")))
            {
                throw new Exception("A Software Icon is required prior to building your setup.");
            }

            SaveFileDialog saveAsName = new SaveFileDialog();
            saveAsName.DefaultExt = "exe";
            saveAsName.Filter = "EXE Files|*.exe";

            // Cancelling the dialog skips the whole build and leaves setupPath null.
            if (saveAsName.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Every later step goes through this Setup instance, so it is created first.
                    setup = GetSetup(details.BuildPath, details.DllPath);
                    AddShortCuts(details.ExeName, iconName);
                    AddFile(iconName);
                    AddFiles();

                    // Locale files are added under $TARGETDIR$\locales only when DllPath has a
                    // locales folder.
                    if (Directory.Exists(details.DllPath + "\\locales"))
                    {
                        AddFile($"{details.DllPath}\\locales\\*.*", "$TARGETDIR$\\locales");
                    }

                    if (includeInstallFiles)
                    {
                        AddSetupBuilderFiles(details.DllPath);
                    }

                    SetLicenseFile(details.BuildPath);

                    setup.CreateSetup(details, saveAsName.FileName);

                    // A Release\Web copy named after the installation title, if present under
                    // BuildPath, overwrites the file at the chosen save path.
                    if (File.Exists($"{details.BuildPath}\\Release\\Web\\{setup.InstallationTitle}.exe"))
                    {
                        File.Copy($"{details.BuildPath}\\Release\\Web\\{setup.InstallationTitle}.exe", saveAsName.FileName, true);
                    }
                    setupPath = saveAsName.FileName;
                }
                catch(Exception ex)
                {
                    // Errors go to the registered IExceptionHandler instead of being rethrown, so
                    // the caller only sees a null result.
                    TypeRepository.GetItem<IExceptionHandler>().ShowError(ex);
                }
                finally
                {
                    // setup may still be null when GetSetup itself threw.
                    this.setup?.Dispose();
                    saveAsName.Dispose();
                    GC.SuppressFinalize(this);
                }
            }
            return setupPath;
        }

        protected virtual Setup GetSetup(string buildPath, string dllPath) => new Setup(buildPath, dllPath);

        protected virtual void InitializeFiles()
        {
            string iconFile = "icon.ico";

            // Falls back to icon.ico in the startup folder when IconPath names no existing file;
            // File.Copy without overwrite throws if BuildPath already holds icon.ico.
            if (File.Exists(details.IconPath))
            {
                File.Copy(details.IconPath, Path.Combine(details.BuildPath, iconFile));
            }
            else
            {
                File.Copy(Path.Combine(Application.StartupPath, iconFile), Path.Combine(details.BuildPath, iconFile));
            }
        }

        protected virtual void AddFiles()
        {
            // Each key is a source path and each value a target folder; a null or empty value uses
            // the one-argument AddFile.
            foreach (KeyValuePair<string, string> fileCollection in details.Files)
            {
                if (string.IsNullOrEmpty(fileCollection.Value))
                {
                    AddFile(fileCollection.Key);
                }
                else
                {
                    AddFile(fileCollection.Key, fileCollection.Value);
                }
            }
        }

        protected virtual void AddSetupBuilderFiles(string filePath)
        {
            // Folders are added as wildcard patterns under matching $TARGETDIR$ subfolders; the
            // single files below use the one-argument AddFile.
            AddFile($"{filePath}\\dialogs\\*.*", "$TARGETDIR$\\dialogs");
            AddFile($"{filePath}\\scripts\\*.*", "$TARGETDIR$\\scripts");
            AddFile($"{filePath}\\interop\\*.*", "$TARGETDIR$\\interop");
            AddFile($"{filePath}\\trans\\*.*", "$TARGETDIR$\\trans");
            AddFile(Path.Combine(filePath, "actex.dll"));
            AddFile(Path.Combine(filePath, "asInvoker"));
            AddFile(Path.Combine(filePath, "dependent.exe"));
            AddFile(Path.Combine(filePath, "highestAvailable"));
            AddFile(Path.Combine(filePath, "mergemod.dll"));
            AddFile(Path.Combine(filePath, "mext.dll"));
            AddFile(Path.Combine(filePath, "mia.lib"));
            AddFile(Path.Combine(filePath, "miaauto.dll"));
            AddFile(Path.Combine(filePath, "miaforms.dll"));
            AddFile(Path.Combine(filePath, "miainfo.dll"));
            AddFile(Path.Combine(filePath, "mmergemod.dll"));
            AddFile(Path.Combine(filePath, "MSIDBWrap.dll"));
            AddFile(Path.Combine(filePath, "mspatchc.dll"));
            AddFile(Path.Combine(filePath, "PatchWiz.dll"));
            AddFile(Path.Combine(filePath, "requireAdministrator"));
        }

        /// <summary>
        /// The license is read from the embedded resource "&lt;assembly
        /// name&gt;.Resources.license.txt" of the calling assembly. For an assembly named
        /// QuabeRa.Installation that is "QuabeRa.Installation.Resources.license.txt". Its text is
        /// written unchanged as license.rtf. A missing resource throws.
        /// </summary>
        protected virtual void SetLicenseFile(string buildPath)
        {
            Assembly asm = Assembly.GetCallingAssembly();
            string license = "";
            string resourceName = string.Format("{0}.Resources.license.txt", asm.GetName().Name);
            Stream stream = asm.GetManifestResourceStream(resourceName);

            if(stream == null)
            {
                throw new Exception("License file not found.");
            }
            
            using (StreamReader reader = new StreamReader(stream))
            {
                license = reader.ReadToEnd();
                reader.Close();
            }

            // Any existing license.rtf in buildPath is replaced.
            File.WriteAllText($"{buildPath}\\license.rtf", license);
        }

        protected void AddSupportFile(string filePath) => this.setup.AddSupportFiles(filePath);
        protected void AddFile(string filePath) => setup.AddFile(filePath);
        protected void AddFile(string filePath, string targetDir) => setup.AddFile(filePath, targetDir);

        protected virtual void AddShortCuts(string exeName, string iconPath)
        {
            string title = details.Title;

            // A non-empty installation title from the Setup takes precedence over details.Title
            // for every shortcut.
            if (setup != null && !string.IsNullOrEmpty(setup.InstallationTitle)) 
                title = setup.InstallationTitle;

            // These shortcuts are always created; quick launch and desktop ones depend on the
            // detail flags.
            setup.CreateShortCuts(exeName, title, iconPath);

            if (details.QuicklaunchShortcut)
            {
                setup.CreateQuickLaunchShortcut(exeName, title, iconPath);
            }

            if (details.DesktopShortcut)
            {
                setup.CreateDesktopShortcut(exeName, title, iconPath);
            }
        }

        public static bool CheckAdminRole()
        {
            return (new WindowsPrincipal(WindowsIdentity.GetCurrent())).IsInRole(
                WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Removes the build folder; if that throws, each file under it is scheduled for deletion
        /// at reboot instead. Log files in the startup folder are scheduled either way.
        /// </summary>
        private void CurrentDomain_ProcessExit(object sender, EventArgs e)
        {
            string currentPath = details.BuildPath;

            try
            {
                if (Directory.Exists(currentPath))
                {
                    Directory.Delete(currentPath, true);
                }

            }
            catch (Exception)
            {
                RemoveSetupDirectory(currentPath);
            }
            finally
            {
                DeleteLogs();
            }
        }

        /// <summary>
        /// Walks the tree depth-first and schedules only files; the directories themselves stay.
        /// </summary>
        void RemoveSetupDirectory(string targetDirectory)
        {
            // Process the list of files found in the directory.
            string[] fileEntries = Directory.GetFiles(targetDirectory);
            foreach (string fileName in fileEntries)
            {
                DeleteFile(fileName);
            }

            // Recurse into subdirectories of this directory.
            string[] subdirectoryEntries = Directory.GetDirectories(targetDirectory);
            foreach (string subdirectory in subdirectoryEntries)
            {
                RemoveSetupDirectory(subdirectory);
            }
        }

        void DeleteLogs()
        {
            // Matches *.log files directly in the startup folder, not in its subfolders.
            string[] fileEntries = Directory.GetFiles(Application.StartupPath, "*.log");

            foreach (string fileName in fileEntries)
            {
                DeleteFile(fileName);
            }
        }

        void DeleteFile(string path)
        {
            // A null new name with MOVEFILE_DELAY_UNTIL_REBOOT asks Windows to delete the file at
            // the next restart; the returned flag is ignored.
            MoveFileEx(path, null, MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
        }
    }
}
