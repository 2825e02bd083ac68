/*
 * Shows a dialog for picking which template file one setting plan drawing uses. The caller passes
 * the template record to edit. The constructor first writes example template files into the
 * repository folder, then loads the current choice, and then wires the buttons. The list entry
 * "Program" stands for the built-in template and is stored as a null file name. Changes go to the
 * passed record only when OK is clicked, and that record is then saved as the application default.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.MiddleTier;
using System.Collections.Generic;
using System.Diagnostics;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{
    public partial class DrawingTemplateForm : XtraForm
    {
        #region Methods
        public DrawingTemplateForm(UserDrawingTemplateInfo drawingTemplate)
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // A failure here only shows a warning, so the dialog still opens even when the folder
            // cannot be written.
            try
            {
                SaveBlankTemplateFile(new ShellTubeSettingPlanDrawing(), "ExampleShellTubeSettingPlanTemplate.dxf");
                SaveBlankTemplateFile(new VesselSettingPlanDrawing(), "ExampleVesselSettingPlanTemplate.dxf");
                SaveBlankTemplateFile(new AirCoolerSettingPlanDrawing(), "ExampleAirCoolerSettingPlanTemplate.dxf");
            }
            catch (Exception ex)
            {
                MessageBoxService.ShowWarning("Unable create example templates.  " + ex.Message, null);
            }

            templateLbl.Text = drawingTemplate.Name + " template";
            // A null file name means the built-in template, shown as the "Program" entry.
            fileNameEdit.EditValue = drawingTemplate.FileNameNoPath ?? "Program";
            folderNameEdit.EditValue = ValmeDor.IocContainer.DrawingTemplateRepository.FileDirectory; 

            // Add event handlers
            okBtn.Click += (s, a) =>
            {
                // Maps the "Program" entry back to null, the reverse of the mapping made when the
                // form was loaded.
                if ((fileNameEdit.EditValue as string) == "Program")
                {
                    drawingTemplate.FileNameNoPath = null; 
                }
                else
                {
                    drawingTemplate.FileNameNoPath = fileNameEdit.EditValue?.ToString();
                }
                // Saving as default only works if drawingTemplate is the same instance held by the
                // project's DrawingOptions, because SaveTemplateAsDefault compares references.
                ValmeDor.IocContainer.Project.DrawingOptions.SaveTemplateAsDefault(drawingTemplate);
                Close();
            };

            cancelBtn.Click += (s, a) => {
                Close();
            };

            // The list is rebuilt on each focus, so files added to the folder after the dialog
            // opened still appear.
            fileNameEdit.GotFocus += (s, a) => 
                UpdateTemplateFileNames();
            
            openFolderBtn.Click += (s, a) => { Process.Start(ValmeDor.IocContainer.DrawingTemplateRepository.FileDirectory); };

            // "Program" always comes first, followed by the repository's file names.
            void UpdateTemplateFileNames()
            {  
                var fileNames = new List<string>() { "Program" };
                fileNames.AddRange(ValmeDor.IocContainer.DrawingTemplateRepository.FileNames);   
                fileNameEdit.Properties.Items.Clear();
                fileNameEdit.Properties.Items.AddRange(fileNames);
            }
            
            // Copies the drawing's embedded template into the repository folder under the given
            // example name, and creates the folder first if needed.
            void SaveBlankTemplateFile(SettingPlanDrawing dwg, string exampleDrawingName)
            {
                using (var stream = dwg.GetEmbeddedTemplate())
                {
                    var folder = ValmeDor.IocContainer.DrawingTemplateRepository.FileDirectory;
                    var di = new DirectoryInfo(folder);
                    if (!di.Exists)
                    {
                        di.Create();
                    }
                    var path = Path.Combine(folder, exampleDrawingName);
                    // An existing file is never overwritten, so a user's edits to an example file
                    // are kept.
                    if (!File.Exists(path))
                    {
                        using (var fileStream = new FileStream(path, FileMode.Create))
                        {
                            stream.CopyTo(fileStream);
                        }
                    }
                }
            } 
        }
        #endregion
    }
}
