/*
 * Wraps a native installer-building library, loaded by full path from a given directory, in
 * project, script and build calls. Project calls set the main script, register dialog, support and
 * include files, and save the project. Script calls begin a script, append commands and save it.
 * BuildProject compiles a saved project. Every Add command method formats its values as
 * double-quoted, comma-separated text and passes it with a command name to AddCommand.
 * CleanUpProject releases the library handle taken in the constructor, and Dispose calls
 * CleanUpProject.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using QuabeRa.Installation.Enums;

namespace QuabeRa.Installation
{
    public class SetupApi : IDisposable
    {
        /// <summary>
        /// Module handle widened to long; zero means the load failed, which the constructor turns
        /// into an exception.
        /// </summary>
        private long LibraryHandle;

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        //  INIT PROJECT CALLS
        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaInitializeProject(
            bool BuildDebug
            , int BuildLayout
            , string CompressFile
            , bool BuildInFolder
            , string BuildCustomFolder
            , string OutputFile
            , bool AutoIncrement
            , string Conditionals
            , string Manufacturer
            , string Name
            , string Code
            , string UpgradeCode
            , string Version
            , string Language
            , string Title
            , string Subject
            , string Author
            , string Comments
            , string Revision
            , string arPublisher
            , string arContact
            , string arHelp
            , string arUpdates
            , string arComments);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaSetScriptFile(string ScriptFile);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaClearDialogFiles();

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaClearSupportFiles();

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaClearMergeFiles();

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaClearPatchFiles();

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaAddDialogFile(string Dialog);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaAddSupportFile(string Support);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaAddMergeFile(string Merge);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaAddPatchFile(string Patch);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaAddIncludeFile(string Include);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaFinalizeProject(string SaveFile, int ScriptLines);


        //  Lib
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeLibrary(IntPtr hModule);

        //  Init
        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaInitializeScript();

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaFinalizeScript(string SaveFile);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaAddCommand(string Command, string Parameters);

        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern int miaGetTotalLines();

        //  Build
        [DllImport("miaauto.dll", SetLastError = true)]
        public static extern void miaBuildProjectEx(
            string Project
            , string Output
            , string Log
            , string Conditionals
            , string Language
            , string Password
            , int Mode);

        //  Properties
        protected string Name;
        /// <summary>
        /// Directory the library was loaded from, set once in the constructor.
        /// </summary>
        public string Directory { get; private set; }

        public SetupApi(string directory)
        {
            this.Directory = directory;
            // Example: directory C:\Tools loads C:\Tools\miaauto.dll. Loading by full path lets
            // the DllImport entries, which name only miaauto.dll, resolve to this module already
            // in the process.
            string libraryPath = this.Directory + "\\miaauto.dll";
            this.LoadLibraryPath(libraryPath);
        }

        private void LoadLibraryPath(string path)
        {
            this.LibraryHandle = (long)LoadLibrary(path);
            // A zero handle throws, so a SetupApi object only exists with the library loaded. The
            // message carries the Win32 error code read straight after the call, which
            // SetLastError = true on the import keeps available.
            if (LibraryHandle == 0)
            {
                throw new Exception(
                    string.Format("{0} Error Number {1}"
                    , "Load library failed."
                    ,(Marshal.GetLastWin32Error()).ToString()));
            }
        }

        public bool CleanUpProject()
        {
            // Returns FreeLibrary's result, which is true when the module reference was released.
            return FreeLibrary((IntPtr)LibraryHandle);
        }


        public void InitializeProject(BuildLayoutTypes BuildLayout, CompressionTypes CompressFile, bool BuildInFolder,
    string BuildCustomFolder, string OutputFile, bool AutoIncrement, string Conditionals, string Manufacturer, string Name,
    string InstallCode, string UpgradeCode, string Version, string Language, string Title, string Subject, string Author, string Comments,
    string Revision, string arPublisher, string arContact, string arHelp, string arUpdates, string arComments)
        {
            // Forwards the 23 managed arguments in order, after a leading BuildDebug that is
            // always false, to the 24-parameter native call. The layout enum goes over as its
            // integer value; the compression enum becomes an integer and then text, because that
            // native parameter is a string.
            miaInitializeProject(false, Convert.ToInt32(BuildLayout), Convert.ToInt32(CompressFile).ToString(), BuildInFolder, BuildCustomFolder, OutputFile, AutoIncrement, Conditionals, Manufacturer, Name, InstallCode, UpgradeCode, Version, Language, Title, Subject, Author, Comments, Revision, arPublisher, arContact, arHelp, arUpdates, arComments);
        }

        public void AddIncludeFile(string Include)
        {
            miaAddIncludeFile(Include);
        }
        
        public void AddDialogFile(string path)
        {
            miaAddDialogFile(path);
        }

        public void AddSupportFile(string Path)
        {
            miaAddSupportFile(Path);
        }

        public void FinalizeProject(string File, int ScriptLines)
        {
            miaFinalizeProject(File, ScriptLines);
        }

        public void ScriptFile(string File)
        {
            miaSetScriptFile(File);
        }

        public void BuildProject(string Project, string Output, string Log, string Conditionals, string Language, string Password, BuildModes Mode)
        {
            // Mode is passed as the integer value of its BuildModes member.
            miaBuildProjectEx(Project, Output, Log, Conditionals, Language, Password, Convert.ToInt32(Mode));
        }

        public void InitializeScript()
        {
            miaInitializeScript();
        }

        public void FinalizeScript(string SavePath)
        {
            // Unlike Script.FinalizeScript, this only saves the script and keeps the library
            // loaded, because Setup makes its project and build calls through it afterwards.
            miaFinalizeScript(SavePath);
        }

        public void AddCommand(string Command, string Parameters)
        {
            // Every Add command method below reaches the native script through this call, with its
            // parameter text already formatted.
            miaAddCommand(Command, Parameters);
        }

        public int GetTotalLines()
        {
            return miaGetTotalLines();
        }


        public void AddCOMMENTCommand(string comment)
        {
            // Each value is wrapped in double quotes and the values are comma-joined. For example,
            // comment Build 5 gives the parameter text "Build 5", quotes included.
            AddCommand("Comment", "\"" + comment + "\"");
        }

        public void AddSETCommand(string VariableName, string item)
        {
            // Example: variable TARGET with item C:\App gives "TARGET","C:\App".
            AddCommand("Set Variable", string.Format("{0},{1}", "\"" + VariableName + "\"", "\"" + item + "\""));
        }

        //  IF CONTROL COMMANDS
        public void AddIFCommand(string VariableName, Script.Comparisons Comparison, string CompareWith, bool Reverse)
        {
            // Comparison is written by its member name, such as CONTAINS. Reverse comes out as
            // TRUE or FALSE because bool.ToString is upper-cased.
            AddCommand("If", string.Format("{0},{1},{2},{3}"
                , "\"" + VariableName + "\""
                , "\"" + Comparison.ToString() + "\""
                , "\"" + CompareWith + "\""
                , "\"" + Reverse.ToString().ToUpper() + "\""));
        }

        public void AddELSECommand()
        {
            AddCommand("Else", "");
        }

        public void AddENDCommand()
        {
            AddCommand("End", "");
        }


        //  USER INPUT COMMANDS
        public void AddMESSAGEBOXCommand(string Title, string Message, Script.MessageBoxIcons Icon, Script.MessageBoxButtons Button, string SetVariable)
        {
            // Five quoted values, in the order title, message, icon member name, button member
            // name, then the SetVariable name.
            AddCommand("MessageBox", string.Format("{0},{1},{2},{3},{4}", "\"" + Title + "\"", "\"" + Message + "\"", "\"" + Icon.ToString() + "\"", "\"" + Button.ToString() + "\"", "\"" + SetVariable + "\""));
        }

        public void AddTERMINATECommand()
        {
            AddCommand("Terminate Install", "");
        }

        public void AddINCLUDESCRIPTCommand(string ScriptName)
        {
            AddCommand("Include Script", "\"" + ScriptName + "\"");
        }

        public void AddDISPLAYDIALOGCommand(Script.DialogTypes Dialog, string SetVariable, bool Modal, string IfVariable, bool IsComparison)
        {
            // Dialog names come from Script.DialogTypes and so are lower case, such as finish.
            // Modal is written as True or False, IsComparison as TRUE or FALSE, and the sixth
            // value is always "TRUE".
            AddCommand("Display Dialog", string.Format("{0},{1},{2},{3},{4},{5}", "\"" + Dialog.ToString() + "\"", "\"" + SetVariable + "\"", "\"" + Modal.ToString() + "\"", "\"" + IfVariable + "\"", "\"" + IsComparison.ToString().ToUpper() + "\"", "\"TRUE\""));
        }

        public void AddLABELCommand(string Label)
        {
            AddCommand("Label", "\"" + Label + "\"");
        }

        public void AddGOTOLABELComman(string Label)
        {
            AddCommand("GoTo Label", "\"" + Label + "\"");
        }

        public void AddHIDEDIALOG()
        {
            AddCommand("Hide Dialog", "");
        }

        // REGISTRY AND SYSTEM COMMANDS

        public void AddGETSYSTEMSETTINGSCommand(string VariableName, int Capability)
        {
            // Capability is written as decimal text, so 3 becomes "3".
            AddCommand("Get System Settings", string.Format("{0},{1}", "\"" + VariableName + "\"", "\"" + Capability.ToString() + "\""));
        }
        public void AddCOMPILERVARIABLEIFCommand(string VariableName, Script.Comparisons Comparison, string CompareWith, bool Reverse)
        {
            // Same values and formatting as AddIFCommand, under the command name Compiler Variable
            // If.
            AddCommand("Compiler Variable If", string.Format("{0},{1},{2},{3}"
                , "\"" + VariableName + "\""
                , "\"" + Comparison.ToString() + "\""
                , "\"" + CompareWith + "\""
                , "\"" + Reverse.ToString().ToUpper() + "\""));
        }

        public void AddREBOOTANDRESUMECommand()
        {
            AddCommand("Reboot Computer and Resume Setup", "");
        }
        public void AddWEBMEDIACommand(string BlockName, string WebAddress, bool SkipBuild)
        {
            // SkipBuild is written as True or False, without upper-casing.
            AddCommand("Web Media Block", string.Format("{0},{1},{2}", "\"" + BlockName + "\"", "\"" + WebAddress + "\"", "\"" + SkipBuild.ToString() + "\""));
        }

        public void AddCOMPILERVARIABLEENDCommand()
        {
            AddCommand("Compiler Variable End", "");
        }

        //  NOT USING
        public void AddUNINSTALLCommand(string Action, string LogFile, string ReturnResult, string ReturnError)
        {
            /* Action should always be UNINSTALL. */
            /* Log File should be a path to the log location (that has been increased by 1). */
            /* Return Result set to name of variable to get the command return success. 1 For success. */
            /* Return error should be set to name of variable to get command return error message. */
        }

        //  INSTALL COMMAND
        public void AddFILECommand(string Path)
        {
            // $TARGETDIR$ is installation path i will assume defaulted to program files
            AddCommand("Install Files", string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}"
                , "\"" + Path + "\""
                , "\"TRUE\""
                , "\"$TARGETDIR$\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""));
        }

        /// <summary>
        /// Writes twelve quoted values: the source path, TRUE, the given folder, then nine FALSE
        /// flags. The one-argument overload above is identical except that it always targets
        /// $TARGETDIR$. For example, C:\Build\app.exe with folder $TARGETDIR$\bin installs into
        /// that subfolder.
        /// </summary>
        public void AddFILECommand(string Path, string Folder)
        {
            AddCommand("Install Files", string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11}"
                , "\"" + Path + "\""
                , "\"TRUE\""
                , "\"" + Folder + "\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""
                , "\"FALSE\""));
        }

        //  CREATE SHORTCUT COMMAND
        private void AddSHORTCUTCommand(string Path, string Name, string LinkFolder, string Description, string CommandLines, string FolderStartup, string IconPath, string IconNumber, int WindowSize)
        {
            // Nine quoted values in this order: target path, shortcut name, link folder variable,
            // description, command line, start folder, icon path, icon number and window size.
            AddCommand("Create Shortcut", string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", "\"" + Path + "\"", "\"" + Name + "\"", "\"" + LinkFolder + "\"", "\"" + Description + "\"", "\"" + CommandLines + "\"", "\"" + FolderStartup + "\"", "\"" + IconPath + "\"", "\"" + IconNumber + "\"", "\"" + WindowSize.ToString() + "\""));
            // LinkFolders $PROGRAMS$ $SHORTCUTROOT$ $SHORTCUTFOLDER$ $COMMONDIR$ $TASKBARDIR$ $DESKTOPDIR$ $QUICKLAUNCHDIR$ $QUICKLAUNCHDESKTOPDIR$
        }

        public void ShortCutRoot(string exeName, string softwareName, string iconPath)
        {
            // Example: exeName app.exe and name Demo give a shortcut named Demo in $SHORTCUTROOT$
            // pointing to $TARGETDIR$\app.exe. The optional fields are empty and window size is 0.
            this.AddSHORTCUTCommand(@"$TARGETDIR$\" + exeName, softwareName, @"$SHORTCUTROOT$", "", "", "", iconPath, "", 0);
        }

        public void ShortCutFolder(string exeName, string softwareName, string iconPath)
        {
            // Differs from ShortCutRoot only in the link folder variable, as do the desktop and
            // quick launch helpers.
            this.AddSHORTCUTCommand(@"$TARGETDIR$\" + exeName, softwareName, @"$SHORTCUTFOLDER$", "", "", "", iconPath, "", 0);
        }

        public void DesktopShortcut(string exeName, string softwareName, string iconPath)
        {
            this.AddSHORTCUTCommand(@"$TARGETDIR$\" + exeName, softwareName, @"$DESKTOPDIR$", "", "", "", iconPath, "", 0);
        }

        public void QuicklaunchShortcut(string exeName, string softwareName, string iconPath)
        {
            this.AddSHORTCUTCommand(@"$TARGETDIR$\" + exeName, softwareName, @"$QUICKLAUNCHDIR$", "", "", "", iconPath, "", 0);
        }

        public void Dispose()
        {
            // Frees the library; the FreeLibrary result is discarded here.
            this.CleanUpProject();
            GC.SuppressFinalize(this);
        }
    }
}
