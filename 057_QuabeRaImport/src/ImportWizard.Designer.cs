namespace QuabeRa.Import
{
    partial class ImportWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.pgWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pgFileSelection = new DevExpress.XtraWizard.WizardPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDelimiter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkColumnHeaders = new DevExpress.XtraEditors.CheckEdit();
            this.txtFile = new DevExpress.XtraEditors.ButtonEdit();
            this.pgCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pgColumnChooser = new DevExpress.XtraWizard.WizardPage();
            this.mapControl = new QuabeRa.Import.Controls.PropertyMapControl();
            this.pgLoadingData = new DevExpress.XtraWizard.WizardPage();
            this.loadMappedProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pgViewData = new DevExpress.XtraWizard.WizardPage();
            this.gridViewData = new DevExpress.XtraGrid.GridControl();
            this.rowsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgSavingData = new DevExpress.XtraWizard.WizardPage();
            this.saveProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pgFileContent = new DevExpress.XtraWizard.WizardPage();
            this.gridFileContent = new DevExpress.XtraGrid.GridControl();
            this.gridViewFileContent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgLoadFileContents = new DevExpress.XtraWizard.WizardPage();
            this.progressLoadFileContent = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pgWelcome.SuspendLayout();
            this.pgFileSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColumnHeaders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            this.pgCompletion.SuspendLayout();
            this.pgColumnChooser.SuspendLayout();
            this.pgLoadingData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadMappedProgress.Properties)).BeginInit();
            this.pgViewData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowsView)).BeginInit();
            this.pgSavingData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveProgress.Properties)).BeginInit();
            this.pgFileContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFileContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFileContent)).BeginInit();
            this.pgLoadFileContents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressLoadFileContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.pgWelcome);
            this.wizardControl1.Controls.Add(this.pgFileSelection);
            this.wizardControl1.Controls.Add(this.pgCompletion);
            this.wizardControl1.Controls.Add(this.pgColumnChooser);
            this.wizardControl1.Controls.Add(this.pgLoadingData);
            this.wizardControl1.Controls.Add(this.pgViewData);
            this.wizardControl1.Controls.Add(this.pgSavingData);
            this.wizardControl1.Controls.Add(this.pgFileContent);
            this.wizardControl1.Controls.Add(this.pgLoadFileContents);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wizardControl1.MinimumSize = new System.Drawing.Size(117, 123);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pgWelcome,
            this.pgFileSelection,
            this.pgLoadFileContents,
            this.pgFileContent,
            this.pgColumnChooser,
            this.pgLoadingData,
            this.pgViewData,
            this.pgSavingData,
            this.pgCompletion});
            this.wizardControl1.Size = new System.Drawing.Size(745, 437);
            this.wizardControl1.Text = "Import Wizard";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // pgWelcome
            // 
            this.pgWelcome.Controls.Add(this.labelControl5);
            this.pgWelcome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgWelcome.Name = "pgWelcome";
            this.pgWelcome.Size = new System.Drawing.Size(685, 250);
            this.pgWelcome.Text = "Import Wizard";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(44, 37);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(604, 62);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "This wizard will walk you through the necessary steps to import data from any comma delimited file.\r\nPlease click on the Next button to start.\r\n";
            // 
            // pgFileSelection
            // 
            this.pgFileSelection.Controls.Add(this.labelControl7);
            this.pgFileSelection.Controls.Add(this.txtDelimiter);
            this.pgFileSelection.Controls.Add(this.labelControl2);
            this.pgFileSelection.Controls.Add(this.labelControl1);
            this.pgFileSelection.Controls.Add(this.chkColumnHeaders);
            this.pgFileSelection.Controls.Add(this.txtFile);
            this.pgFileSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgFileSelection.Name = "pgFileSelection";
            this.pgFileSelection.Size = new System.Drawing.Size(685, 250);
            this.pgFileSelection.Text = "File Selection";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(75, 165);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 16);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Delimiter";
            // 
            // txtDelimiter
            // 
            this.txtDelimiter.Location = new System.Drawing.Point(141, 162);
            this.txtDelimiter.Name = "txtDelimiter";
            this.txtDelimiter.Size = new System.Drawing.Size(100, 22);
            this.txtDelimiter.TabIndex = 1;
            this.txtDelimiter.EditValueChanged += new System.EventHandler(this.txtDelimiter_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(75, 136);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 16);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "File";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(129, 49);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(497, 62);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Please select the file you want to import.  \r\nSelect the \"File Has Column Headers\" checkbox if the file has a column headers.\r\nClick Next once finished.\r\n";
            // 
            // chkColumnHeaders
            // 
            this.chkColumnHeaders.Location = new System.Drawing.Point(141, 200);
            this.chkColumnHeaders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkColumnHeaders.Name = "chkColumnHeaders";
            this.chkColumnHeaders.Properties.Caption = "File Has Column Headers";
            this.chkColumnHeaders.Size = new System.Drawing.Size(216, 20);
            this.chkColumnHeaders.TabIndex = 2;
            this.chkColumnHeaders.CheckedChanged += new System.EventHandler(this.chkColumnHeaders_CheckedChanged);
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(141, 133);
            this.txtFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFile.Size = new System.Drawing.Size(485, 22);
            this.txtFile.TabIndex = 0;
            this.txtFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFile_ButtonClick);
            this.txtFile.EditValueChanged += new System.EventHandler(this.txtFile_EditValueChanged);
            // 
            // pgCompletion
            // 
            this.pgCompletion.Controls.Add(this.labelControl6);
            this.pgCompletion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgCompletion.Name = "pgCompletion";
            this.pgCompletion.Size = new System.Drawing.Size(685, 250);
            this.pgCompletion.Text = "Import wizard completion";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(34, 33);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(670, 62);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "You have completed the Import Wizard.  Please click Finished to close this window.\r\n";
            // 
            // pgColumnChooser
            // 
            this.pgColumnChooser.Controls.Add(this.mapControl);
            this.pgColumnChooser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgColumnChooser.Name = "pgColumnChooser";
            this.pgColumnChooser.Size = new System.Drawing.Size(685, 250);
            this.pgColumnChooser.Text = "Column Chooser";
            // 
            // mapControl
            // 
            this.mapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapControl.Location = new System.Drawing.Point(0, 0);
            this.mapControl.Name = "mapControl";
            this.mapControl.Size = new System.Drawing.Size(685, 250);
            this.mapControl.TabIndex = 0;
            // 
            // pgLoadingData
            // 
            this.pgLoadingData.Controls.Add(this.loadMappedProgress);
            this.pgLoadingData.Controls.Add(this.labelControl3);
            this.pgLoadingData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgLoadingData.Name = "pgLoadingData";
            this.pgLoadingData.Size = new System.Drawing.Size(685, 250);
            this.pgLoadingData.Text = "Loading data";
            // 
            // loadMappedProgress
            // 
            this.loadMappedProgress.Location = new System.Drawing.Point(38, 165);
            this.loadMappedProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.loadMappedProgress.Name = "loadMappedProgress";
            this.loadMappedProgress.Properties.Step = 1;
            this.loadMappedProgress.Size = new System.Drawing.Size(594, 22);
            this.loadMappedProgress.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(38, 84);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(594, 62);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Please wait while we map file contents.\r\n";
            // 
            // pgViewData
            // 
            this.pgViewData.Controls.Add(this.gridViewData);
            this.pgViewData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgViewData.Name = "pgViewData";
            this.pgViewData.Size = new System.Drawing.Size(685, 250);
            this.pgViewData.Text = "Imported Content";
            // 
            // gridViewData
            // 
            this.gridViewData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridViewData.Location = new System.Drawing.Point(0, 0);
            this.gridViewData.MainView = this.rowsView;
            this.gridViewData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.Size = new System.Drawing.Size(685, 250);
            this.gridViewData.TabIndex = 0;
            this.gridViewData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rowsView});
            // 
            // rowsView
            // 
            this.rowsView.GridControl = this.gridViewData;
            this.rowsView.Name = "rowsView";
            this.rowsView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.rowsView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.rowsView.OptionsBehavior.Editable = false;
            this.rowsView.OptionsCustomization.AllowFilter = false;
            this.rowsView.OptionsCustomization.AllowGroup = false;
            this.rowsView.OptionsDetail.AllowZoomDetail = false;
            this.rowsView.OptionsDetail.EnableMasterViewMode = false;
            this.rowsView.OptionsView.ColumnAutoWidth = false;
            this.rowsView.OptionsView.ShowGroupPanel = false;
            // 
            // pgSavingData
            // 
            this.pgSavingData.Controls.Add(this.saveProgress);
            this.pgSavingData.Controls.Add(this.labelControl4);
            this.pgSavingData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgSavingData.Name = "pgSavingData";
            this.pgSavingData.Size = new System.Drawing.Size(685, 250);
            this.pgSavingData.Text = "Saving data";
            // 
            // saveProgress
            // 
            this.saveProgress.EditValue = 0;
            this.saveProgress.Location = new System.Drawing.Point(26, 172);
            this.saveProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveProgress.Name = "saveProgress";
            this.saveProgress.Size = new System.Drawing.Size(638, 22);
            this.saveProgress.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(26, 83);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(638, 62);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Please wait while we transfer your data.\r\n";
            // 
            // pgFileContent
            // 
            this.pgFileContent.Controls.Add(this.gridFileContent);
            this.pgFileContent.Name = "pgFileContent";
            this.pgFileContent.Size = new System.Drawing.Size(685, 250);
            this.pgFileContent.Text = "File Contents";
            // 
            // gridFileContent
            // 
            this.gridFileContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFileContent.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridFileContent.Location = new System.Drawing.Point(0, 0);
            this.gridFileContent.MainView = this.gridViewFileContent;
            this.gridFileContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridFileContent.Name = "gridFileContent";
            this.gridFileContent.Size = new System.Drawing.Size(685, 250);
            this.gridFileContent.TabIndex = 1;
            this.gridFileContent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFileContent});
            // 
            // gridViewFileContent
            // 
            this.gridViewFileContent.GridControl = this.gridFileContent;
            this.gridViewFileContent.Name = "gridViewFileContent";
            this.gridViewFileContent.OptionsCustomization.AllowGroup = false;
            this.gridViewFileContent.OptionsDetail.AllowZoomDetail = false;
            this.gridViewFileContent.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewFileContent.OptionsView.ColumnAutoWidth = false;
            this.gridViewFileContent.OptionsView.ShowGroupPanel = false;
            // 
            // pgLoadFileContents
            // 
            this.pgLoadFileContents.Controls.Add(this.progressLoadFileContent);
            this.pgLoadFileContents.Controls.Add(this.labelControl8);
            this.pgLoadFileContents.Name = "pgLoadFileContents";
            this.pgLoadFileContents.Size = new System.Drawing.Size(685, 250);
            this.pgLoadFileContents.Text = "Loading File Contents";
            // 
            // progressLoadFileContent
            // 
            this.progressLoadFileContent.Location = new System.Drawing.Point(45, 154);
            this.progressLoadFileContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressLoadFileContent.Name = "progressLoadFileContent";
            this.progressLoadFileContent.Properties.Step = 1;
            this.progressLoadFileContent.Size = new System.Drawing.Size(594, 22);
            this.progressLoadFileContent.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(45, 73);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(594, 62);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Please wait while we load the contents from your file.\r\n";
            // 
            // openDialog
            // 
            this.openDialog.Filter = "CSV Files|*.csv";
            // 
            // ImportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 437);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ImportWizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pgWelcome.ResumeLayout(false);
            this.pgFileSelection.ResumeLayout(false);
            this.pgFileSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColumnHeaders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).EndInit();
            this.pgCompletion.ResumeLayout(false);
            this.pgColumnChooser.ResumeLayout(false);
            this.pgLoadingData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadMappedProgress.Properties)).EndInit();
            this.pgViewData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowsView)).EndInit();
            this.pgSavingData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveProgress.Properties)).EndInit();
            this.pgFileContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFileContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFileContent)).EndInit();
            this.pgLoadFileContents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressLoadFileContent.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage pgWelcome;
        private DevExpress.XtraWizard.WizardPage pgFileSelection;
        private DevExpress.XtraWizard.CompletionWizardPage pgCompletion;
        private DevExpress.XtraWizard.WizardPage pgColumnChooser;
        private DevExpress.XtraWizard.WizardPage pgLoadingData;
        private DevExpress.XtraWizard.WizardPage pgViewData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkColumnHeaders;
        private DevExpress.XtraEditors.ButtonEdit txtFile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl loadMappedProgress;
        private DevExpress.XtraGrid.GridControl gridViewData;
        private DevExpress.XtraGrid.Views.Grid.GridView rowsView;
        private DevExpress.XtraWizard.WizardPage pgSavingData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MarqueeProgressBarControl saveProgress;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtDelimiter;
        private QuabeRa.Import.Controls.PropertyMapControl mapControl;
        private DevExpress.XtraWizard.WizardPage pgFileContent;
        private DevExpress.XtraGrid.GridControl gridFileContent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFileContent;
        private DevExpress.XtraWizard.WizardPage pgLoadFileContents;
        private DevExpress.XtraEditors.ProgressBarControl progressLoadFileContent;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
