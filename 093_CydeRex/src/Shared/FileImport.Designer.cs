#region Using Directives

using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using CydeRex.ImportLib;
using CydeRex.Shared.Args;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Path = System.IO.Path;

#endregion

namespace CydeRex.Shared
{
    public partial class FileImport : PluginModule
    {
        /// <summary>
        /// Designer-built layout for the five import tabs. The SIL tab's Yes/No combos all default
        /// to "Yes", and the Deletes combo starts disabled. Excel file lists sort newest first by
        /// LastWriteTime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.riButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.riComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.formatFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.msgsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.summaryGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.importFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.fmtTabPages = new DevExpress.XtraTab.XtraTabControl();
            this.tpSnSil = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.leWovBatchType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWovPrefix = new DevExpress.XtraEditors.TextEdit();
            this.cbeWov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.leBovBatchType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBovPrefix = new DevExpress.XtraEditors.TextEdit();
            this.cbeBov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lePriceFreezeBatchType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPriceFreezePrefix = new DevExpress.XtraEditors.TextEdit();
            this.cbePriceFreeze = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbReplaceRegularRetail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbLinkNewSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.hostRegRetailDescrPrefix = new DevExpress.XtraEditors.TextEdit();
            this.privaNoTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.archivePrivaNoSilBtn = new DevExpress.XtraEditors.SimpleButton();
            this.browseSnSilButtton = new DevExpress.XtraEditors.SimpleButton();
            this.privaNoPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.importPrivaNoSilBtn = new DevExpress.XtraEditors.SimpleButton();
            this.hostPromotionalRetailBatchTypeId = new DevExpress.XtraEditors.LookUpEdit();
            this.hostAdRetailBatchTypeId = new DevExpress.XtraEditors.LookUpEdit();
            this.hostRegRetailBatchTypeId = new DevExpress.XtraEditors.LookUpEdit();
            this.hostPromotionalRetailDescrPrefix = new DevExpress.XtraEditors.TextEdit();
            this.hostAdRetailDescrPrefix = new DevExpress.XtraEditors.TextEdit();
            this.hostCstDescrPrefix = new DevExpress.XtraEditors.TextEdit();
            this.hostAllowDescrPrefix = new DevExpress.XtraEditors.TextEdit();
            this.hostPromotionalRetailAdditions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostAdRetailAdditions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostRegRetailAdditions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostAllowDeletes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostAllowAdditions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostCstAdditions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostItemChanges = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostItemAdditions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hostSupplierLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.tpSnNonSil = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.snNonSilDoPriceChanges = new DevExpress.XtraEditors.ComboBoxEdit();
            this.privaNoNonSilTreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.archivePrivaNoNonSilBtn = new DevExpress.XtraEditors.SimpleButton();
            this.browseSnNonSilButtton = new DevExpress.XtraEditors.SimpleButton();
            this.privaNoNonSilPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.importPrivaNoNonSilBtn = new DevExpress.XtraEditors.SimpleButton();
            this.tpExcel = new DevExpress.XtraTab.XtraTabPage();
            this.excelSplitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.excelFmtFileTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colXlFmtName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colXlFmtSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colXlFmtFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.excelFmtFileBrowseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.excelFmtFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.excelImportFileTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colXlImpName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colXlImpSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colXlImpFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.importExcelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.excelImportFileBrowseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.excelImportFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tpCsv = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.csvFmtFileTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colCsvFmtName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCsvFmtSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCsvFmtFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.csvFmtFileBrowseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.csvFmtFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.csvImportFileTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colCsvImpName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCsvImpSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCsvImpFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.importCsvBtn = new DevExpress.XtraEditors.SimpleButton();
            this.csvImportFileBrowseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.csvImportFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tpFixedWidth = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.fwFmtFileTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colFwFmtName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFwFmtSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFwFmtFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.fwFmtFileBrowseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.fwFmtFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fwImportFileTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colFwImpName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFwImpSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFwImpFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.importFwBtn = new DevExpress.XtraEditors.SimpleButton();
            this.fwImportFileBrowseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.fwImportFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.snSilFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.excelFmtBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.excelImportBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.csvFmtBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.csvImportBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.fwFmtBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.fwImportBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.snNonSilFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.colXlImpLastWriteTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riComboBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmtTabPages)).BeginInit();
            this.fmtTabPages.SuspendLayout();
            this.tpSnSil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leWovBatchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWovPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeWov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBovBatchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBovPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePriceFreezeBatchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceFreezePrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceFreeze.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReplaceRegularRetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLinkNewSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostRegRetailDescrPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.privaNoTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.privaNoPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPromotionalRetailBatchTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAdRetailBatchTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostRegRetailBatchTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPromotionalRetailDescrPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAdRetailDescrPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostCstDescrPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAllowDescrPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPromotionalRetailAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAdRetailAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostRegRetailAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAllowDeletes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAllowAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostCstAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostItemChanges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostItemAdditions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostSupplierLookup.Properties)).BeginInit();
            this.tpSnNonSil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.snNonSilDoPriceChanges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.privaNoNonSilTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.privaNoNonSilPathTextEdit.Properties)).BeginInit();
            this.tpExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelSplitContainerControl)).BeginInit();
            this.excelSplitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelFmtFileTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelFmtFileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelImportFileTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelImportFileTextEdit.Properties)).BeginInit();
            this.tpCsv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csvFmtFileTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csvFmtFileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.csvImportFileTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.csvImportFileTextEdit.Properties)).BeginInit();
            this.tpFixedWidth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwFmtFileTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwFmtFileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwImportFileTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fwImportFileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton});
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riButtonEdit,
            this.riComboBoxEdit,
            this.repositoryItemButtonEdit1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 757);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 726);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 726);
            // 
            // riButtonEdit
            // 
            this.riButtonEdit.AutoHeight = false;
            this.riButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riButtonEdit.Name = "riButtonEdit";
            this.riButtonEdit.NullText = "(Choose File)";
            // 
            // riComboBoxEdit
            // 
            this.riComboBoxEdit.AutoHeight = false;
            this.riComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riComboBoxEdit.Items.AddRange(new object[] {
            "CSV",
            "EXCEL",
            "FIXED"});
            this.riComboBoxEdit.Name = "riComboBoxEdit";
            this.riComboBoxEdit.NullText = "(Type)";
            this.riComboBoxEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // msgsGridHelper
            // 
            this.msgsGridHelper.CurrentLayoutName = null;
            this.msgsGridHelper.EmptyGridText = "No data to display";
            this.msgsGridHelper.FindPanelVisible = false;
            this.msgsGridHelper.NamedLayouts = null;
            this.msgsGridHelper.PrintLandscape = false;
            this.msgsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.msgsGridHelper.UserConfig = null;
            // 
            // summaryGridHelper
            // 
            this.summaryGridHelper.CurrentLayoutName = null;
            this.summaryGridHelper.EmptyGridText = "No data to display";
            this.summaryGridHelper.FindPanelVisible = false;
            this.summaryGridHelper.NamedLayouts = null;
            this.summaryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.summaryGridHelper.UserConfig = null;
            // 
            // fmtTabPages
            // 
            this.fmtTabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmtTabPages.Location = new System.Drawing.Point(0, 31);
            this.fmtTabPages.Name = "fmtTabPages";
            this.fmtTabPages.SelectedTabPage = this.tpSnSil;
            this.fmtTabPages.Size = new System.Drawing.Size(1024, 726);
            this.fmtTabPages.TabIndex = 0;
            this.fmtTabPages.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSnSil,
            this.tpSnNonSil,
            this.tpExcel,
            this.tpCsv,
            this.tpFixedWidth});
            this.fmtTabPages.TabStop = false;
            this.fmtTabPages.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.fmtTabPages_SelectedPageChanged);
            // 
            // tpSnSil
            // 
            this.tpSnSil.Controls.Add(this.labelControl27);
            this.tpSnSil.Controls.Add(this.labelControl28);
            this.tpSnSil.Controls.Add(this.labelControl29);
            this.tpSnSil.Controls.Add(this.leWovBatchType);
            this.tpSnSil.Controls.Add(this.txtWovPrefix);
            this.tpSnSil.Controls.Add(this.cbeWov);
            this.tpSnSil.Controls.Add(this.labelControl24);
            this.tpSnSil.Controls.Add(this.labelControl25);
            this.tpSnSil.Controls.Add(this.labelControl26);
            this.tpSnSil.Controls.Add(this.leBovBatchType);
            this.tpSnSil.Controls.Add(this.txtBovPrefix);
            this.tpSnSil.Controls.Add(this.cbeBov);
            this.tpSnSil.Controls.Add(this.labelControl21);
            this.tpSnSil.Controls.Add(this.labelControl22);
            this.tpSnSil.Controls.Add(this.labelControl23);
            this.tpSnSil.Controls.Add(this.lePriceFreezeBatchType);
            this.tpSnSil.Controls.Add(this.txtPriceFreezePrefix);
            this.tpSnSil.Controls.Add(this.cbePriceFreeze);
            this.tpSnSil.Controls.Add(this.cbReplaceRegularRetail);
            this.tpSnSil.Controls.Add(this.cbLinkNewSupplier);
            this.tpSnSil.Controls.Add(this.labelControl20);
            this.tpSnSil.Controls.Add(this.labelControl18);
            this.tpSnSil.Controls.Add(this.labelControl19);
            this.tpSnSil.Controls.Add(this.labelControl16);
            this.tpSnSil.Controls.Add(this.labelControl17);
            this.tpSnSil.Controls.Add(this.labelControl14);
            this.tpSnSil.Controls.Add(this.labelControl15);
            this.tpSnSil.Controls.Add(this.labelControl12);
            this.tpSnSil.Controls.Add(this.labelControl13);
            this.tpSnSil.Controls.Add(this.labelControl10);
            this.tpSnSil.Controls.Add(this.labelControl11);
            this.tpSnSil.Controls.Add(this.labelControl8);
            this.tpSnSil.Controls.Add(this.labelControl9);
            this.tpSnSil.Controls.Add(this.labelControl6);
            this.tpSnSil.Controls.Add(this.labelControl7);
            this.tpSnSil.Controls.Add(this.labelControl4);
            this.tpSnSil.Controls.Add(this.labelControl5);
            this.tpSnSil.Controls.Add(this.labelControl3);
            this.tpSnSil.Controls.Add(this.labelControl2);
            this.tpSnSil.Controls.Add(this.hostRegRetailDescrPrefix);
            this.tpSnSil.Controls.Add(this.privaNoTreeList);
            this.tpSnSil.Controls.Add(this.panelControl1);
            this.tpSnSil.Controls.Add(this.hostPromotionalRetailBatchTypeId);
            this.tpSnSil.Controls.Add(this.hostAdRetailBatchTypeId);
            this.tpSnSil.Controls.Add(this.hostRegRetailBatchTypeId);
            this.tpSnSil.Controls.Add(this.hostPromotionalRetailDescrPrefix);
            this.tpSnSil.Controls.Add(this.hostAdRetailDescrPrefix);
            this.tpSnSil.Controls.Add(this.hostCstDescrPrefix);
            this.tpSnSil.Controls.Add(this.hostAllowDescrPrefix);
            this.tpSnSil.Controls.Add(this.hostPromotionalRetailAdditions);
            this.tpSnSil.Controls.Add(this.hostAdRetailAdditions);
            this.tpSnSil.Controls.Add(this.hostRegRetailAdditions);
            this.tpSnSil.Controls.Add(this.hostAllowDeletes);
            this.tpSnSil.Controls.Add(this.hostAllowAdditions);
            this.tpSnSil.Controls.Add(this.hostCstAdditions);
            this.tpSnSil.Controls.Add(this.hostItemChanges);
            this.tpSnSil.Controls.Add(this.hostItemAdditions);
            this.tpSnSil.Controls.Add(this.hostSupplierLookup);
            this.tpSnSil.Name = "tpSnSil";
            this.tpSnSil.Size = new System.Drawing.Size(1018, 698);
            this.tpSnSil.Text = "ZaltevelNash SIL";
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(634, 485);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(119, 20);
            this.labelControl27.TabIndex = 54;
            this.labelControl27.Text = "Price Batch Type";
            // 
            // labelControl28
            // 
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Location = new System.Drawing.Point(634, 459);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(119, 20);
            this.labelControl28.TabIndex = 53;
            this.labelControl28.Text = "Price Batch Prefix";
            // 
            // labelControl29
            // 
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(634, 433);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(119, 20);
            this.labelControl29.TabIndex = 52;
            this.labelControl29.Text = "WOV HOST AD";
            // 
            // leWovBatchType
            // 
            this.leWovBatchType.Location = new System.Drawing.Point(759, 485);
            this.leWovBatchType.MenuManager = this.barManager1;
            this.leWovBatchType.Name = "leWovBatchType";
            this.leWovBatchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leWovBatchType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leWovBatchType.Properties.DisplayMember = "TypeName";
            this.leWovBatchType.Properties.NullText = "(Choose Batch Type)";
            this.leWovBatchType.Properties.ValueMember = "ProductBatchTypeId";
            this.leWovBatchType.Size = new System.Drawing.Size(143, 20);
            this.leWovBatchType.TabIndex = 27;
            // 
            // txtWovPrefix
            // 
            this.txtWovPrefix.Location = new System.Drawing.Point(759, 459);
            this.txtWovPrefix.MenuManager = this.barManager1;
            this.txtWovPrefix.Name = "txtWovPrefix";
            this.txtWovPrefix.Size = new System.Drawing.Size(143, 20);
            this.txtWovPrefix.TabIndex = 26;
            // 
            // cbeWov
            // 
            this.cbeWov.EditValue = "Yes";
            this.cbeWov.Location = new System.Drawing.Point(759, 433);
            this.cbeWov.MenuManager = this.barManager1;
            this.cbeWov.Name = "cbeWov";
            this.cbeWov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeWov.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbeWov.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeWov.Size = new System.Drawing.Size(143, 20);
            this.cbeWov.TabIndex = 25;
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(634, 390);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(119, 20);
            this.labelControl24.TabIndex = 48;
            this.labelControl24.Text = "Price Batch Type";
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(634, 364);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(119, 20);
            this.labelControl25.TabIndex = 46;
            this.labelControl25.Text = "Price Batch Prefix";
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(634, 338);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(119, 20);
            this.labelControl26.TabIndex = 44;
            this.labelControl26.Text = "BOV HOST AD";
            // 
            // leBovBatchType
            // 
            this.leBovBatchType.Location = new System.Drawing.Point(759, 390);
            this.leBovBatchType.MenuManager = this.barManager1;
            this.leBovBatchType.Name = "leBovBatchType";
            this.leBovBatchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leBovBatchType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leBovBatchType.Properties.DisplayMember = "TypeName";
            this.leBovBatchType.Properties.NullText = "(Choose Batch Type)";
            this.leBovBatchType.Properties.ValueMember = "ProductBatchTypeId";
            this.leBovBatchType.Size = new System.Drawing.Size(143, 20);
            this.leBovBatchType.TabIndex = 24;
            // 
            // txtBovPrefix
            // 
            this.txtBovPrefix.Location = new System.Drawing.Point(759, 364);
            this.txtBovPrefix.MenuManager = this.barManager1;
            this.txtBovPrefix.Name = "txtBovPrefix";
            this.txtBovPrefix.Size = new System.Drawing.Size(143, 20);
            this.txtBovPrefix.TabIndex = 23;
            // 
            // cbeBov
            // 
            this.cbeBov.EditValue = "Yes";
            this.cbeBov.Location = new System.Drawing.Point(759, 338);
            this.cbeBov.MenuManager = this.barManager1;
            this.cbeBov.Name = "cbeBov";
            this.cbeBov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBov.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbeBov.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBov.Size = new System.Drawing.Size(143, 20);
            this.cbeBov.TabIndex = 22;
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(634, 292);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(119, 20);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "Price Batch Type";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(634, 266);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(119, 20);
            this.labelControl22.TabIndex = 40;
            this.labelControl22.Text = "Price Batch Prefix";
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(634, 240);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(119, 20);
            this.labelControl23.TabIndex = 38;
            this.labelControl23.Text = "PRICE FREEZE AD";
            // 
            // lePriceFreezeBatchType
            // 
            this.lePriceFreezeBatchType.Location = new System.Drawing.Point(759, 292);
            this.lePriceFreezeBatchType.MenuManager = this.barManager1;
            this.lePriceFreezeBatchType.Name = "lePriceFreezeBatchType";
            this.lePriceFreezeBatchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lePriceFreezeBatchType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lePriceFreezeBatchType.Properties.DisplayMember = "TypeName";
            this.lePriceFreezeBatchType.Properties.NullText = "(Choose Batch Type)";
            this.lePriceFreezeBatchType.Properties.ValueMember = "ProductBatchTypeId";
            this.lePriceFreezeBatchType.Size = new System.Drawing.Size(143, 20);
            this.lePriceFreezeBatchType.TabIndex = 21;
            // 
            // txtPriceFreezePrefix
            // 
            this.txtPriceFreezePrefix.Location = new System.Drawing.Point(759, 266);
            this.txtPriceFreezePrefix.MenuManager = this.barManager1;
            this.txtPriceFreezePrefix.Name = "txtPriceFreezePrefix";
            this.txtPriceFreezePrefix.Size = new System.Drawing.Size(143, 20);
            this.txtPriceFreezePrefix.TabIndex = 20;
            // 
            // cbePriceFreeze
            // 
            this.cbePriceFreeze.EditValue = "Yes";
            this.cbePriceFreeze.Location = new System.Drawing.Point(759, 240);
            this.cbePriceFreeze.MenuManager = this.barManager1;
            this.cbePriceFreeze.Name = "cbePriceFreeze";
            this.cbePriceFreeze.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceFreeze.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbePriceFreeze.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePriceFreeze.Size = new System.Drawing.Size(143, 20);
            this.cbePriceFreeze.TabIndex = 19;
            // 
            // cbReplaceRegularRetail
            // 
            this.cbReplaceRegularRetail.EditValue = "Yes";
            this.cbReplaceRegularRetail.Location = new System.Drawing.Point(486, 133);
            this.cbReplaceRegularRetail.MenuManager = this.barManager1;
            this.cbReplaceRegularRetail.Name = "cbReplaceRegularRetail";
            this.cbReplaceRegularRetail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReplaceRegularRetail.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbReplaceRegularRetail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbReplaceRegularRetail.Size = new System.Drawing.Size(126, 20);
            this.cbReplaceRegularRetail.TabIndex = 3;
            // 
            // cbLinkNewSupplier
            // 
            this.cbLinkNewSupplier.EditValue = "Yes";
            this.cbLinkNewSupplier.Location = new System.Drawing.Point(486, 107);
            this.cbLinkNewSupplier.MenuManager = this.barManager1;
            this.cbLinkNewSupplier.Name = "cbLinkNewSupplier";
            this.cbLinkNewSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLinkNewSupplier.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbLinkNewSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLinkNewSupplier.Size = new System.Drawing.Size(126, 20);
            this.cbLinkNewSupplier.TabIndex = 2;
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(371, 130);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(109, 20);
            this.labelControl20.TabIndex = 6;
            this.labelControl20.Text = "Replace regular retail";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(371, 104);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(109, 20);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "Link new supplier";
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(634, 199);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(119, 20);
            this.labelControl19.TabIndex = 36;
            this.labelControl19.Text = "Price Batch Type";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(634, 173);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(119, 20);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "Price Batch Prefix";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(634, 99);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(119, 20);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "Ad Batch Type";
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(634, 75);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(119, 20);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "Ad Batch Prefix";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(361, 458);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(119, 20);
            this.labelControl15.TabIndex = 24;
            this.labelControl15.Text = "Reg Retail Batch Type";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(361, 432);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(119, 20);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Reg Retail Batch Prefix";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(357, 263);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(123, 20);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "Cost Batch Prefix";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(357, 341);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(123, 20);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "Allowance Batch Prefix";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(634, 147);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(119, 20);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Text = "TRP HOST";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(634, 49);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(119, 20);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "WEEKLY HOST AD";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(361, 406);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(119, 20);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "RETAIL HOST";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(357, 367);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(123, 20);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Deletes";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(357, 318);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(123, 20);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "ALLOW";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(357, 240);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(123, 20);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "FCOST";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(357, 185);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(123, 20);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "PRODUCT CHANGE";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(357, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(123, 20);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "PRODUCT ADD";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(357, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Supplier";
            // 
            // hostRegRetailDescrPrefix
            // 
            this.hostRegRetailDescrPrefix.Location = new System.Drawing.Point(486, 432);
            this.hostRegRetailDescrPrefix.MenuManager = this.barManager1;
            this.hostRegRetailDescrPrefix.Name = "hostRegRetailDescrPrefix";
            this.hostRegRetailDescrPrefix.Size = new System.Drawing.Size(126, 20);
            this.hostRegRetailDescrPrefix.TabIndex = 11;
            // 
            // privaNoTreeList
            // 
            this.privaNoTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colSize,
            this.colFullName});
            this.privaNoTreeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.privaNoTreeList.Location = new System.Drawing.Point(0, 34);
            this.privaNoTreeList.Name = "privaNoTreeList";
            this.privaNoTreeList.OptionsBehavior.Editable = false;
            this.privaNoTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.privaNoTreeList.Size = new System.Drawing.Size(347, 664);
            this.privaNoTreeList.TabIndex = 0;
            this.privaNoTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.privaNoTreeList_CustomDrawNodeCell);
            this.privaNoTreeList.DoubleClick += new System.EventHandler(this.privaNoTreeList_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 226;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size(Bytes)";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 1;
            this.colSize.Width = 103;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "FullName";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.archivePrivaNoSilBtn);
            this.panelControl1.Controls.Add(this.browseSnSilButtton);
            this.panelControl1.Controls.Add(this.privaNoPathTextEdit);
            this.panelControl1.Controls.Add(this.importPrivaNoSilBtn);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1018, 34);
            this.panelControl1.TabIndex = 23;
            // 
            // archivePrivaNoSilBtn
            // 
            this.archivePrivaNoSilBtn.Location = new System.Drawing.Point(455, 4);
            this.archivePrivaNoSilBtn.Name = "archivePrivaNoSilBtn";
            this.archivePrivaNoSilBtn.Size = new System.Drawing.Size(92, 23);
            this.archivePrivaNoSilBtn.TabIndex = 3;
            this.archivePrivaNoSilBtn.TabStop = false;
            this.archivePrivaNoSilBtn.Text = "Archive";
            this.archivePrivaNoSilBtn.Click += new System.EventHandler(this.archivePrivaNoSilBtn_Click);
            // 
            // browseSnSilButtton
            // 
            this.browseSnSilButtton.Location = new System.Drawing.Point(262, 5);
            this.browseSnSilButtton.Name = "browseSnSilButtton";
            this.browseSnSilButtton.Size = new System.Drawing.Size(75, 23);
            this.browseSnSilButtton.TabIndex = 2;
            this.browseSnSilButtton.TabStop = false;
            this.browseSnSilButtton.Text = "Browse";
            this.browseSnSilButtton.Click += new System.EventHandler(this.browseSnSilButtton_Click);
            // 
            // privaNoPathTextEdit
            // 
            this.privaNoPathTextEdit.Location = new System.Drawing.Point(5, 7);
            this.privaNoPathTextEdit.MenuManager = this.barManager1;
            this.privaNoPathTextEdit.Name = "privaNoPathTextEdit";
            this.privaNoPathTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.privaNoPathTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.privaNoPathTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.privaNoPathTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.privaNoPathTextEdit.Properties.ReadOnly = true;
            this.privaNoPathTextEdit.Size = new System.Drawing.Size(251, 20);
            this.privaNoPathTextEdit.TabIndex = 1;
            this.privaNoPathTextEdit.TabStop = false;
            // 
            // importPrivaNoSilBtn
            // 
            this.importPrivaNoSilBtn.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play;
            this.importPrivaNoSilBtn.Location = new System.Drawing.Point(357, 4);
            this.importPrivaNoSilBtn.Name = "importPrivaNoSilBtn";
            this.importPrivaNoSilBtn.Size = new System.Drawing.Size(92, 23);
            this.importPrivaNoSilBtn.TabIndex = 22;
            this.importPrivaNoSilBtn.TabStop = false;
            this.importPrivaNoSilBtn.Text = "Import";
            this.importPrivaNoSilBtn.Click += new System.EventHandler(this.importPrivaNoSilBtn_Click);
            // 
            // hostPromotionalRetailBatchTypeId
            // 
            this.hostPromotionalRetailBatchTypeId.Location = new System.Drawing.Point(759, 199);
            this.hostPromotionalRetailBatchTypeId.MenuManager = this.barManager1;
            this.hostPromotionalRetailBatchTypeId.Name = "hostPromotionalRetailBatchTypeId";
            this.hostPromotionalRetailBatchTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostPromotionalRetailBatchTypeId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.hostPromotionalRetailBatchTypeId.Properties.DisplayMember = "TypeName";
            this.hostPromotionalRetailBatchTypeId.Properties.NullText = "(Choose Batch Type)";
            this.hostPromotionalRetailBatchTypeId.Properties.ValueMember = "ProductBatchTypeId";
            this.hostPromotionalRetailBatchTypeId.Size = new System.Drawing.Size(143, 20);
            this.hostPromotionalRetailBatchTypeId.TabIndex = 18;
            // 
            // hostAdRetailBatchTypeId
            // 
            this.hostAdRetailBatchTypeId.Location = new System.Drawing.Point(759, 101);
            this.hostAdRetailBatchTypeId.MenuManager = this.barManager1;
            this.hostAdRetailBatchTypeId.Name = "hostAdRetailBatchTypeId";
            this.hostAdRetailBatchTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostAdRetailBatchTypeId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.hostAdRetailBatchTypeId.Properties.DisplayMember = "TypeName";
            this.hostAdRetailBatchTypeId.Properties.NullText = "(Choose Batch Type)";
            this.hostAdRetailBatchTypeId.Properties.ValueMember = "ProductBatchTypeId";
            this.hostAdRetailBatchTypeId.Size = new System.Drawing.Size(143, 20);
            this.hostAdRetailBatchTypeId.TabIndex = 15;
            // 
            // hostRegRetailBatchTypeId
            // 
            this.hostRegRetailBatchTypeId.Location = new System.Drawing.Point(486, 458);
            this.hostRegRetailBatchTypeId.MenuManager = this.barManager1;
            this.hostRegRetailBatchTypeId.Name = "hostRegRetailBatchTypeId";
            this.hostRegRetailBatchTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostRegRetailBatchTypeId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", "Type", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName", "Group", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.hostRegRetailBatchTypeId.Properties.DisplayMember = "TypeName";
            this.hostRegRetailBatchTypeId.Properties.NullText = "(Choose Batch Type)";
            this.hostRegRetailBatchTypeId.Properties.ValueMember = "ProductBatchTypeId";
            this.hostRegRetailBatchTypeId.Size = new System.Drawing.Size(126, 20);
            this.hostRegRetailBatchTypeId.TabIndex = 12;
            // 
            // hostPromotionalRetailDescrPrefix
            // 
            this.hostPromotionalRetailDescrPrefix.Location = new System.Drawing.Point(759, 173);
            this.hostPromotionalRetailDescrPrefix.MenuManager = this.barManager1;
            this.hostPromotionalRetailDescrPrefix.Name = "hostPromotionalRetailDescrPrefix";
            this.hostPromotionalRetailDescrPrefix.Size = new System.Drawing.Size(143, 20);
            this.hostPromotionalRetailDescrPrefix.TabIndex = 17;
            // 
            // hostAdRetailDescrPrefix
            // 
            this.hostAdRetailDescrPrefix.Location = new System.Drawing.Point(759, 75);
            this.hostAdRetailDescrPrefix.MenuManager = this.barManager1;
            this.hostAdRetailDescrPrefix.Name = "hostAdRetailDescrPrefix";
            this.hostAdRetailDescrPrefix.Size = new System.Drawing.Size(143, 20);
            this.hostAdRetailDescrPrefix.TabIndex = 14;
            // 
            // hostCstDescrPrefix
            // 
            this.hostCstDescrPrefix.Location = new System.Drawing.Point(486, 263);
            this.hostCstDescrPrefix.MenuManager = this.barManager1;
            this.hostCstDescrPrefix.Name = "hostCstDescrPrefix";
            this.hostCstDescrPrefix.Size = new System.Drawing.Size(126, 20);
            this.hostCstDescrPrefix.TabIndex = 6;
            // 
            // hostAllowDescrPrefix
            // 
            this.hostAllowDescrPrefix.Location = new System.Drawing.Point(486, 341);
            this.hostAllowDescrPrefix.MenuManager = this.barManager1;
            this.hostAllowDescrPrefix.Name = "hostAllowDescrPrefix";
            this.hostAllowDescrPrefix.Size = new System.Drawing.Size(126, 20);
            this.hostAllowDescrPrefix.TabIndex = 8;
            // 
            // hostPromotionalRetailAdditions
            // 
            this.hostPromotionalRetailAdditions.EditValue = "Yes";
            this.hostPromotionalRetailAdditions.Location = new System.Drawing.Point(759, 147);
            this.hostPromotionalRetailAdditions.MenuManager = this.barManager1;
            this.hostPromotionalRetailAdditions.Name = "hostPromotionalRetailAdditions";
            this.hostPromotionalRetailAdditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostPromotionalRetailAdditions.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostPromotionalRetailAdditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostPromotionalRetailAdditions.Size = new System.Drawing.Size(143, 20);
            this.hostPromotionalRetailAdditions.TabIndex = 16;
            // 
            // hostAdRetailAdditions
            // 
            this.hostAdRetailAdditions.EditValue = "Yes";
            this.hostAdRetailAdditions.Location = new System.Drawing.Point(759, 49);
            this.hostAdRetailAdditions.MenuManager = this.barManager1;
            this.hostAdRetailAdditions.Name = "hostAdRetailAdditions";
            this.hostAdRetailAdditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostAdRetailAdditions.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostAdRetailAdditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostAdRetailAdditions.Size = new System.Drawing.Size(143, 20);
            this.hostAdRetailAdditions.TabIndex = 13;
            // 
            // hostRegRetailAdditions
            // 
            this.hostRegRetailAdditions.EditValue = "Yes";
            this.hostRegRetailAdditions.Location = new System.Drawing.Point(486, 406);
            this.hostRegRetailAdditions.MenuManager = this.barManager1;
            this.hostRegRetailAdditions.Name = "hostRegRetailAdditions";
            this.hostRegRetailAdditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostRegRetailAdditions.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostRegRetailAdditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostRegRetailAdditions.Size = new System.Drawing.Size(126, 20);
            this.hostRegRetailAdditions.TabIndex = 10;
            // 
            // hostAllowDeletes
            // 
            this.hostAllowDeletes.EditValue = "Yes";
            this.hostAllowDeletes.Enabled = false;
            this.hostAllowDeletes.Location = new System.Drawing.Point(486, 367);
            this.hostAllowDeletes.MenuManager = this.barManager1;
            this.hostAllowDeletes.Name = "hostAllowDeletes";
            this.hostAllowDeletes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostAllowDeletes.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostAllowDeletes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostAllowDeletes.Size = new System.Drawing.Size(126, 20);
            this.hostAllowDeletes.TabIndex = 9;
            // 
            // hostAllowAdditions
            // 
            this.hostAllowAdditions.EditValue = "Yes";
            this.hostAllowAdditions.Location = new System.Drawing.Point(486, 315);
            this.hostAllowAdditions.MenuManager = this.barManager1;
            this.hostAllowAdditions.Name = "hostAllowAdditions";
            this.hostAllowAdditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostAllowAdditions.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostAllowAdditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostAllowAdditions.Size = new System.Drawing.Size(126, 20);
            this.hostAllowAdditions.TabIndex = 7;
            this.hostAllowAdditions.SelectedIndexChanged += new System.EventHandler(this.hostAllowAdditions_SelectedIndexChanged);
            // 
            // hostCstAdditions
            // 
            this.hostCstAdditions.EditValue = "Yes";
            this.hostCstAdditions.Location = new System.Drawing.Point(486, 237);
            this.hostCstAdditions.MenuManager = this.barManager1;
            this.hostCstAdditions.Name = "hostCstAdditions";
            this.hostCstAdditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostCstAdditions.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostCstAdditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostCstAdditions.Size = new System.Drawing.Size(126, 20);
            this.hostCstAdditions.TabIndex = 5;
            // 
            // hostItemChanges
            // 
            this.hostItemChanges.EditValue = "Yes";
            this.hostItemChanges.Location = new System.Drawing.Point(486, 185);
            this.hostItemChanges.MenuManager = this.barManager1;
            this.hostItemChanges.Name = "hostItemChanges";
            this.hostItemChanges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostItemChanges.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostItemChanges.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostItemChanges.Size = new System.Drawing.Size(126, 20);
            this.hostItemChanges.TabIndex = 4;
            // 
            // hostItemAdditions
            // 
            this.hostItemAdditions.EditValue = "Yes";
            this.hostItemAdditions.Location = new System.Drawing.Point(486, 81);
            this.hostItemAdditions.MenuManager = this.barManager1;
            this.hostItemAdditions.Name = "hostItemAdditions";
            this.hostItemAdditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostItemAdditions.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.hostItemAdditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.hostItemAdditions.Size = new System.Drawing.Size(126, 20);
            this.hostItemAdditions.TabIndex = 1;
            // 
            // hostSupplierLookup
            // 
            this.hostSupplierLookup.Location = new System.Drawing.Point(486, 49);
            this.hostSupplierLookup.MenuManager = this.barManager1;
            this.hostSupplierLookup.Name = "hostSupplierLookup";
            this.hostSupplierLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.hostSupplierLookup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierIdInt", "Id", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.hostSupplierLookup.Properties.DisplayMember = "SupplierName";
            this.hostSupplierLookup.Properties.NullText = "(Choose Supplier)";
            this.hostSupplierLookup.Properties.ValueMember = "SupplierId";
            this.hostSupplierLookup.Size = new System.Drawing.Size(126, 20);
            this.hostSupplierLookup.TabIndex = 0;
            // 
            // tpSnNonSil
            // 
            this.tpSnNonSil.Controls.Add(this.labelControl1);
            this.tpSnNonSil.Controls.Add(this.snNonSilDoPriceChanges);
            this.tpSnNonSil.Controls.Add(this.privaNoNonSilTreeList);
            this.tpSnNonSil.Controls.Add(this.panelControl8);
            this.tpSnNonSil.Name = "tpSnNonSil";
            this.tpSnNonSil.Size = new System.Drawing.Size(1018, 698);
            this.tpSnNonSil.Text = "ZaltevelNash Non-SIL";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(477, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(128, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Do Reg Retail Changes";
            // 
            // snNonSilDoPriceChanges
            // 
            this.snNonSilDoPriceChanges.EditValue = "Yes";
            this.snNonSilDoPriceChanges.Location = new System.Drawing.Point(611, 66);
            this.snNonSilDoPriceChanges.MenuManager = this.barManager1;
            this.snNonSilDoPriceChanges.Name = "snNonSilDoPriceChanges";
            this.snNonSilDoPriceChanges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.snNonSilDoPriceChanges.Properties.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.snNonSilDoPriceChanges.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.snNonSilDoPriceChanges.Size = new System.Drawing.Size(190, 20);
            this.snNonSilDoPriceChanges.TabIndex = 27;
            // 
            // privaNoNonSilTreeList
            // 
            this.privaNoNonSilTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.privaNoNonSilTreeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.privaNoNonSilTreeList.Location = new System.Drawing.Point(0, 60);
            this.privaNoNonSilTreeList.Name = "privaNoNonSilTreeList";
            this.privaNoNonSilTreeList.OptionsBehavior.Editable = false;
            this.privaNoNonSilTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.privaNoNonSilTreeList.Size = new System.Drawing.Size(470, 638);
            this.privaNoNonSilTreeList.TabIndex = 24;
            this.privaNoNonSilTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.privaNoNonSilTreeList_CustomDrawNodeCell);
            this.privaNoNonSilTreeList.DoubleClick += new System.EventHandler(this.privaNoNonSilTreeList_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Name";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 350;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Size(Bytes)";
            this.treeListColumn2.FieldName = "Size";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 120;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "FullName";
            this.treeListColumn3.FieldName = "FullName";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.archivePrivaNoNonSilBtn);
            this.panelControl8.Controls.Add(this.browseSnNonSilButtton);
            this.panelControl8.Controls.Add(this.privaNoNonSilPathTextEdit);
            this.panelControl8.Controls.Add(this.importPrivaNoNonSilBtn);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1018, 60);
            this.panelControl8.TabIndex = 25;
            // 
            // archivePrivaNoNonSilBtn
            // 
            this.archivePrivaNoNonSilBtn.Location = new System.Drawing.Point(396, 31);
            this.archivePrivaNoNonSilBtn.Name = "archivePrivaNoNonSilBtn";
            this.archivePrivaNoNonSilBtn.Size = new System.Drawing.Size(75, 23);
            this.archivePrivaNoNonSilBtn.TabIndex = 3;
            this.archivePrivaNoNonSilBtn.Text = "Archive";
            this.archivePrivaNoNonSilBtn.Click += new System.EventHandler(this.archivePrivaNoNonSilBtn_Click);
            // 
            // browseSnNonSilButtton
            // 
            this.browseSnNonSilButtton.Location = new System.Drawing.Point(314, 31);
            this.browseSnNonSilButtton.Name = "browseSnNonSilButtton";
            this.browseSnNonSilButtton.Size = new System.Drawing.Size(75, 23);
            this.browseSnNonSilButtton.TabIndex = 2;
            this.browseSnNonSilButtton.Text = "Browse";
            this.browseSnNonSilButtton.Click += new System.EventHandler(this.browseSnNonSilButtton_Click);
            // 
            // privaNoNonSilPathTextEdit
            // 
            this.privaNoNonSilPathTextEdit.Enabled = false;
            this.privaNoNonSilPathTextEdit.Location = new System.Drawing.Point(5, 5);
            this.privaNoNonSilPathTextEdit.MenuManager = this.barManager1;
            this.privaNoNonSilPathTextEdit.Name = "privaNoNonSilPathTextEdit";
            this.privaNoNonSilPathTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.privaNoNonSilPathTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.privaNoNonSilPathTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.privaNoNonSilPathTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.privaNoNonSilPathTextEdit.Size = new System.Drawing.Size(466, 20);
            this.privaNoNonSilPathTextEdit.TabIndex = 1;
            this.privaNoNonSilPathTextEdit.TabStop = false;
            // 
            // importPrivaNoNonSilBtn
            // 
            this.importPrivaNoNonSilBtn.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play;
            this.importPrivaNoNonSilBtn.Location = new System.Drawing.Point(477, 4);
            this.importPrivaNoNonSilBtn.Name = "importPrivaNoNonSilBtn";
            this.importPrivaNoNonSilBtn.Size = new System.Drawing.Size(75, 50);
            this.importPrivaNoNonSilBtn.TabIndex = 22;
            this.importPrivaNoNonSilBtn.Text = "Import";
            this.importPrivaNoNonSilBtn.Click += new System.EventHandler(this.importPrivaNoNonSilBtn_Click);
            // 
            // tpExcel
            // 
            this.tpExcel.Controls.Add(this.excelSplitContainerControl);
            this.tpExcel.Name = "tpExcel";
            this.tpExcel.Size = new System.Drawing.Size(1018, 698);
            this.tpExcel.Text = "Excel";
            // 
            // excelSplitContainerControl
            // 
            this.excelSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excelSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.excelSplitContainerControl.Name = "excelSplitContainerControl";
            // 
            // excelSplitContainerControl.Panel1
            // 
            this.excelSplitContainerControl.Panel1.Controls.Add(this.excelFmtFileTreeList);
            this.excelSplitContainerControl.Panel1.Controls.Add(this.panelControl2);
            this.excelSplitContainerControl.Panel1.Text = "Panel1";
            // 
            // excelSplitContainerControl.Panel2
            // 
            this.excelSplitContainerControl.Panel2.Controls.Add(this.excelImportFileTreeList);
            this.excelSplitContainerControl.Panel2.Controls.Add(this.panelControl3);
            this.excelSplitContainerControl.Panel2.Text = "Panel2";
            this.excelSplitContainerControl.Size = new System.Drawing.Size(1018, 698);
            this.excelSplitContainerControl.SplitterPosition = 439;
            this.excelSplitContainerControl.TabIndex = 27;
            this.excelSplitContainerControl.Text = "splitContainerControl1";
            // 
            // excelFmtFileTreeList
            // 
            this.excelFmtFileTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colXlFmtName,
            this.colXlFmtSize,
            this.colXlFmtFullName,
            this.treeListColumn4});
            this.excelFmtFileTreeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.excelFmtFileTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excelFmtFileTreeList.Location = new System.Drawing.Point(0, 60);
            this.excelFmtFileTreeList.Name = "excelFmtFileTreeList";
            this.excelFmtFileTreeList.OptionsBehavior.Editable = false;
            this.excelFmtFileTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.excelFmtFileTreeList.Size = new System.Drawing.Size(439, 638);
            this.excelFmtFileTreeList.TabIndex = 25;
            this.excelFmtFileTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.excelFmtFileTreeList_CustomDrawNodeCell);
            // 
            // colXlFmtName
            // 
            this.colXlFmtName.Caption = "Name";
            this.colXlFmtName.FieldName = "Name";
            this.colXlFmtName.Name = "colXlFmtName";
            this.colXlFmtName.Visible = true;
            this.colXlFmtName.VisibleIndex = 0;
            this.colXlFmtName.Width = 207;
            // 
            // colXlFmtSize
            // 
            this.colXlFmtSize.Caption = "Size(Bytes)";
            this.colXlFmtSize.FieldName = "Size";
            this.colXlFmtSize.Name = "colXlFmtSize";
            this.colXlFmtSize.Visible = true;
            this.colXlFmtSize.VisibleIndex = 2;
            this.colXlFmtSize.Width = 96;
            // 
            // colXlFmtFullName
            // 
            this.colXlFmtFullName.Caption = "FullName";
            this.colXlFmtFullName.FieldName = "FullName";
            this.colXlFmtFullName.Name = "colXlFmtFullName";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Last Write Time";
            this.treeListColumn4.FieldName = "LastWriteTime";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 1;
            this.treeListColumn4.Width = 118;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.excelFmtFileBrowseBtn);
            this.panelControl2.Controls.Add(this.excelFmtFileTextEdit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(439, 60);
            this.panelControl2.TabIndex = 24;
            // 
            // excelFmtFileBrowseBtn
            // 
            this.excelFmtFileBrowseBtn.Location = new System.Drawing.Point(359, 30);
            this.excelFmtFileBrowseBtn.Name = "excelFmtFileBrowseBtn";
            this.excelFmtFileBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.excelFmtFileBrowseBtn.TabIndex = 2;
            this.excelFmtFileBrowseBtn.Text = "Browse";
            this.excelFmtFileBrowseBtn.Click += new System.EventHandler(this.excelFmtFileBrowseBtn_Click);
            // 
            // excelFmtFileTextEdit
            // 
            this.excelFmtFileTextEdit.Enabled = false;
            this.excelFmtFileTextEdit.Location = new System.Drawing.Point(5, 5);
            this.excelFmtFileTextEdit.MenuManager = this.barManager1;
            this.excelFmtFileTextEdit.Name = "excelFmtFileTextEdit";
            this.excelFmtFileTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.excelFmtFileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.excelFmtFileTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.excelFmtFileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.excelFmtFileTextEdit.Size = new System.Drawing.Size(429, 20);
            this.excelFmtFileTextEdit.TabIndex = 1;
            this.excelFmtFileTextEdit.TabStop = false;
            // 
            // excelImportFileTreeList
            // 
            this.excelImportFileTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colXlImpName,
            this.colXlImpSize,
            this.colXlImpFullName,
            this.colXlImpLastWriteTime});
            this.excelImportFileTreeList.Cursor = System.Windows.Forms.Cursors.Default;
            this.excelImportFileTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.excelImportFileTreeList.Location = new System.Drawing.Point(0, 60);
            this.excelImportFileTreeList.Name = "excelImportFileTreeList";
            this.excelImportFileTreeList.OptionsBehavior.Editable = false;
            this.excelImportFileTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.excelImportFileTreeList.Size = new System.Drawing.Size(574, 638);
            this.excelImportFileTreeList.TabIndex = 26;
            this.excelImportFileTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.excelImportFileTreeList_CustomDrawNodeCell);
            this.excelImportFileTreeList.DoubleClick += new System.EventHandler(this.excelImportFileTreeList_DoubleClick);
            // 
            // colXlImpName
            // 
            this.colXlImpName.Caption = "Name";
            this.colXlImpName.FieldName = "Name";
            this.colXlImpName.Name = "colXlImpName";
            this.colXlImpName.Visible = true;
            this.colXlImpName.VisibleIndex = 0;
            this.colXlImpName.Width = 228;
            // 
            // colXlImpSize
            // 
            this.colXlImpSize.Caption = "Size(Bytes)";
            this.colXlImpSize.FieldName = "Size";
            this.colXlImpSize.Name = "colXlImpSize";
            this.colXlImpSize.Visible = true;
            this.colXlImpSize.VisibleIndex = 2;
            this.colXlImpSize.Width = 185;
            // 
            // colXlImpFullName
            // 
            this.colXlImpFullName.Caption = "FullName";
            this.colXlImpFullName.FieldName = "FullName";
            this.colXlImpFullName.Name = "colXlImpFullName";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.importExcelBtn);
            this.panelControl3.Controls.Add(this.excelImportFileBrowseBtn);
            this.panelControl3.Controls.Add(this.excelImportFileTextEdit);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(574, 60);
            this.panelControl3.TabIndex = 27;
            // 
            // importExcelBtn
            // 
            this.importExcelBtn.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play;
            this.importExcelBtn.Location = new System.Drawing.Point(477, 3);
            this.importExcelBtn.Name = "importExcelBtn";
            this.importExcelBtn.Size = new System.Drawing.Size(75, 50);
            this.importExcelBtn.TabIndex = 28;
            this.importExcelBtn.Text = "Import";
            this.importExcelBtn.Click += new System.EventHandler(this.importExcelBtn_Click);
            // 
            // excelImportFileBrowseBtn
            // 
            this.excelImportFileBrowseBtn.Location = new System.Drawing.Point(396, 30);
            this.excelImportFileBrowseBtn.Name = "excelImportFileBrowseBtn";
            this.excelImportFileBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.excelImportFileBrowseBtn.TabIndex = 2;
            this.excelImportFileBrowseBtn.Text = "Browse";
            this.excelImportFileBrowseBtn.Click += new System.EventHandler(this.excelImportFileBrowseBtn_Click);
            // 
            // excelImportFileTextEdit
            // 
            this.excelImportFileTextEdit.Enabled = false;
            this.excelImportFileTextEdit.Location = new System.Drawing.Point(5, 5);
            this.excelImportFileTextEdit.MenuManager = this.barManager1;
            this.excelImportFileTextEdit.Name = "excelImportFileTextEdit";
            this.excelImportFileTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.excelImportFileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.excelImportFileTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.excelImportFileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.excelImportFileTextEdit.Size = new System.Drawing.Size(466, 20);
            this.excelImportFileTextEdit.TabIndex = 1;
            this.excelImportFileTextEdit.TabStop = false;
            // 
            // tpCsv
            // 
            this.tpCsv.Controls.Add(this.splitContainerControl1);
            this.tpCsv.Name = "tpCsv";
            this.tpCsv.Size = new System.Drawing.Size(1018, 698);
            this.tpCsv.Text = "CSV";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.csvFmtFileTreeList);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl4);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.csvImportFileTreeList);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl5);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1018, 698);
            this.splitContainerControl1.SplitterPosition = 439;
            this.splitContainerControl1.TabIndex = 28;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // csvFmtFileTreeList
            // 
            this.csvFmtFileTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCsvFmtName,
            this.colCsvFmtSize,
            this.colCsvFmtFullName});
            this.csvFmtFileTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.csvFmtFileTreeList.Location = new System.Drawing.Point(0, 60);
            this.csvFmtFileTreeList.Name = "csvFmtFileTreeList";
            this.csvFmtFileTreeList.OptionsBehavior.Editable = false;
            this.csvFmtFileTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.csvFmtFileTreeList.Size = new System.Drawing.Size(439, 638);
            this.csvFmtFileTreeList.TabIndex = 25;
            this.csvFmtFileTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.csvFmtFileTreeList_CustomDrawNodeCell);
            // 
            // colCsvFmtName
            // 
            this.colCsvFmtName.Caption = "Name";
            this.colCsvFmtName.FieldName = "Name";
            this.colCsvFmtName.Name = "colCsvFmtName";
            this.colCsvFmtName.Visible = true;
            this.colCsvFmtName.VisibleIndex = 0;
            this.colCsvFmtName.Width = 350;
            // 
            // colCsvFmtSize
            // 
            this.colCsvFmtSize.Caption = "Size(Bytes)";
            this.colCsvFmtSize.FieldName = "Size";
            this.colCsvFmtSize.Name = "colCsvFmtSize";
            this.colCsvFmtSize.Visible = true;
            this.colCsvFmtSize.VisibleIndex = 1;
            this.colCsvFmtSize.Width = 120;
            // 
            // colCsvFmtFullName
            // 
            this.colCsvFmtFullName.Caption = "FullName";
            this.colCsvFmtFullName.FieldName = "FullName";
            this.colCsvFmtFullName.Name = "colCsvFmtFullName";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.csvFmtFileBrowseBtn);
            this.panelControl4.Controls.Add(this.csvFmtFileTextEdit);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(439, 60);
            this.panelControl4.TabIndex = 24;
            // 
            // csvFmtFileBrowseBtn
            // 
            this.csvFmtFileBrowseBtn.Location = new System.Drawing.Point(359, 30);
            this.csvFmtFileBrowseBtn.Name = "csvFmtFileBrowseBtn";
            this.csvFmtFileBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.csvFmtFileBrowseBtn.TabIndex = 2;
            this.csvFmtFileBrowseBtn.Text = "Browse";
            this.csvFmtFileBrowseBtn.Click += new System.EventHandler(this.csvFmtFileBrowseBtn_Click);
            // 
            // csvFmtFileTextEdit
            // 
            this.csvFmtFileTextEdit.Enabled = false;
            this.csvFmtFileTextEdit.Location = new System.Drawing.Point(5, 5);
            this.csvFmtFileTextEdit.MenuManager = this.barManager1;
            this.csvFmtFileTextEdit.Name = "csvFmtFileTextEdit";
            this.csvFmtFileTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.csvFmtFileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.csvFmtFileTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.csvFmtFileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.csvFmtFileTextEdit.Size = new System.Drawing.Size(429, 20);
            this.csvFmtFileTextEdit.TabIndex = 1;
            this.csvFmtFileTextEdit.TabStop = false;
            // 
            // csvImportFileTreeList
            // 
            this.csvImportFileTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCsvImpName,
            this.colCsvImpSize,
            this.colCsvImpFullName});
            this.csvImportFileTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.csvImportFileTreeList.Location = new System.Drawing.Point(0, 60);
            this.csvImportFileTreeList.Name = "csvImportFileTreeList";
            this.csvImportFileTreeList.OptionsBehavior.Editable = false;
            this.csvImportFileTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.csvImportFileTreeList.Size = new System.Drawing.Size(574, 638);
            this.csvImportFileTreeList.TabIndex = 26;
            this.csvImportFileTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.csvImportFileTreeList_CustomDrawNodeCell);
            this.csvImportFileTreeList.DoubleClick += new System.EventHandler(this.csvImportFileTreeList_DoubleClick);
            // 
            // colCsvImpName
            // 
            this.colCsvImpName.Caption = "Name";
            this.colCsvImpName.FieldName = "Name";
            this.colCsvImpName.Name = "colCsvImpName";
            this.colCsvImpName.Visible = true;
            this.colCsvImpName.VisibleIndex = 0;
            this.colCsvImpName.Width = 350;
            // 
            // colCsvImpSize
            // 
            this.colCsvImpSize.Caption = "Size(Bytes)";
            this.colCsvImpSize.FieldName = "Size";
            this.colCsvImpSize.Name = "colCsvImpSize";
            this.colCsvImpSize.Visible = true;
            this.colCsvImpSize.VisibleIndex = 1;
            this.colCsvImpSize.Width = 120;
            // 
            // colCsvImpFullName
            // 
            this.colCsvImpFullName.Caption = "FullName";
            this.colCsvImpFullName.FieldName = "FullName";
            this.colCsvImpFullName.Name = "colCsvImpFullName";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.importCsvBtn);
            this.panelControl5.Controls.Add(this.csvImportFileBrowseBtn);
            this.panelControl5.Controls.Add(this.csvImportFileTextEdit);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(574, 60);
            this.panelControl5.TabIndex = 27;
            // 
            // importCsvBtn
            // 
            this.importCsvBtn.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play;
            this.importCsvBtn.Location = new System.Drawing.Point(477, 3);
            this.importCsvBtn.Name = "importCsvBtn";
            this.importCsvBtn.Size = new System.Drawing.Size(75, 50);
            this.importCsvBtn.TabIndex = 28;
            this.importCsvBtn.Text = "Import";
            this.importCsvBtn.Click += new System.EventHandler(this.importCsvBtn_Click);
            // 
            // csvImportFileBrowseBtn
            // 
            this.csvImportFileBrowseBtn.Location = new System.Drawing.Point(396, 30);
            this.csvImportFileBrowseBtn.Name = "csvImportFileBrowseBtn";
            this.csvImportFileBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.csvImportFileBrowseBtn.TabIndex = 2;
            this.csvImportFileBrowseBtn.Text = "Browse";
            this.csvImportFileBrowseBtn.Click += new System.EventHandler(this.csvImportFileBrowseBtn_Click);
            // 
            // csvImportFileTextEdit
            // 
            this.csvImportFileTextEdit.Enabled = false;
            this.csvImportFileTextEdit.Location = new System.Drawing.Point(5, 5);
            this.csvImportFileTextEdit.MenuManager = this.barManager1;
            this.csvImportFileTextEdit.Name = "csvImportFileTextEdit";
            this.csvImportFileTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.csvImportFileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.csvImportFileTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.csvImportFileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.csvImportFileTextEdit.Size = new System.Drawing.Size(466, 20);
            this.csvImportFileTextEdit.TabIndex = 1;
            this.csvImportFileTextEdit.TabStop = false;
            // 
            // tpFixedWidth
            // 
            this.tpFixedWidth.Controls.Add(this.splitContainerControl2);
            this.tpFixedWidth.Name = "tpFixedWidth";
            this.tpFixedWidth.Size = new System.Drawing.Size(1018, 698);
            this.tpFixedWidth.Text = "Fixed Width";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.fwFmtFileTreeList);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl6);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.fwImportFileTreeList);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelControl7);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1018, 698);
            this.splitContainerControl2.SplitterPosition = 439;
            this.splitContainerControl2.TabIndex = 28;
            this.splitContainerControl2.Text = "splitContainerControl1";
            // 
            // fwFmtFileTreeList
            // 
            this.fwFmtFileTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFwFmtName,
            this.colFwFmtSize,
            this.colFwFmtFullName});
            this.fwFmtFileTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fwFmtFileTreeList.Location = new System.Drawing.Point(0, 60);
            this.fwFmtFileTreeList.Name = "fwFmtFileTreeList";
            this.fwFmtFileTreeList.OptionsBehavior.Editable = false;
            this.fwFmtFileTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fwFmtFileTreeList.Size = new System.Drawing.Size(439, 638);
            this.fwFmtFileTreeList.TabIndex = 25;
            this.fwFmtFileTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.fwFmtFileTreeList_CustomDrawNodeCell);
            // 
            // colFwFmtName
            // 
            this.colFwFmtName.Caption = "Name";
            this.colFwFmtName.FieldName = "Name";
            this.colFwFmtName.Name = "colFwFmtName";
            this.colFwFmtName.Visible = true;
            this.colFwFmtName.VisibleIndex = 0;
            this.colFwFmtName.Width = 350;
            // 
            // colFwFmtSize
            // 
            this.colFwFmtSize.Caption = "Size(Bytes)";
            this.colFwFmtSize.FieldName = "Size";
            this.colFwFmtSize.Name = "colFwFmtSize";
            this.colFwFmtSize.Visible = true;
            this.colFwFmtSize.VisibleIndex = 1;
            this.colFwFmtSize.Width = 120;
            // 
            // colFwFmtFullName
            // 
            this.colFwFmtFullName.Caption = "FullName";
            this.colFwFmtFullName.FieldName = "FullName";
            this.colFwFmtFullName.Name = "colFwFmtFullName";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.fwFmtFileBrowseBtn);
            this.panelControl6.Controls.Add(this.fwFmtFileTextEdit);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(439, 60);
            this.panelControl6.TabIndex = 24;
            // 
            // fwFmtFileBrowseBtn
            // 
            this.fwFmtFileBrowseBtn.Location = new System.Drawing.Point(359, 30);
            this.fwFmtFileBrowseBtn.Name = "fwFmtFileBrowseBtn";
            this.fwFmtFileBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.fwFmtFileBrowseBtn.TabIndex = 2;
            this.fwFmtFileBrowseBtn.Text = "Browse";
            this.fwFmtFileBrowseBtn.Click += new System.EventHandler(this.fwFmtFileBrowseBtn_Click);
            // 
            // fwFmtFileTextEdit
            // 
            this.fwFmtFileTextEdit.Enabled = false;
            this.fwFmtFileTextEdit.Location = new System.Drawing.Point(5, 5);
            this.fwFmtFileTextEdit.MenuManager = this.barManager1;
            this.fwFmtFileTextEdit.Name = "fwFmtFileTextEdit";
            this.fwFmtFileTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.fwFmtFileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.fwFmtFileTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.fwFmtFileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.fwFmtFileTextEdit.Size = new System.Drawing.Size(429, 20);
            this.fwFmtFileTextEdit.TabIndex = 1;
            this.fwFmtFileTextEdit.TabStop = false;
            // 
            // fwImportFileTreeList
            // 
            this.fwImportFileTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFwImpName,
            this.colFwImpSize,
            this.colFwImpFullName});
            this.fwImportFileTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fwImportFileTreeList.Location = new System.Drawing.Point(0, 60);
            this.fwImportFileTreeList.Name = "fwImportFileTreeList";
            this.fwImportFileTreeList.OptionsBehavior.Editable = false;
            this.fwImportFileTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fwImportFileTreeList.Size = new System.Drawing.Size(574, 638);
            this.fwImportFileTreeList.TabIndex = 26;
            this.fwImportFileTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.fwImportFileTreeList_CustomDrawNodeCell);
            this.fwImportFileTreeList.DoubleClick += new System.EventHandler(this.fwImportFileTreeList_DoubleClick);
            // 
            // colFwImpName
            // 
            this.colFwImpName.Caption = "Name";
            this.colFwImpName.FieldName = "Name";
            this.colFwImpName.Name = "colFwImpName";
            this.colFwImpName.Visible = true;
            this.colFwImpName.VisibleIndex = 0;
            this.colFwImpName.Width = 350;
            // 
            // colFwImpSize
            // 
            this.colFwImpSize.Caption = "Size(Bytes)";
            this.colFwImpSize.FieldName = "Size";
            this.colFwImpSize.Name = "colFwImpSize";
            this.colFwImpSize.Visible = true;
            this.colFwImpSize.VisibleIndex = 1;
            this.colFwImpSize.Width = 120;
            // 
            // colFwImpFullName
            // 
            this.colFwImpFullName.Caption = "FullName";
            this.colFwImpFullName.FieldName = "FullName";
            this.colFwImpFullName.Name = "colFwImpFullName";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.importFwBtn);
            this.panelControl7.Controls.Add(this.fwImportFileBrowseBtn);
            this.panelControl7.Controls.Add(this.fwImportFileTextEdit);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(574, 60);
            this.panelControl7.TabIndex = 27;
            // 
            // importFwBtn
            // 
            this.importFwBtn.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play;
            this.importFwBtn.Location = new System.Drawing.Point(477, 3);
            this.importFwBtn.Name = "importFwBtn";
            this.importFwBtn.Size = new System.Drawing.Size(75, 50);
            this.importFwBtn.TabIndex = 28;
            this.importFwBtn.Text = "Import";
            this.importFwBtn.Click += new System.EventHandler(this.importFwBtn_Click);
            // 
            // fwImportFileBrowseBtn
            // 
            this.fwImportFileBrowseBtn.Location = new System.Drawing.Point(396, 30);
            this.fwImportFileBrowseBtn.Name = "fwImportFileBrowseBtn";
            this.fwImportFileBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this.fwImportFileBrowseBtn.TabIndex = 2;
            this.fwImportFileBrowseBtn.Text = "Browse";
            this.fwImportFileBrowseBtn.Click += new System.EventHandler(this.fwImportFileBrowseBtn_Click);
            // 
            // fwImportFileTextEdit
            // 
            this.fwImportFileTextEdit.Enabled = false;
            this.fwImportFileTextEdit.Location = new System.Drawing.Point(5, 5);
            this.fwImportFileTextEdit.MenuManager = this.barManager1;
            this.fwImportFileTextEdit.Name = "fwImportFileTextEdit";
            this.fwImportFileTextEdit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.fwImportFileTextEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.fwImportFileTextEdit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.fwImportFileTextEdit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.fwImportFileTextEdit.Size = new System.Drawing.Size(466, 20);
            this.fwImportFileTextEdit.TabIndex = 1;
            this.fwImportFileTextEdit.TabStop = false;
            // 
            // snSilFolderBrowser
            // 
            this.snSilFolderBrowser.ShowNewFolderButton = false;
            // 
            // excelFmtBrowser
            // 
            this.excelFmtBrowser.ShowNewFolderButton = false;
            // 
            // excelImportBrowser
            // 
            this.excelImportBrowser.ShowNewFolderButton = false;
            // 
            // csvFmtBrowser
            // 
            this.csvFmtBrowser.ShowNewFolderButton = false;
            // 
            // csvImportBrowser
            // 
            this.csvImportBrowser.ShowNewFolderButton = false;
            // 
            // fwFmtBrowser
            // 
            this.fwFmtBrowser.ShowNewFolderButton = false;
            // 
            // fwImportBrowser
            // 
            this.fwImportBrowser.ShowNewFolderButton = false;
            // 
            // snNonSilFolderBrowser
            // 
            this.snNonSilFolderBrowser.ShowNewFolderButton = false;
            // 
            // colXlImpLastWriteTime
            // 
            this.colXlImpLastWriteTime.Caption = "Last Write Time";
            this.colXlImpLastWriteTime.FieldName = "LastWriteTime";
            this.colXlImpLastWriteTime.Name = "colXlImpLastWriteTime";
            this.colXlImpLastWriteTime.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.colXlImpLastWriteTime.Visible = true;
            this.colXlImpLastWriteTime.VisibleIndex = 1;
            this.colXlImpLastWriteTime.Width = 143;
            // 
            // FileImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fmtTabPages);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FileImport";
            this.Size = new System.Drawing.Size(1024, 757);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.FileImporter_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.FileImport_RestoreUISettings);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.fmtTabPages, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riComboBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fmtTabPages)).EndInit();
            this.fmtTabPages.ResumeLayout(false);
            this.tpSnSil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leWovBatchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWovPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeWov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leBovBatchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBovPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePriceFreezeBatchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceFreezePrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceFreeze.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReplaceRegularRetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLinkNewSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostRegRetailDescrPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.privaNoTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.privaNoPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPromotionalRetailBatchTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAdRetailBatchTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostRegRetailBatchTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPromotionalRetailDescrPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAdRetailDescrPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostCstDescrPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAllowDescrPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostPromotionalRetailAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAdRetailAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostRegRetailAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAllowDeletes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostAllowAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostCstAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostItemChanges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostItemAdditions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostSupplierLookup.Properties)).EndInit();
            this.tpSnNonSil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.snNonSilDoPriceChanges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.privaNoNonSilTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.privaNoNonSilPathTextEdit.Properties)).EndInit();
            this.tpExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelSplitContainerControl)).EndInit();
            this.excelSplitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelFmtFileTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelFmtFileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excelImportFileTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelImportFileTextEdit.Properties)).EndInit();
            this.tpCsv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.csvFmtFileTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.csvFmtFileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.csvImportFileTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.csvImportFileTextEdit.Properties)).EndInit();
            this.tpFixedWidth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fwFmtFileTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fwFmtFileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fwImportFileTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fwImportFileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
