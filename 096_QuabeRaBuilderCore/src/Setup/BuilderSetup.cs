using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QuabeRa.Core.Enums;
using QuabeRa.SetupBuilder;
using QuabeRa.SetupBuilder.Components;
using DevExpress.XtraEditors;

namespace QuabeRa.Builder.Core.Setup
{
    /// <summary>
    /// Code to Build the Software as a SetupBuilder Project
    /// </summary>
    public class BuilderSetup
    {
        #region Properties

        /// <summary>
        /// Gets or sets the software.
        /// </summary>
        /// <value>The software.</value>
        QuabeRa.Builder.Core.BusinessObjects.Software software { get; set; }

        /// <summary>
        /// Gets or sets the script.
        /// </summary>
        /// <value>The script.</value>
        Script script { get; set; }

        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        /// <value>The project.</value>
        BuilderProject project { get; set; }

        /// <summary>
        /// Gets or sets the icon path.
        /// </summary>
        /// <value>The icon path.</value>
        string iconPath { get; set; }

        /// <summary>
        /// Gets or sets the script path.
        /// </summary>
        /// <value>The script path.</value>
        string scriptPath { get; set; }

        /// <summary>
        /// Gets or sets the project path.
        /// </summary>
        /// <value>The project path.</value>
        string projectPath { get; set; }

        /// <summary>
        /// Gets or sets the save file.
        /// </summary>
        /// <value>The save file.</value>
        SaveFileDialog saveFile { get; set; }

        /// <summary>
        /// Gets or sets the name of the exe.
        /// </summary>
        /// <value>The name of the exe.</value>
        string exeName { get; set; }

