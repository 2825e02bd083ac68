/*
 * Imports rows from a comma-delimited file as new persistent objects of the type behind a
 * collection source, through a wizard. The constructor adds one chooser row per eligible
 * persistent property. Every row uses one shared combo box, which is filled with the file's column
 * names once a file is picked. Moving forward from the chooser page starts a worker that builds
 * one object per file row in the collection source's session and shows them in a preview grid.
 * Moving forward from the preview starts a second worker that adds those objects to the collection
 * source's collection. Each worker's completion handler advances the wizard by one page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Core.Builder;
using CloneObject = QuabeRa.Builder.Core.Builder.CloneObject;
using QuabeRa.Core.Factory;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Chilkat;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraWizard;
using DevExpress.Xpo.Metadata;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using System.IO;
using DevExpress.Xpo.Helpers;
using DevExpress.Data;

namespace QuabeRa.Import
{
    public class frmImport : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraVerticalGrid.VGridControl vgridColumnChooser;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ProgressBarControl loadProgress;
        private DevExpress.XtraGrid.GridControl gridViewData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraWizard.WizardPage pgSavingData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.ComponentModel.BackgroundWorker thdLoadData;
        private System.ComponentModel.BackgroundWorker thdSaveData;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// One editor shared by every chooser row, so all rows offer the same list of file column
        /// names, while each row keeps its own chosen value.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmboValues;
        private DevExpress.XtraEditors.MarqueeProgressBarControl saveProgress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The page sequence comes from Pages.AddRange, not from the Controls.Add order, so the
        /// completion page comes last even though it is added third.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.pgWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pgFileSelection = new DevExpress.XtraWizard.WizardPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkColumnHeaders = new DevExpress.XtraEditors.CheckEdit();
            this.txtFile = new DevExpress.XtraEditors.ButtonEdit();
            this.pgCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pgColumnChooser = new DevExpress.XtraWizard.WizardPage();
            this.vgridColumnChooser = new DevExpress.XtraVerticalGrid.VGridControl();
            this.cmboValues = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pgLoadingData = new DevExpress.XtraWizard.WizardPage();
            this.loadProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pgViewData = new DevExpress.XtraWizard.WizardPage();
            this.gridViewData = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgSavingData = new DevExpress.XtraWizard.WizardPage();
            this.saveProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.thdLoadData = new System.ComponentModel.BackgroundWorker();
            this.thdSaveData = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.pgWelcome.SuspendLayout();
            this.pgFileSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkColumnHeaders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).BeginInit();
            this.pgCompletion.SuspendLayout();
            this.pgColumnChooser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vgridColumnChooser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboValues)).BeginInit();
            this.pgLoadingData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadProgress.Properties)).BeginInit();
            this.pgViewData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pgSavingData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveProgress.Properties)).BeginInit();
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
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pgWelcome,
            this.pgFileSelection,
            this.pgColumnChooser,
            this.pgLoadingData,
            this.pgViewData,
            this.pgSavingData,
            this.pgCompletion});
            this.wizardControl1.Text = "Import Wizard";
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // pgWelcome
            // 
            this.pgWelcome.Controls.Add(this.labelControl5);
            this.pgWelcome.Name = "pgWelcome";
            this.pgWelcome.Size = new System.Drawing.Size(635, 333);
            this.pgWelcome.Text = "Import Wizard";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(38, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(574, 50);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "This wizard will walk you through the necessary steps to import data from any comma delimited file.\r\nPlease click on the Next button to start.\r\n";
            // 
            // pgFileSelection
            // 
            this.pgFileSelection.Controls.Add(this.labelControl2);
            this.pgFileSelection.Controls.Add(this.labelControl1);
            this.pgFileSelection.Controls.Add(this.chkColumnHeaders);
            this.pgFileSelection.Controls.Add(this.txtFile);
            this.pgFileSelection.Name = "pgFileSelection";
            this.pgFileSelection.Size = new System.Drawing.Size(635, 333);
            this.pgFileSelection.Text = "File Selection";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(64, 111);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "File";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(111, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(426, 50);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Please select the file you want to import.  \r\nSelect the \"File Has Column Headers\" checkbox if the file has a column headers.\r\nClick Next once finished.\r\n";
            // 
            // chkColumnHeaders
            // 
            this.chkColumnHeaders.Location = new System.Drawing.Point(109, 154);
            this.chkColumnHeaders.Name = "chkColumnHeaders";
            this.chkColumnHeaders.Properties.Caption = "File Has Column Headers";
            this.chkColumnHeaders.Size = new System.Drawing.Size(185, 19);
            this.chkColumnHeaders.TabIndex = 1;
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(111, 108);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFile.Size = new System.Drawing.Size(426, 20);
            this.txtFile.TabIndex = 0;
            this.txtFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFile_ButtonClick);
            // 
            // pgCompletion
            // 
            this.pgCompletion.Controls.Add(this.labelControl6);
            this.pgCompletion.Name = "pgCompletion";
            this.pgCompletion.Size = new System.Drawing.Size(635, 333);
            this.pgCompletion.Text = "Import wizard completion";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(29, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(574, 50);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "You have completed the Import Wizard.  Please click Finished to close this window.\r\n";
            // 
            // pgColumnChooser
            // 
            this.pgColumnChooser.Controls.Add(this.vgridColumnChooser);
            this.pgColumnChooser.Name = "pgColumnChooser";
            this.pgColumnChooser.Size = new System.Drawing.Size(635, 333);
            this.pgColumnChooser.Text = "Column Chooser";
            // 
            // vgridColumnChooser
            // 
            this.vgridColumnChooser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vgridColumnChooser.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vgridColumnChooser.Location = new System.Drawing.Point(0, 0);
            this.vgridColumnChooser.Name = "vgridColumnChooser";
            this.vgridColumnChooser.RecordWidth = 105;
            this.vgridColumnChooser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmboValues});
            this.vgridColumnChooser.RowHeaderWidth = 95;
            this.vgridColumnChooser.Size = new System.Drawing.Size(635, 333);
            this.vgridColumnChooser.TabIndex = 0;
            // 
            // cmboValues
            // 
            this.cmboValues.AutoHeight = false;
            this.cmboValues.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmboValues.Name = "cmboValues";
            // 
            // pgLoadingData
            // 
            this.pgLoadingData.Controls.Add(this.loadProgress);
            this.pgLoadingData.Controls.Add(this.labelControl3);
            this.pgLoadingData.Name = "pgLoadingData";
            this.pgLoadingData.Size = new System.Drawing.Size(635, 333);
            this.pgLoadingData.Text = "Loading data";
            // 
            // loadProgress
            // 
            this.loadProgress.Location = new System.Drawing.Point(48, 139);
            this.loadProgress.Name = "loadProgress";
            this.loadProgress.Properties.Step = 1;
            this.loadProgress.Size = new System.Drawing.Size(547, 18);
            this.loadProgress.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(48, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(547, 50);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Please wait while we load the data from your file.\r\n";
            // 
            // pgViewData
            // 
            this.pgViewData.Controls.Add(this.gridViewData);
            this.pgViewData.Name = "pgViewData";
            this.pgViewData.Size = new System.Drawing.Size(635, 333);
            this.pgViewData.Text = "View your data";
            // 
            // gridViewData
            // 
            this.gridViewData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewData.Location = new System.Drawing.Point(0, 0);
            this.gridViewData.MainView = this.gridView1;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.Size = new System.Drawing.Size(635, 333);
            this.gridViewData.TabIndex = 0;
            this.gridViewData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridViewData;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pgSavingData
            // 
            this.pgSavingData.Controls.Add(this.saveProgress);
            this.pgSavingData.Controls.Add(this.labelControl4);
            this.pgSavingData.Name = "pgSavingData";
            this.pgSavingData.Size = new System.Drawing.Size(635, 333);
            this.pgSavingData.Text = "Saving data";
            // 
            // saveProgress
            // 
            this.saveProgress.EditValue = 0;
            this.saveProgress.Location = new System.Drawing.Point(43, 160);
            this.saveProgress.Name = "saveProgress";
            this.saveProgress.Size = new System.Drawing.Size(547, 18);
            this.saveProgress.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(43, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(547, 50);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Please wait while we transfer your data.\r\n";
            // 
            // openDialog
            // 
            this.openDialog.Filter = "CSV Files|*.csv";
            // 
            // thdLoadData
            // 
            this.thdLoadData.WorkerReportsProgress = true;
            this.thdLoadData.WorkerSupportsCancellation = true;
            this.thdLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thdLoadData_DoWork);
            this.thdLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thdLoadData_RunWorkerCompleted);
            this.thdLoadData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.thdLoadData_ProgressChanged);
            // 
            // thdSaveData
            // 
            this.thdSaveData.WorkerReportsProgress = true;
            this.thdSaveData.WorkerSupportsCancellation = true;
            this.thdSaveData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.thdSaveData_DoWork);
            this.thdSaveData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.thdSaveData_RunWorkerCompleted);
            this.thdSaveData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.thdSaveData_ProgressChanged);
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 495);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.pgWelcome.ResumeLayout(false);
            this.pgFileSelection.ResumeLayout(false);
            this.pgFileSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkColumnHeaders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile.Properties)).EndInit();
            this.pgCompletion.ResumeLayout(false);
            this.pgColumnChooser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vgridColumnChooser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboValues)).EndInit();
            this.pgLoadingData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadProgress.Properties)).EndInit();
            this.pgViewData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pgSavingData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveProgress.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// One parser instance used by file selection, the load worker and TextFile; loading
        /// another file replaces what it holds.
        /// </summary>
        Chilkat.Csv csv = new Chilkat.Csv();

        public frmImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resolved once in the constructor; its persistent properties decide the chooser rows and
        /// its ClassType is the type of each created object.
        /// </summary>
        DevExpress.Xpo.Metadata.XPClassInfo info;
        /// <summary>
        /// Null until the first load pass; afterwards it holds the objects built by the latest
        /// pass, which the preview shows and the save step adds.
        /// </summary>
        DevExpress.Xpo.XPCollection Items;
        public frmImport(DevExpress.ExpressApp.CollectionSourceBase collection)
        {
            InitializeComponent();

            // The load worker assigns the preview grid's data source from its worker thread, and
            // this turns off the DevExpress data controller's cross-thread check.
            CurrencyDataController.DisableThreadingProblemsDetection = true;
            CollectionSource = collection;
            // These defaults hold only until the load pass, which resets HasColumnNames from the
            // checkbox.
            csv.HasColumnNames = true;
            csv.Delimiter = ",";
            info = CollectionSource.ObjectSpace.Session.GetClassInfo(CollectionSource.ObjectTypeInfo.Type);

            foreach (XPMemberInfo ci in info.PersistentProperties)
            {
                // Only plain public values get a row, so keys, hidden members, binary data,
                // object-type and FileData references, collections, associations and aggregated
                // members are left out.
                if (!ci.IsKey && IsBrowsable(ci.Attributes) && ci.StorageType != typeof(byte[]) && ci.StorageType != typeof(XPObjectType) &&
                    ci.StorageType != typeof(DevExpress.Persistent.BaseImpl.FileData) &&
                    !ci.IsCollection && !ci.IsAssociation && !ci.IsAggregated && ci.IsPublic)
                {
                    SetupColumnsChooser(ci);
                }
            }
        }

        DevExpress.ExpressApp.CollectionSourceBase CollectionSource;

        /// <summary>
        /// Defaults to true when no BrowsableAttribute is present; the first attribute whose exact
        /// type matches decides, so a subclass of BrowsableAttribute is not seen.
        /// </summary>
        private bool IsBrowsable(Attribute[] atts)
        {
            bool returnValue = true;
            for (int x = 0; x < atts.Length; x++)
            {
                if (atts[x].GetType() == typeof(System.ComponentModel.BrowsableAttribute))
                {
                    System.ComponentModel.BrowsableAttribute attr = (System.ComponentModel.BrowsableAttribute)atts[x];
                    returnValue = attr.Browsable;
                    break;
                }
            }
            return returnValue;
        }
        #region Properties
        public Chilkat.Csv TextFile
        {
            get
            {
                return csv;
            }
        }
        #endregion

        /// <summary>
        /// Pops a file dialog to allow the user to select the file and then loads the columns.
        /// </summary>
        private void txtFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A cancelled dialog or an empty name leaves the text box and the combo list as they
            // were.
            if (openDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(openDialog.FileName))
            {
                txtFile.Text = openDialog.FileName;
                SetComboValues(txtFile.Text);
            }
        }

        /// <summary>
        /// Load all of the columns in the file into the combo box values.
        /// </summary>
        private void SetComboValues(string file)
        {
            if (!File.Exists(file))
            {
                XtraMessageBox.Show("File cannot be opened. Please check the file and try again.", "File Error");
                return;
            }
            if (!csv.LoadFile(file))
            {
                XtraMessageBox.Show(csv.LastErrorText);
                return;
            }

            // A blank entry goes before the column names so a row can be set to no column.
            this.cmboValues.Items.Add("");
            for (int x = 0; x < csv.NumColumns; x++)
            {
                cmboValues.Items.Add(csv.GetColumnName(x));
            }
        }
        /// <summary>
        /// Setup the row chooser. This is where the user will match up the values.
        /// </summary>
        private void SetupColumnsChooser(XPMemberInfo value)
        {
            // The caption is the only link back to the property, because the load loop finds the
            // target property by comparing GetCaption with this caption.
            EditorRow               value1  = new EditorRow();
            value1.Properties.Caption       = GetCaption(value);
            value1.Properties.RowEdit       = cmboValues;

            vgridColumnChooser.Rows.Add(value1);
        }

        /// <summary>
        /// Uses the Value of the first attribute whose exact type is CustomAttribute, whatever its
        /// Name, and falls back to the member name.
        /// </summary>
        string GetCaption(XPMemberInfo value)
        {
            foreach(Attribute att in value.Attributes)
                if(att.GetType() == typeof(DevExpress.Xpo.CustomAttribute))
                {
                    DevExpress.Xpo.CustomAttribute catt = (DevExpress.Xpo.CustomAttribute)att;
                    return catt.Value;
                }
            return value.Name;
        }

        /// <summary>
        /// Unlike the XPMemberInfo overload, this one uses the attribute only when its Name is
        /// "Caption".
        /// </summary>
        string GetCaption(PropertyInfo value)
        {
            DevExpress.Xpo.CustomAttribute catt = (DevExpress.Xpo.CustomAttribute)Attribute.GetCustomAttribute(value, typeof(DevExpress.Xpo.CustomAttribute));
            if (catt != null && catt.Name =="Caption")
                return catt.Value;
            else
                return value.Name;
        }

        #region Thread Logic
        /// <summary>
        /// Load all of the data into the object.
        /// </summary>
        private void thdLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Records of an earlier pass (back from the preview and forward again) leave the
                // session, so they are not committed beside this pass's records.
                if (Items != null)
                    CollectionSource.ObjectSpace.Session.Delete(Items);
                // The false argument keeps the collection from loading stored records, so it holds
                // only the objects added in this loop.
                Items = new XPCollection(CollectionSource.ObjectSpace.Session, CollectionSource.ObjectTypeInfo.Type, false);
                #region Items Loop
                // Read at load time, so the checkbox's state when Next is pressed is what counts.
                csv.HasColumnNames = chkColumnHeaders.Checked;
                for (int x = 0; x < csv.NumRows; x++)
                {
                    // Percent of rows done before this row, e.g. 200 rows: row 50 reports 25 and
                    // the last row reports 99. With zero rows the loop never runs, so there is no
                    // division by zero.
                    thdLoadData.ReportProgress(x * 100 / csv.NumRows);
                    DevExpress.Xpo.IXPSimpleObject obj = (DevExpress.Xpo.IXPSimpleObject)CloneObject.CreateNewXpoObjectWithSession(info.ClassType, CollectionSource.ObjectSpace.Session);
                    #region Culomn Loop
                    for (int y = 0; y < csv.NumColumns; y++)
                    {
                        #region Columns Chooser Loop
                        for (int i = 0; i < vgridColumnChooser.Rows.Count; i++)
                        {
                            // A file column is mapped when a row's chosen value equals its name.
                            // The break below stops at the first such row, so if two rows pick
                            // column "Qty", only the first row's property receives it.
                            if (vgridColumnChooser.Rows[i].Properties.Value != null && (csv.GetColumnName(y) == vgridColumnChooser.Rows[i].Properties.Value.ToString()))
                            {
                                #region Column Chooser Match
                                try
                                {
                                    foreach (XPMemberInfo ci in obj.ClassInfo.PersistentProperties)
                                    {
                                        if (ci.IsPublic)
                                        {
                                            if (GetCaption(ci) == vgridColumnChooser.Rows[i].Properties.Caption)
                                            {
                                                // The cell text is converted to the property's
                                                // storage type. If the conversion or assignment
                                                // throws, the catch skips this cell, the property
                                                // keeps its default and the object is still added.
                                                ci.SetValue(obj, GenericConverter.ChangeType(ci.StorageType, csv.GetCell(x, y).ToString()));
                                                break;
                                            }
                                        }
                                    }
                                    #endregion
                                    break;
                                }
                                catch (Exception)
                                {
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    Items.Add(obj);
                }
                #endregion

                // Binding to the preview grid here, and again in the completion handler, means the
                // grid shows the items as soon as the loop finishes.
                if (Items.Count > 0)
                    gridViewData.DataSource = Items;
            }
            catch (Exception ex)
            {
                // The full exception text is shown first, then a short notice, and the worker ends
                // normally, so the wizard still advances.
                XtraMessageBox.Show(ex.ToString());
                XtraMessageBox.Show("A error occurred while importing.  Please try again.", "Import Error");
            }
        }

        private void thdLoadData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            loadProgress.EditValue = e.ProgressPercentage;
        }

        private void thdLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and binds Items even when it is empty or null after an error.
            this.gridViewData.DataSource = Items;

            // Moves from the loading page to the preview page.
            wizardControl1.SetNextPage();
        }

        private void thdSaveData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int x = 0; x < Items.Count; x++)
                {
                    // An exception stops the loop, so items after the failing one are not added.
                    CollectionSource.Collection.Add(Items[x]);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("A error occurred while Saving.  Please try again.", "Import Error");
            }
        }

        private void thdSaveData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void thdSaveData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Moves from the saving page to the completion page.
            wizardControl1.SetNextPage();
        }
        #endregion
        /// <summary>
        /// check to see if the wizard is on certain pages in order to display pages correctly
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // is going from the chooser page to the load page?
            if (e.PrevPage == pgColumnChooser && e.Direction == Direction.Forward)
            {
                // load data
                pgLoadingData.AllowBack = false;
                // Both buttons stay off during the load; thdLoadData_RunWorkerCompleted is what
                // moves the wizard on.
                pgLoadingData.AllowNext = false;
                loadProgress.Reset();
                loadProgress.EditValue = 0;
                // Each forward pass from the chooser page reloads, so changing the mappings and
                // coming back rebuilds Items.
                thdLoadData.RunWorkerAsync();
            }
            if ((e.PrevPage == pgViewData) && e.Direction == Direction.Backward)
            {
                // Going back from the preview skips the loading page and returns to the chooser.
                e.Page = pgColumnChooser;
            }
            if ((e.PrevPage == pgViewData) && e.Direction == Direction.Forward)
            {
                pgSavingData.AllowBack = false;
                pgSavingData.AllowNext = false;
                // Navigation is locked here too, and thdSaveData_RunWorkerCompleted advances to
                // the completion page.
                thdSaveData.RunWorkerAsync();
            }


            if (e.Page == pgCompletion)
            {
                // Once saving is done, the user cannot step back into the saving page.
                pgCompletion.AllowBack = false;

            }
            // The back button is labelled with the title of the page being left.
            this.wizardControl1.PreviousText = e.PrevPage.Text;
        }
    }
}
