/*
 * Drives a native script-building library through P/Invoke to write an installer script one
 * command at a time. The constructor loads the library from a given directory. InitializeScript
 * starts a script, and each Add method turns its arguments into a command name plus a
 * comma-separated list of double-quoted values, which it passes to miaAddCommand. FinalizeScript
 * saves the script to a path and then releases the library handle. The nested enums supply option
 * values, which are written into commands by their member names.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace QuabeRa.Installation
{
    /* 
     *  "Main command" -> "Parameters of main command"
     *  
     * */

    public class Script
    {
        //  Lib
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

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

        //  Properties
        protected string Name;
        public string Directory { get; private set; }

        /// <summary>
        /// Module handle from LoadLibraryEx, widened to long; FinalizeScript casts it back to
        /// IntPtr to free the module.
        /// </summary>
        private long LibraryHandle;

        public Script(string directory)
        {
            this.Directory = directory;
            // For example, a directory of C:\Tools loads C:\Tools\miaauto.dll. Loading by full
            // path first lets the DllImport entries, which name only miaauto.dll, resolve to the
            // module already in the process.
            string libraryPath = this.Directory + "\\miaauto.dll";
            this.LoadLibraryPath(libraryPath);
        }
        private void LoadLibraryPath(string path)
        {
            LibraryHandle = (long)LoadLibraryEx(path, IntPtr.Zero, 0);
            // Reports on the console the Win32 error code left by the load attempt; nothing else
            // here acts on it.
            Console.WriteLine(Marshal.GetLastWin32Error());
        }

        public void InitializeScript()
        {
            miaInitializeScript();
        }

        public void FinalizeScript(string SavePath)
        {
            // The save has to run before FreeLibrary, because miaFinalizeScript belongs to the
            // library being released.
            miaFinalizeScript(SavePath);
            FreeLibrary((IntPtr)LibraryHandle);
        }

        public void AddCommand(string Command, string Parameters)
        {
            miaAddCommand(Command, Parameters);
        }

        public int GetTotalLines()
        {
            return miaGetTotalLines();
        }


        public void AddCOMMENTCommand(string comment)
        {
            // Every command builds its parameters the same way: each value is wrapped in double
            // quotes and the values are joined by commas. For example, comment Build 5 gives the
            // parameter text "Build 5", quotes included.
            AddCommand("Comment", "\"" + comment + "\"");
        }

        public void AddSETCommand(string VariableName, string item)
        {
            // Example: variable TARGET with item C:\App gives "TARGET","C:\App".
            AddCommand("Set Variable", string.Format("{0},{1}", "\"" + VariableName + "\"", "\"" + item + "\""));
        }

        //  IF CONTROL COMMANDS
        public void AddIFCommand(string VariableName, Comparisons Comparison, string CompareWith, bool Reverse)
        {
            // Comparison is written by its enum member name, such as EQUALNOCASE. Reverse comes
            // out as TRUE or FALSE because bool.ToString gives True or False, which is then
            // upper-cased.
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
        public void AddMESSAGEBOXCommand(string Title, string Message, MessageBoxIcons Icon, MessageBoxButtons Button, string SetVariable)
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

        public void AddDISPLAYDIALOGCommand(DialogTypes Dialog, string SetVariable, bool Modal, string IfVariable, bool IsComparison)
        {
            // Dialog names come from DialogTypes members and so are lower case, such as welcome.
            // Modal is written as True or False without upper-casing, IsComparison is upper-cased,
            // and the sixth value is always "TRUE".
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
        public void AddCOMPILERVARIABLEIFCommand(string VariableName, Comparisons Comparison, string CompareWith, bool Reverse)
        {
            // Same four values and formatting as AddIFCommand, under the command name Compiler
            // Variable If.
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
            // SkipBuild is written as True or False, not upper-cased like the flags in If
            // commands.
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
                , "\"FALSE\""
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
            // pointing to $TARGETDIR$\app.exe. Description, command line, start folder and icon
            // number are empty, and window size is 0.
            this.AddSHORTCUTCommand(@"$TARGETDIR$\" + exeName, softwareName, @"$SHORTCUTROOT$", "", "", "", iconPath, "", 0);
        }

        public void ShortCutFolder(string exeName, string softwareName, string iconPath)
        {
            // Differs from ShortCutRoot only in the link folder variable; the desktop and quick
            // launch helpers below differ in the same way.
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


        //  ENUMS
        public enum DialogTypes
        {
            /// <summary>
            /// Each member's ToString text is the exact dialog name written into a Display Dialog
            /// command, so renaming a member changes the script.
            /// </summary>
            destination,
            finish,
            maintenance,
            prereq,
            progress,
            progressprereq,
            startinstallation,
            welcome
        }
        /// <summary>
        /// Member names are written verbatim into If and Compiler Variable If commands.
        /// </summary>
        public enum Comparisons
        {
            EQUAL,
            CONTAINS,
            GREATERTHAN,
            CONTAINSNOCASE,
            EQUALNOCASE,
            ISDEFINED,
        }

        /// <summary>
        /// Written by name as the button value of a MessageBox command.
        /// </summary>
        public enum MessageBoxButtons
        {
            ABORTRETRYIGNORE,
            OK,
            OKCANCEL,
            RETRYCANCEL,
            YESNO,
            YESNOCANCEL
        }
        /// <summary>
        /// Written by name as the icon value of a MessageBox command.
        /// </summary>
        public enum MessageBoxIcons
        {
            INFORMATION,
            QUESTION,
            EXCLAMATION, //Warning
            STOPPED
        }
    }
}