        /// <summary>
        /// Gets or sets the setup builder path.
        /// </summary>
        /// <value>The setup builder path.</value>
        string setupBuilderPath { get; set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BuilderSetup"/> class.
        /// </summary>
        /// <param name="software">The software.</param>
        public BuilderSetup(QuabeRa.Builder.Core.BusinessObjects.Software software)
        {
            // Set the current software
            this.software = software;

            // Create new project
            project = new BuilderProject();

            // Create new script
            script = new Script(Application.StartupPath);

            // Set the path of the icon
            iconPath = string.Format(@"{0}\{1}\icon.ico", Application.StartupPath, software.Oid);

            // Set the path of the script
            scriptPath = string.Format(@"{0}\Scripts\InstallFiles.mia", Application.StartupPath);

            // Set the path of the Setup Builder
            setupBuilderPath = string.Format(@"{0}\SetupBuilder", Application.StartupPath);

            // The dialog's chosen file name is used only by the final copy of the built installer.
            saveFile = new SaveFileDialog();
            // This is the shortcut target. It has to stay the same as the CYSALINClient.exe file
            // added to the script further down.
            exeName = "CYSALINClient.exe";
        }

        /// <summary>
        /// Builds the setup.
        /// </summary>
        public void BuildSetup()
        {
            // The title is required because it names the shortcuts and the project, and it also
            // names the built file at {setupBuilderPath}\Release\Web\{title}.exe.
            if (string.IsNullOrEmpty(software.SoftwareTitle))
            {
                XtraMessageBox.Show("A Software Title is required prior to building your setup.", "Setup Error");
            }
            else
            {
                // This only checks that an icon has been set. The file the installer actually uses
                // is icon.ico inside the software's Oid folder, as held in iconPath.
                if (string.IsNullOrEmpty(software.IconPath))
                {
                    XtraMessageBox.Show("A Software Icon is required prior to building your setup.", "Setup Error");
                }
                else
                {
                    saveFile.DefaultExt = "exe";
                    saveFile.Filter = "EXE Files|*.exe";

                    // Cancelling the dialog leaves the script and project untouched.
                    if (saveFile.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Past the basic tests to build the project, so let's build it!
                            // Initialize the script
                            script.InitializeScript();

                            // The order matters: the script is initialized before any shortcut or
                            // file command and finalized to scriptPath before the project takes it
                            // up in SetProjectScript.
                            script.ShortCutFolder(exeName, software.SoftwareTitle, iconPath);

                            script.ShortCutRoot(exeName, software.SoftwareTitle, iconPath);

                            if (software.InstallationQuickLaunch)
                            {
                                script.QuicklaunchShortcut(exeName, software.SoftwareTitle, iconPath);
                            }

                            if (software.InstallationDesktop)
                            {
                                script.DesktopShortcut(exeName, software.SoftwareTitle, iconPath);
                            }

                            // Add all DevExpress distributable files
                            foreach (ComponentFactory.DevExpressDefault file in Enum.GetValues(typeof(ComponentFactory.DevExpressDefault)))
                            {
                                // Each enum value's Description is a file name relative to the
                                // startup folder, so adding an enum member adds a file to the
                                // installer.
                                script.AddFILECommand(string.Format(@"{0}\{1}", Application.StartupPath, EnumHelper.Description(file)));
                            }

                            // Add all ExpressApp distributable files
                            foreach (ComponentFactory.ExpressApp file in Enum.GetValues(typeof(ComponentFactory.ExpressApp)))
                            {
                                script.AddFILECommand(string.Format(@"{0}\{1}", Application.StartupPath, EnumHelper.Description(file)));
                            }

                            // Add all TextControl distributable files
                            foreach (ComponentFactory.TextControl file in Enum.GetValues(typeof(ComponentFactory.TextControl)))
                            {
                                script.AddFILECommand(string.Format(@"{0}\{1}", Application.StartupPath, EnumHelper.Description(file)));
                            }

                            // Add all VistaDB distributable files
                            foreach (ComponentFactory.VistaDB file in Enum.GetValues(typeof(ComponentFactory.VistaDB)))
                            {
                                script.AddFILECommand(string.Format(@"{0}\{1}", Application.StartupPath, EnumHelper.Description(file)));
                            }

                            // Add all ImageDraw distributable files
                            foreach (ComponentFactory.ImageDraw file in Enum.GetValues(typeof(ComponentFactory.ImageDraw)))
                            {
                                script.AddFILECommand(string.Format(@"{0}\{1}", Application.StartupPath, EnumHelper.Description(file)));
                            }

                            // Check for help
                            if (File.Exists(string.Format(@"{0}\{1}\CYSALINHelp.pdf", Application.StartupPath, software.Oid)))
                                script.AddFILECommand(
                                    string.Format(@"{0}\{1}\CYSALINHelp.pdf", Application.StartupPath, software.Oid));

                            // Add Vista DB Entry
                            script.AddFILECommand(Path.Combine(Application.StartupPath, EnumHelper.Description(ComponentFactory.VistaDB.VistaDBNet20)));

                            // Add Microsoft dialog components
                            script.AddFILECommand(Path.Combine(Application.StartupPath, EnumHelper.Description(ComponentFactory.Microsoft.DialogStyle)));

                            // Add Spell Check dictionaries
                            #region Spell Check dictionaries
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_US.aff"));
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_US.dic"));
                            // Each spell-check locale needs both its .aff and its .dic file, so
                            // add or remove them in pairs.
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_AU.aff"));
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_AU.dic"));
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_CA.aff"));
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_CA.dic"));
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_GB.aff"));
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "en_GB.dic"));
                            #endregion

                            // Add Providers DLL
                            script.AddFILECommand(Path.Combine(Application.StartupPath, "QuabeRa.Providers.dll"));

                            // Add the Setup.DLL
                            script.AddFILECommand(string.Format(@"{0}\QuabeRa.SetupBuilder.dll", Application.StartupPath));

                            // Add the Core.DLL
                            script.AddFILECommand(string.Format(@"{0}\QuabeRa.Builder.Core.dll", Application.StartupPath));

                            // Add the Client.UI.DLL
                            script.AddFILECommand(string.Format(@"{0}\QuabeRa.Builder.Client.UI.dll", Application.StartupPath));

                            // Add the Images.DLL
                            script.AddFILECommand(string.Format(@"{0}\QuabeRa.Builder.Images.dll", Application.StartupPath));

                            // Add the CYSALINClient.EXE
                            script.AddFILECommand(string.Format(@"{0}\CYSALINClient.exe", Application.StartupPath));

                            // Add the Client.CYSALIN
                            script.AddFILECommand(string.Format(@"{0}\{1}\Client.CYSALIN", Application.StartupPath, software.Oid));


                            // Add the Current Setgware Icon
                            script.AddFILECommand(iconPath);

                            // Create Script
                            script.FinalizeScript(scriptPath);

                            // Create our Project
                            project.CreateProject(Project.BuildLayoutTypes.NSIS, software.InstallationCompressionType, setupBuilderPath,
                                                  software.SoftwareTitle, software.InstallationCompanyName,
                                                  software.SoftwareTitle, software.InstallationGUID.ToString(),
                                                  software.SoftwareVersion, software.InstallationComments,
                                                  software.InstallationUpdateGUID.ToString(),
                                                  software.InstallationCompanyContact, software.InstallationHelpURL,
                                                  software.InstallationUpdateURL);

                            // Add Our InstallFiles.mia script
                            project.SetProjectScript();

                            // Add the Prebuilt scripts
                            project.AddScripts();

                            // Add the Icon
                            project.AddSupportFiles(iconPath);

                            // Create License File
                            if (!File.Exists(string.Format(@"{0}\{1}\license.txt", Application.StartupPath, software.Oid)))
                            {
                                // The default licence is written only when the software folder has
                                // no license.txt, so an edited licence is kept across builds.
                                CreateLicenseFile(string.Format(@"{0}\{1}\license.txt", Application.StartupPath, software.Oid));
                            }

                            // Add the License File
                            project.AddSupportFiles(string.Format(@"{0}\{1}\license.txt", Application.StartupPath, software.Oid));

                            // Add the Dialogs (Installer UI)
                            project.AddProjectDialogs();

                            // Saves and uncompresses the settings
                            project.FinalizeCurrentProject();

                            // Build the project
                            project.BuildCurrentProject(software.InstallationPassword, software.InstallationBuildMode);

                            // Copy Our File
                            if (File.Exists(string.Format("{0}\\Release\\Web\\{1}.exe", setupBuilderPath, software.SoftwareTitle)))
                            {
                                // The existing file at the chosen path is overwritten. When the
                                // built file is missing, nothing is copied and no message is
                                // shown.
                                File.Copy(
                                    string.Format(@"{0}\Release\Web\{1}.exe", setupBuilderPath, software.SoftwareTitle),
                                    saveFile.FileName, true);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure after the dialog ends here with the full exception text
                            // shown. Files already written, such as the script or licence, stay on
                            // disk.
                            XtraMessageBox.Show(ex.ToString(), "Error Creating Installation");
                        }
                    }
               }
            }
        }

        /// <summary>
        /// Creates the license file.
        /// </summary>
        /// <param name="path">The path.</param>
        private void CreateLicenseFile(string path)
        {
            // Failures here are shown in a message box and not rethrown, so BuildSetup carries on
            // to add the licence path.
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();

                string resourceText = "";

                // The resource name is the assembly name followed by ".Resources.license.txt".
                // When no such resource exists the stream is null, and the StreamReader
                // constructor throws, landing in the catch below.
                Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".Resources.license.txt");

                StreamReader reader = new StreamReader(stream);
                resourceText = reader.ReadToEnd();
                reader.Close();

                File.WriteAllText(path, resourceText);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString());
            }
        }
        
    }

    /// <summary>
    /// Builder Project
    /// </summary>
    class BuilderProject : Project
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuilderProject"/> class.
        /// </summary>
        public BuilderProject()
            : base(Application.StartupPath)
        {
            // The project file name is relative to the startup folder passed to the base
            // constructor.
            ProjectName = "Builder.mpr";
        }
    }
}
