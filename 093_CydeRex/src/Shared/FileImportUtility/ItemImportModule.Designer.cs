namespace CydeRex.Shared.FileImportUtility
{
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using CydeRex.Shared.Args;
    
    
    public partial class ItemImportModule : PluginModule
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new global::DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new global::DevExpress.XtraBars.Bar();
            this.biClose = new global::DevExpress.XtraBars.BarButtonItem();
            this.biSave = new global::DevExpress.XtraBars.BarButtonItem();
            this.biOpenDocument = new global::DevExpress.XtraBars.BarButtonItem();
            this.biSaveDocument = new global::DevExpress.XtraBars.BarButtonItem();
            this.biEnableFiltering = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new global::DevExpress.XtraBars.BarButtonItem();
            this.biDeleteFormat = new global::DevExpress.XtraBars.BarButtonItem();
            this.biDryRun = new global::DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new global::DevExpress.XtraBars.Bar();
            this.biSaveResults = new global::DevExpress.XtraBars.BarButtonItem();
            this.bsiFilter = new global::DevExpress.XtraBars.BarStaticItem();
            this.biAll = new global::DevExpress.XtraBars.BarButtonItem();
            this.biAdds = new global::DevExpress.XtraBars.BarButtonItem();
            this.biUpdates = new global::DevExpress.XtraBars.BarButtonItem();
            this.bsiTotal = new global::DevExpress.XtraBars.BarStaticItem();
            this.biSkips = new global::DevExpress.XtraBars.BarButtonItem();
            this.biUnchanged = new global::DevExpress.XtraBars.BarButtonItem();
            this.biWarnings = new global::DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new global::DevExpress.XtraBars.BarStaticItem();
            this.bsiOpen = new global::DevExpress.XtraBars.BarStaticItem();
            this.biOpenAdds = new global::DevExpress.XtraBars.BarButtonItem();
            this.biOpenUpdates = new global::DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new global::DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.barStaticItem2 = new global::DevExpress.XtraBars.BarStaticItem();
            this.ofdOpen = new global::System.Windows.Forms.OpenFileDialog();
            this.groupControl1 = new global::DevExpress.XtraEditors.GroupControl();
            this.grdOutput = new global::DevExpress.XtraGrid.GridControl();
            this.gvOutput = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTimestamp = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLevel = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRowIdx = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColName = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl1 = new global::DevExpress.XtraEditors.SplitterControl();
            this.grpSettings = new global::DevExpress.XtraEditors.GroupControl();
            this.pgSettings = new global::DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.riStartRow = new global::DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.riCol = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.riUpc = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.riDepartmentId = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.riSupplierId = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.riTextCasing = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.riCheckEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riPriceBatchType = new global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ctgFormat = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFormatId = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFormatName = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ctgFileOptions = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowStartRow = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEndRow = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ctgOptions = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTemplateUpc = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDepartmentId = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSupplierId = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTextCasing = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNewItems = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUpdateItems = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLinkSecondarySupplier = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProductBatchTypeId = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ctcUpc = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowUpcCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSplitUpcPart1 = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSplitUpcPart2 = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStripCheckDigit = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ctgItemFields = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBrandCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDescriptionCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSizeCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUomCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSizeUomCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProductGroup = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDepartment = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ctgPosFields = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPriceAmtCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPriceMultCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPosDescr = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMultPriceCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDepositCodeCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowScaleFlagCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.ctgSupplier = new global::DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowCaseCostCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCasePackCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOrderCdCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnitCostCol = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.grpPosValidStored = new global::DevExpress.XtraEditors.GroupControl();
            this.lbPosValidStores = new global::DevExpress.XtraEditors.CheckedListBoxControl();
            this.splitterControl2 = new global::DevExpress.XtraEditors.SplitterControl();
            this.grpDocument = new global::DevExpress.XtraEditors.GroupControl();
            this.spreadsheet = new global::DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.splitterControl3 = new global::DevExpress.XtraEditors.SplitterControl();
            this.spreadsheetFormulaBar1 = new global::DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.ghOutput = new global::WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.rowUpdateLabelBrand = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUpdateLabelDescription = new global::DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdOutput)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvOutput)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpSettings)).BeginInit();
            this.grpSettings.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pgSettings)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riStartRow)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riCol)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riDepartmentId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riSupplierId)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riTextCasing)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riPriceBatchType)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpPosValidStored)).BeginInit();
            this.grpPosValidStored.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.lbPosValidStores)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpDocument)).BeginInit();
            this.grpDocument.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ghOutput)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.biClose,
            this.biOpenDocument,
            this.btnImport,
            this.biSave,
            this.biDeleteFormat,
            this.biDryRun,
            this.biSaveResults,
            this.biAdds,
            this.biUpdates,
            this.biSkips,
            this.bsiFilter,
            this.biWarnings,
            this.barStaticItem2,
            this.biAll,
            this.biUnchanged,
            this.bsiOpen,
            this.biOpenAdds,
            this.barStaticItem3,
            this.biOpenUpdates,
            this.bsiTotal,
            this.biEnableFiltering,
            this.biSaveDocument});
            this.barManager1.MaxItemId = 31;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biClose, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biSave, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biOpenDocument, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biSaveDocument, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biEnableFiltering, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnImport, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biDeleteFormat, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biDryRun, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // biClose
            // 
            this.biClose.Caption = "Close";
            this.biClose.Id = 0;
            this.biClose.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.biClose.Name = "biClose";
            this.biClose.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biClose_ItemClick);
            // 
            // biSave
            // 
            this.biSave.Caption = "Save Format";
            this.biSave.Id = 3;
            this.biSave.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.biSave.Name = "biSave";
            this.biSave.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biSave_ItemClick);
            // 
            // biOpenDocument
            // 
            this.biOpenDocument.Caption = "Open Document";
            this.biOpenDocument.Id = 1;
            this.biOpenDocument.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.folder;
            this.biOpenDocument.Name = "biOpenDocument";
            this.biOpenDocument.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.biOpenDocument.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biOpenDocument_ItemClick);
            // 
            // biSaveDocument
            // 
            this.biSaveDocument.Caption = "Save Document";
            this.biSaveDocument.Id = 30;
            this.biSaveDocument.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.biSaveDocument.Name = "biSaveDocument";
            this.biSaveDocument.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biSaveDocument_ItemClick);
            // 
            // biEnableFiltering
            // 
            this.biEnableFiltering.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biEnableFiltering.Caption = "Enable Filtering";
            this.biEnableFiltering.Id = 29;
            this.biEnableFiltering.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.funnel_16x16;
            this.biEnableFiltering.Name = "biEnableFiltering";
            this.biEnableFiltering.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biEnableFiltering_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 2;
            this.btnImport.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play_green;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biImport_ItemClick);
            // 
            // biDeleteFormat
            // 
            this.biDeleteFormat.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.biDeleteFormat.Caption = "Delete Format";
            this.biDeleteFormat.Id = 4;
            this.biDeleteFormat.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.biDeleteFormat.ItemAppearance.Normal.ForeColor = global::System.Drawing.Color.Red;
            this.biDeleteFormat.ItemAppearance.Normal.Options.UseForeColor = true;
            this.biDeleteFormat.Name = "biDeleteFormat";
            this.biDeleteFormat.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biDeleteFormat_ItemClick);
            // 
            // biDryRun
            // 
            this.biDryRun.Caption = "Dry Run";
            this.biDryRun.Id = 5;
            this.biDryRun.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.help;
            this.biDryRun.Name = "biDryRun";
            this.biDryRun.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biDryRun_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biSaveResults, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.bsiFilter, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biAll),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biAdds),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biUpdates),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.bsiTotal),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biSkips),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biUnchanged),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biWarnings),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.bsiOpen),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biOpenAdds),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.biOpenUpdates)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 3";
            // 
            // biSaveResults
            // 
            this.biSaveResults.Caption = "Save Results";
            this.biSaveResults.Id = 6;
            this.biSaveResults.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.excel;
            this.biSaveResults.Name = "biSaveResults";
            this.biSaveResults.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biSaveResults_ItemClick);
            // 
            // bsiFilter
            // 
            this.bsiFilter.Caption = "Filter";
            this.bsiFilter.Id = 10;
            this.bsiFilter.Name = "bsiFilter";
            this.bsiFilter.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // biAll
            // 
            this.biAll.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biAll.Caption = "Everything";
            this.biAll.Down = true;
            this.biAll.GroupIndex = 1;
            this.biAll.Id = 14;
            this.biAll.Name = "biAll";
            this.biAll.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biAll.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biAll_ItemClick);
            // 
            // biAdds
            // 
            this.biAdds.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biAdds.Caption = "Adds";
            this.biAdds.GroupIndex = 1;
            this.biAdds.Id = 7;
            this.biAdds.Name = "biAdds";
            this.biAdds.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biAdds.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biAdds_ItemClick);
            // 
            // biUpdates
            // 
            this.biUpdates.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biUpdates.Caption = "Updates";
            this.biUpdates.GroupIndex = 1;
            this.biUpdates.Id = 8;
            this.biUpdates.Name = "biUpdates";
            this.biUpdates.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biUpdates.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biUpdates_ItemClick);
            // 
            // bsiTotal
            // 
            this.bsiTotal.Id = 28;
            this.bsiTotal.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold);
            this.bsiTotal.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiTotal.Name = "bsiTotal";
            this.bsiTotal.TextAlignment = global::System.Drawing.StringAlignment.Center;
            // 
            // biSkips
            // 
            this.biSkips.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biSkips.Caption = "Skips";
            this.biSkips.GroupIndex = 1;
            this.biSkips.Id = 9;
            this.biSkips.Name = "biSkips";
            this.biSkips.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biSkips.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biSkips_ItemClick);
            // 
            // biUnchanged
            // 
            this.biUnchanged.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biUnchanged.Caption = "Unchanged";
            this.biUnchanged.GroupIndex = 1;
            this.biUnchanged.Id = 15;
            this.biUnchanged.Name = "biUnchanged";
            this.biUnchanged.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biUnchanged.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biUnchanged_ItemClick);
            // 
            // biWarnings
            // 
            this.biWarnings.ButtonStyle = global::DevExpress.XtraBars.BarButtonStyle.Check;
            this.biWarnings.Caption = "Warnings";
            this.biWarnings.GroupIndex = 1;
            this.biWarnings.Id = 11;
            this.biWarnings.Name = "biWarnings";
            this.biWarnings.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biWarnings.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biWarnings_ItemClick);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Id = 24;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.Size = new global::System.Drawing.Size(50, 0);
            this.barStaticItem3.Width = 50;
            // 
            // bsiOpen
            // 
            this.bsiOpen.Caption = "Open";
            this.bsiOpen.Id = 22;
            this.bsiOpen.Name = "bsiOpen";
            this.bsiOpen.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // biOpenAdds
            // 
            this.biOpenAdds.Caption = "Added Items";
            this.biOpenAdds.Id = 23;
            this.biOpenAdds.Name = "biOpenAdds";
            this.biOpenAdds.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biOpenAdds.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biOpenAdds_ItemClick);
            // 
            // biOpenUpdates
            // 
            this.biOpenUpdates.Caption = "Updated Items";
            this.biOpenUpdates.Id = 25;
            this.biOpenUpdates.Name = "biOpenUpdates";
            this.biOpenUpdates.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.biOpenUpdates.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.biOpenUpdates_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new global::System.Drawing.Point(2, 23);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new global::System.Drawing.Size(1200, 24);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new global::System.Drawing.Size(1204, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 1052);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new global::System.Drawing.Size(1204, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 1028);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(1204, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new global::System.Drawing.Size(0, 1028);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Alignment = global::DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem2.Caption = "Stats:";
            this.barStaticItem2.Id = 12;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // ofdOpen
            // 
            this.ofdOpen.DefaultExt = "xlsx";
            this.ofdOpen.Filter = "Excel (*.xlsx,*.xls)|*.xls;*.xlsx|CSV (*.csv)|*.csv";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.grdOutput);
            this.groupControl1.Controls.Add(this.standaloneBarDockControl1);
            this.groupControl1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new global::System.Drawing.Point(0, 711);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new global::System.Drawing.Size(1204, 341);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "Results";
            // 
            // grdOutput
            // 
            this.grdOutput.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.grdOutput.Location = new global::System.Drawing.Point(2, 47);
            this.grdOutput.MainView = this.gvOutput;
            this.grdOutput.Name = "grdOutput";
            this.grdOutput.Size = new global::System.Drawing.Size(1200, 292);
            this.grdOutput.TabIndex = 1;
            this.grdOutput.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOutput,
            this.gridView1});
            // 
            // gvOutput
            // 
            this.gvOutput.Appearance.HeaderPanel.Font = new global::System.Drawing.Font("Tahoma", 7F);
            this.gvOutput.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOutput.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTimestamp,
            this.gcLevel,
            this.gcRowIdx,
            this.gcColName,
            this.gcMessage});
            this.gvOutput.GridControl = this.grdOutput;
            this.gvOutput.Name = "gvOutput";
            this.gvOutput.OptionsBehavior.Editable = false;
            this.gvOutput.OptionsCustomization.AllowColumnMoving = false;
            this.gvOutput.OptionsCustomization.AllowColumnResizing = false;
            this.gvOutput.OptionsCustomization.AllowGroup = false;
            this.gvOutput.OptionsCustomization.AllowSort = false;
            this.gvOutput.OptionsFilter.ColumnFilterPopupMode = global::DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Excel;
            this.gvOutput.OptionsView.ShowGroupPanel = false;
            this.gvOutput.RowCellStyle += new global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvOutput_RowCellStyle);
            this.gvOutput.CustomColumnDisplayText += new global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOutput_CustomColumnDisplayText);
            this.gvOutput.DoubleClick += new global::System.EventHandler(this.gvOutput_DoubleClick);
            // 
            // gcTimestamp
            // 
            this.gcTimestamp.Caption = "Time";
            this.gcTimestamp.DisplayFormat.FormatString = "ddd M/d/y hh:mm:ss tt";
            this.gcTimestamp.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.gcTimestamp.FieldName = "Timestamp";
            this.gcTimestamp.Name = "gcTimestamp";
            this.gcTimestamp.Visible = true;
            this.gcTimestamp.VisibleIndex = 0;
            this.gcTimestamp.Width = 107;
            // 
            // gcLevel
            // 
            this.gcLevel.AppearanceCell.Options.UseTextOptions = true;
            this.gcLevel.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcLevel.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLevel.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcLevel.Caption = "Level";
            this.gcLevel.FieldName = "Level";
            this.gcLevel.FilterMode = global::DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcLevel.Name = "gcLevel";
            this.gcLevel.Visible = true;
            this.gcLevel.VisibleIndex = 3;
            this.gcLevel.Width = 43;
            // 
            // gcRowIdx
            // 
            this.gcRowIdx.AppearanceCell.Options.UseTextOptions = true;
            this.gcRowIdx.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcRowIdx.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRowIdx.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcRowIdx.Caption = "Row";
            this.gcRowIdx.DisplayFormat.FormatString = "n0";
            this.gcRowIdx.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.gcRowIdx.FieldName = "RowIdx";
            this.gcRowIdx.Name = "gcRowIdx";
            this.gcRowIdx.UnboundType = global::DevExpress.Data.UnboundColumnType.String;
            this.gcRowIdx.Visible = true;
            this.gcRowIdx.VisibleIndex = 1;
            this.gcRowIdx.Width = 36;
            // 
            // gcColName
            // 
            this.gcColName.AppearanceCell.Options.UseTextOptions = true;
            this.gcColName.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcColName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcColName.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Center;
            this.gcColName.Caption = "Col";
            this.gcColName.FieldName = "ColName";
            this.gcColName.Name = "gcColName";
            this.gcColName.Visible = true;
            this.gcColName.VisibleIndex = 2;
            this.gcColName.Width = 25;
            // 
            // gcMessage
            // 
            this.gcMessage.Caption = "Message";
            this.gcMessage.FieldName = "Message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 4;
            this.gcMessage.Width = 767;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdOutput;
            this.gridView1.Name = "gridView1";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new global::System.Drawing.Point(0, 701);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.ShowSplitGlyph = global::DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl1.Size = new global::System.Drawing.Size(1204, 10);
            this.splitterControl1.TabIndex = 28;
            this.splitterControl1.TabStop = false;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.pgSettings);
            this.grpSettings.Controls.Add(this.grpPosValidStored);
            this.grpSettings.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.grpSettings.Location = new global::System.Drawing.Point(0, 24);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new global::System.Drawing.Size(408, 677);
            this.grpSettings.TabIndex = 33;
            this.grpSettings.Text = "Import Settings";
            // 
            // pgSettings
            // 
            this.pgSettings.AutoGenerateRows = false;
            this.pgSettings.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.pgSettings.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pgSettings.Location = new global::System.Drawing.Point(2, 23);
            this.pgSettings.Name = "pgSettings";
            this.pgSettings.OptionsBehavior.PropertySort = global::DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgSettings.OptionsBehavior.ResizeHeaderPanel = false;
            this.pgSettings.OptionsBehavior.ResizeRowHeaders = false;
            this.pgSettings.OptionsBehavior.ResizeRowValues = false;
            this.pgSettings.OptionsView.AllowReadOnlyRowAppearance = global::DevExpress.Utils.DefaultBoolean.True;
            this.pgSettings.OptionsView.ShowCollapseButtons = false;
            this.pgSettings.RecordWidth = 96;
            this.pgSettings.RepositoryItems.AddRange(
            ((global::DevExpress.XtraEditors.Repository.RepositoryItem[])(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riStartRow,
            this.riCol,
            this.riUpc,
            this.riDepartmentId,
            this.riSupplierId,
            this.riTextCasing,
            this.riCheckEdit,
            this.riPriceBatchType})));
            this.pgSettings.RowHeaderWidth = 104;
            this.pgSettings.Rows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.ctgFormat,
            this.ctgFileOptions,
            this.ctgOptions,
            this.ctcUpc,
            this.ctgItemFields,
            this.ctgPosFields,
            this.ctgSupplier});
            this.pgSettings.ShowButtonMode = global::DevExpress.XtraVerticalGrid.ShowButtonModeEnum.Default;
            this.pgSettings.Size = new global::System.Drawing.Size(404, 552);
            this.pgSettings.TabIndex = 6;
            this.pgSettings.CellValueChanged += new global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgSettings_CellValueChanged);
            // 
            // riStartRow
            // 
            this.riStartRow.Appearance.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            this.riStartRow.Appearance.Options.UseBackColor = true;
            this.riStartRow.AutoHeight = false;
            this.riStartRow.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStartRow.IsFloatValue = false;
            this.riStartRow.MaxValue = new decimal(new int[] {
            1048576,
            0,
            0,
            0});
            this.riStartRow.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.riStartRow.Name = "riStartRow";
            this.riStartRow.SpinStyle = global::DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.riStartRow.EditValueChanged += new global::System.EventHandler(this.riStartRow_EditValueChanged);
            // 
            // riCol
            // 
            this.riCol.AutoHeight = false;
            this.riCol.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions1, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.riCol.Name = "riCol";
            this.riCol.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riCol.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riCol_ButtonClick);
            this.riCol.EditValueChanged += new global::System.EventHandler(this.riCol_EditValueChanged);
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.riUpc.Name = "riUpc";
            this.riUpc.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riUpc_ButtonClick);
            this.riUpc.CustomDisplayText += new global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.riUpc_CustomDisplayText);
            // 
            // riDepartmentId
            // 
            this.riDepartmentId.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.riDepartmentId.AutoHeight = false;
            this.riDepartmentId.BestFitMode = global::DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.riDepartmentId.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions2, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.riDepartmentId.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentId", "Dept #", 16, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("DepartmentName", "Name")});
            this.riDepartmentId.DisplayMember = "DepartmentIdAndName";
            this.riDepartmentId.Name = "riDepartmentId";
            this.riDepartmentId.NullText = "Follow Template Upc";
            this.riDepartmentId.SearchMode = global::DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.riDepartmentId.ShowFooter = false;
            this.riDepartmentId.ValueMember = "DepartmentId";
            this.riDepartmentId.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riDepartmentId_ButtonClick);
            this.riDepartmentId.EditValueChanged += new global::System.EventHandler(this.riDepartmentId_EditValueChanged);
            // 
            // riSupplierId
            // 
            this.riSupplierId.AutoHeight = false;
            this.riSupplierId.BestFitMode = global::DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.riSupplierId.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions3, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.riSupplierId.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierNameAndInactiveStatus", "Name", 100, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumericSupplierId", "Id")});
            this.riSupplierId.DisplayMember = "SupplierNameAndId";
            this.riSupplierId.Name = "riSupplierId";
            this.riSupplierId.NullText = "";
            this.riSupplierId.PopupWidthMode = global::DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.riSupplierId.SearchMode = global::DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.riSupplierId.ShowFooter = false;
            this.riSupplierId.ValueMember = "SupplierId";
            this.riSupplierId.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riSupplierId_ButtonClick);
            this.riSupplierId.EditValueChanged += new global::System.EventHandler(this.riSupplierId_EditValueChanged);
            // 
            // riTextCasing
            // 
            this.riTextCasing.AutoHeight = false;
            this.riTextCasing.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.riTextCasing.Items.AddRange(new object[] {
            "As Is",
            "lowercase",
            "TitleCase",
            "UPPERCASE",
            "NoAccents"});
            this.riTextCasing.Name = "riTextCasing";
            this.riTextCasing.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riTextCasing.EditValueChanged += new global::System.EventHandler(this.riTextCasing_EditValueChanged);
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.Name = "riCheckEdit";
            this.riCheckEdit.EditValueChanged += new global::System.EventHandler(this.riCheckEdit_EditValueChanged);
            // 
            // riPriceBatchType
            // 
            this.riPriceBatchType.AutoHeight = false;
            this.riPriceBatchType.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, true, editorButtonImageOptions4, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.riPriceBatchType.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupAndType", "Batch Type", 100, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.Ascending, global::DevExpress.Utils.DefaultBoolean.Default),
            new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Name4", 20, global::DevExpress.Utils.FormatType.None, "", false, global::DevExpress.Utils.HorzAlignment.Default, global::DevExpress.Data.ColumnSortOrder.None, global::DevExpress.Utils.DefaultBoolean.Default)});
            this.riPriceBatchType.DisplayMember = "GroupAndType";
            this.riPriceBatchType.Name = "riPriceBatchType";
            this.riPriceBatchType.NullText = "Do not batch new items";
            this.riPriceBatchType.SearchMode = global::DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.riPriceBatchType.ShowFooter = false;
            this.riPriceBatchType.ShowHeader = false;
            this.riPriceBatchType.ValueMember = "ProductBatchTypeId";
            this.riPriceBatchType.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riPriceBatchType_ButtonClick);
            this.riPriceBatchType.EditValueChanged += new global::System.EventHandler(this.riPriceBatchType_EditValueChanged);
            // 
            // ctgFormat
            // 
            this.ctgFormat.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFormatId,
            this.rowFormatName});
            this.ctgFormat.Name = "ctgFormat";
            this.ctgFormat.Properties.Caption = "Format";
            // 
            // rowFormatId
            // 
            this.rowFormatId.Name = "rowFormatId";
            this.rowFormatId.Properties.AllowEdit = false;
            this.rowFormatId.Properties.Caption = "Format Id";
            this.rowFormatId.Properties.FieldName = "FormatId";
            // 
            // rowFormatName
            // 
            this.rowFormatName.Name = "rowFormatName";
            this.rowFormatName.Properties.Caption = "Format Name";
            this.rowFormatName.Properties.FieldName = "FormatName";
            // 
            // ctgFileOptions
            // 
            this.ctgFileOptions.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowStartRow,
            this.rowEndRow});
            this.ctgFileOptions.Name = "ctgFileOptions";
            this.ctgFileOptions.Properties.Caption = "File Options";
            // 
            // rowStartRow
            // 
            this.rowStartRow.AppearanceCell.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            this.rowStartRow.AppearanceCell.Options.UseBackColor = true;
            this.rowStartRow.Name = "rowStartRow";
            this.rowStartRow.Properties.Caption = "Start Row";
            this.rowStartRow.Properties.FieldName = "StartRow";
            this.rowStartRow.Properties.RowEdit = this.riStartRow;
            // 
            // rowEndRow
            // 
            this.rowEndRow.AppearanceCell.BackColor = global::System.Drawing.Color.DeepSkyBlue;
            this.rowEndRow.AppearanceCell.Options.UseBackColor = true;
            this.rowEndRow.Name = "rowEndRow";
            this.rowEndRow.Properties.Caption = "End Row";
            this.rowEndRow.Properties.FieldName = "EndRow";
            this.rowEndRow.Properties.RowEdit = this.riStartRow;
            // 
            // ctgOptions
            // 
            this.ctgOptions.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTemplateUpc,
            this.rowDepartmentId,
            this.rowSupplierId,
            this.rowTextCasing,
            this.rowNewItems,
            this.rowUpdateItems,
            this.rowLinkSecondarySupplier,
            this.rowProductBatchTypeId,
            this.rowUpdateLabelBrand,
            this.rowUpdateLabelDescription});
            this.ctgOptions.Name = "ctgOptions";
            this.ctgOptions.Properties.Caption = "Options";
            // 
            // rowTemplateUpc
            // 
            this.rowTemplateUpc.Name = "rowTemplateUpc";
            this.rowTemplateUpc.Properties.Caption = "Template Upc";
            this.rowTemplateUpc.Properties.FieldName = "TemplateUpc";
            this.rowTemplateUpc.Properties.RowEdit = this.riUpc;
            // 
            // rowDepartmentId
            // 
            this.rowDepartmentId.Name = "rowDepartmentId";
            this.rowDepartmentId.Properties.Caption = "Department (For New Items)";
            this.rowDepartmentId.Properties.FieldName = "DepartmentId";
            this.rowDepartmentId.Properties.RowEdit = this.riDepartmentId;
            // 
            // rowSupplierId
            // 
            this.rowSupplierId.Name = "rowSupplierId";
            this.rowSupplierId.Properties.Caption = "SupplierId";
            this.rowSupplierId.Properties.FieldName = "SupplierId";
            this.rowSupplierId.Properties.RowEdit = this.riSupplierId;
            // 
            // rowTextCasing
            // 
            this.rowTextCasing.Name = "rowTextCasing";
            this.rowTextCasing.Properties.Caption = "Text Casing";
            this.rowTextCasing.Properties.FieldName = "TextCasing";
            this.rowTextCasing.Properties.RowEdit = this.riTextCasing;
            // 
            // rowNewItems
            // 
            this.rowNewItems.Name = "rowNewItems";
            this.rowNewItems.Properties.Caption = "Add Items";
            this.rowNewItems.Properties.FieldName = "AddItems";
            this.rowNewItems.Properties.RowEdit = this.riCheckEdit;
            // 
            // rowUpdateItems
            // 
            this.rowUpdateItems.Name = "rowUpdateItems";
            this.rowUpdateItems.Properties.Caption = "Update Items";
            this.rowUpdateItems.Properties.FieldName = "UpdateItems";
            this.rowUpdateItems.Properties.RowEdit = this.riCheckEdit;
            // 
            // rowLinkSecondarySupplier
            // 
            this.rowLinkSecondarySupplier.Name = "rowLinkSecondarySupplier";
            this.rowLinkSecondarySupplier.Properties.Caption = "Link Secondary Supplier";
            this.rowLinkSecondarySupplier.Properties.FieldName = "LinkSecondarySupplier";
            this.rowLinkSecondarySupplier.Properties.RowEdit = this.riCheckEdit;
            // 
            // rowProductBatchTypeId
            // 
            this.rowProductBatchTypeId.Name = "rowProductBatchTypeId";
            this.rowProductBatchTypeId.Properties.Caption = "Price Batch Type (New Items)";
            this.rowProductBatchTypeId.Properties.FieldName = "PriceBatchTypeForNewItems";
            this.rowProductBatchTypeId.Properties.RowEdit = this.riPriceBatchType;
            // 
            // ctcUpc
            // 
            this.ctcUpc.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowUpcCol,
            this.rowSplitUpcPart1,
            this.rowSplitUpcPart2,
            this.rowStripCheckDigit});
            this.ctcUpc.Name = "ctcUpc";
            this.ctcUpc.Properties.Caption = "Upc Fields (Pick Complete OR Part1 and Part2)";
            // 
            // rowUpcCol
            // 
            this.rowUpcCol.Name = "rowUpcCol";
            this.rowUpcCol.Properties.Caption = COL_UPC;
            this.rowUpcCol.Properties.FieldName = "UpcCol";
            this.rowUpcCol.Properties.RowEdit = this.riCol;
            // 
            // rowSplitUpcPart1
            // 
            this.rowSplitUpcPart1.Name = "rowSplitUpcPart1";
            this.rowSplitUpcPart1.Properties.Caption = COL_SPLIT_UPC1;
            this.rowSplitUpcPart1.Properties.FieldName = "SplitUpc1Col";
            this.rowSplitUpcPart1.Properties.RowEdit = this.riCol;
            // 
            // rowSplitUpcPart2
            // 
            this.rowSplitUpcPart2.Name = "rowSplitUpcPart2";
            this.rowSplitUpcPart2.Properties.Caption = COL_SPLIT_UPC2;
            this.rowSplitUpcPart2.Properties.FieldName = "SplitUpc2Col";
            this.rowSplitUpcPart2.Properties.RowEdit = this.riCol;
            // 
            // rowStripCheckDigit
            // 
            this.rowStripCheckDigit.Name = "rowStripCheckDigit";
            this.rowStripCheckDigit.Properties.Caption = "Strip Check-Digit";
            this.rowStripCheckDigit.Properties.FieldName = "StripCheckDigit";
            this.rowStripCheckDigit.Properties.RowEdit = this.riCheckEdit;
            // 
            // ctgItemFields
            // 
            this.ctgItemFields.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBrandCol,
            this.rowDescriptionCol,
            this.rowSizeCol,
            this.rowUomCol,
            this.rowSizeUomCol,
            this.rowProductGroup,
            this.rowDepartment});
            this.ctgItemFields.Name = "ctgItemFields";
            this.ctgItemFields.Properties.Caption = "Item Fields";
            // 
            // rowBrandCol
            // 
            this.rowBrandCol.Name = "rowBrandCol";
            this.rowBrandCol.Properties.Caption = COL_BRAND;
            this.rowBrandCol.Properties.FieldName = "BrandCol";
            this.rowBrandCol.Properties.RowEdit = this.riCol;
            // 
            // rowDescriptionCol
            // 
            this.rowDescriptionCol.Name = "rowDescriptionCol";
            this.rowDescriptionCol.Properties.Caption = COL_DESCRIPTION;
            this.rowDescriptionCol.Properties.FieldName = "DescriptionCol";
            this.rowDescriptionCol.Properties.RowEdit = this.riCol;
            // 
            // rowSizeCol
            // 
            this.rowSizeCol.Name = "rowSizeCol";
            this.rowSizeCol.Properties.Caption = COL_SIZE;
            this.rowSizeCol.Properties.FieldName = "SizeCol";
            this.rowSizeCol.Properties.RowEdit = this.riCol;
            // 
            // rowUomCol
            // 
            this.rowUomCol.Name = "rowUomCol";
            this.rowUomCol.Properties.Caption = COL_UOM;
            this.rowUomCol.Properties.FieldName = "UomCol";
            this.rowUomCol.Properties.RowEdit = this.riCol;
            // 
            // rowSizeUomCol
            // 
            this.rowSizeUomCol.Name = "rowSizeUomCol";
            this.rowSizeUomCol.Properties.Caption = "Size+Unit of Measure";
            this.rowSizeUomCol.Properties.FieldName = "SizeUomCol";
            this.rowSizeUomCol.Properties.RowEdit = this.riCol;
            // 
            // rowProductGroup
            // 
            this.rowProductGroup.Name = "rowProductGroup";
            this.rowProductGroup.Properties.Caption = COL_PRODUCT_GROUP;
            this.rowProductGroup.Properties.FieldName = "ProductGroupCol";
            this.rowProductGroup.Properties.RowEdit = this.riCol;
            // 
            // rowDepartment
            // 
            this.rowDepartment.Name = "rowDepartment";
            this.rowDepartment.Properties.Caption = COL_DEPARTMENT;
            this.rowDepartment.Properties.FieldName = "DepartmentCol";
            this.rowDepartment.Properties.RowEdit = this.riCol;
            // 
            // ctgPosFields
            // 
            this.ctgPosFields.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPriceAmtCol,
            this.rowPriceMultCol,
            this.rowPosDescr,
            this.rowMultPriceCol,
            this.rowDepositCodeCol,
            this.rowScaleFlagCol});
            this.ctgPosFields.Name = "ctgPosFields";
            this.ctgPosFields.Properties.Caption = "Pos Fields";
            // 
            // rowPriceAmtCol
            // 
            this.rowPriceAmtCol.Name = "rowPriceAmtCol";
            this.rowPriceAmtCol.Properties.Caption = COL_PRICE_AMOUNT;
            this.rowPriceAmtCol.Properties.FieldName = "PriceAmtCol";
            this.rowPriceAmtCol.Properties.RowEdit = this.riCol;
            // 
            // rowPriceMultCol
            // 
            this.rowPriceMultCol.Name = "rowPriceMultCol";
            this.rowPriceMultCol.Properties.Caption = "Price  Multiple";
            this.rowPriceMultCol.Properties.FieldName = "PriceMultCol";
            this.rowPriceMultCol.Properties.RowEdit = this.riCol;
            // 
            // rowPosDescr
            // 
            this.rowPosDescr.Name = "rowPosDescr";
            this.rowPosDescr.Properties.Caption = "Pos Description";
            this.rowPosDescr.Properties.FieldName = "PosDescriptionCol";
            this.rowPosDescr.Properties.RowEdit = this.riCol;
            // 
            // rowMultPriceCol
            // 
            this.rowMultPriceCol.Name = "rowMultPriceCol";
            this.rowMultPriceCol.Properties.Caption = "Multiple+Price Amt";
            this.rowMultPriceCol.Properties.FieldName = "MultPriceCol";
            this.rowMultPriceCol.Properties.RowEdit = this.riCol;
            // 
            // rowDepositCodeCol
            // 
            this.rowDepositCodeCol.Name = "rowDepositCodeCol";
            this.rowDepositCodeCol.Properties.Caption = COL_DEPOSIT_CODE;
            this.rowDepositCodeCol.Properties.FieldName = "DepositCodeCol";
            this.rowDepositCodeCol.Properties.RowEdit = this.riCol;
            // 
            // rowScaleFlagCol
            // 
            this.rowScaleFlagCol.Name = "rowScaleFlagCol";
            this.rowScaleFlagCol.Properties.Caption = COL_SCALE_FLAG;
            this.rowScaleFlagCol.Properties.FieldName = "ScaleFlagCol";
            this.rowScaleFlagCol.Properties.RowEdit = this.riCol;
            // 
            // ctgSupplier
            // 
            this.ctgSupplier.ChildRows.AddRange(new global::DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCaseCostCol,
            this.rowCasePackCol,
            this.rowOrderCdCol,
            this.rowUnitCostCol});
            this.ctgSupplier.Name = "ctgSupplier";
            this.ctgSupplier.Properties.Caption = "Supplier Fields";
            // 
            // rowCaseCostCol
            // 
            this.rowCaseCostCol.Name = "rowCaseCostCol";
            this.rowCaseCostCol.Properties.Caption = COL_CASE_COST;
            this.rowCaseCostCol.Properties.FieldName = "CaseCostCol";
            this.rowCaseCostCol.Properties.RowEdit = this.riCol;
            // 
            // rowCasePackCol
            // 
            this.rowCasePackCol.Name = "rowCasePackCol";
            this.rowCasePackCol.Properties.Caption = COL_CASE_PACK;
            this.rowCasePackCol.Properties.FieldName = "CasePackCol";
            this.rowCasePackCol.Properties.RowEdit = this.riCol;
            // 
            // rowOrderCdCol
            // 
            this.rowOrderCdCol.Name = "rowOrderCdCol";
            this.rowOrderCdCol.Properties.Caption = COL_ORDER_CD;
            this.rowOrderCdCol.Properties.FieldName = "OrderCdCol";
            this.rowOrderCdCol.Properties.RowEdit = this.riCol;
            // 
            // rowUnitCostCol
            // 
            this.rowUnitCostCol.Name = "rowUnitCostCol";
            this.rowUnitCostCol.Properties.Caption = COL_UNIT_COST;
            this.rowUnitCostCol.Properties.FieldName = "UnitCostCol";
            this.rowUnitCostCol.Properties.RowEdit = this.riCol;
            // 
            // grpPosValidStored
            // 
            this.grpPosValidStored.Controls.Add(this.lbPosValidStores);
            this.grpPosValidStored.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.grpPosValidStored.Location = new global::System.Drawing.Point(2, 575);
            this.grpPosValidStored.Name = "grpPosValidStored";
            this.grpPosValidStored.Size = new global::System.Drawing.Size(404, 100);
            this.grpPosValidStored.TabIndex = 7;
            this.grpPosValidStored.Text = "Pos Valid Stores";
            // 
            // lbPosValidStores
            // 
            this.lbPosValidStores.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.lbPosValidStores.Location = new global::System.Drawing.Point(2, 23);
            this.lbPosValidStores.Name = "lbPosValidStores";
            this.lbPosValidStores.Size = new global::System.Drawing.Size(400, 75);
            this.lbPosValidStores.TabIndex = 0;
            this.lbPosValidStores.ItemCheck += new global::DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.lbPosValidStores_ItemCheck);
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new global::System.Drawing.Point(408, 24);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.ShowSplitGlyph = global::DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl2.Size = new global::System.Drawing.Size(10, 677);
            this.splitterControl2.TabIndex = 34;
            this.splitterControl2.TabStop = false;
            // 
            // grpDocument
            // 
            this.grpDocument.Controls.Add(this.spreadsheet);
            this.grpDocument.Controls.Add(this.splitterControl3);
            this.grpDocument.Controls.Add(this.spreadsheetFormulaBar1);
            this.grpDocument.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.grpDocument.Location = new global::System.Drawing.Point(418, 24);
            this.grpDocument.Name = "grpDocument";
            this.grpDocument.Padding = new global::System.Windows.Forms.Padding(6);
            this.grpDocument.Size = new global::System.Drawing.Size(786, 677);
            this.grpDocument.TabIndex = 35;
            this.grpDocument.Text = "Document";
            // 
            // spreadsheet
            // 
            this.spreadsheet.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.spreadsheet.Location = new global::System.Drawing.Point(8, 63);
            this.spreadsheet.MenuManager = this.barManager1;
            this.spreadsheet.Name = "spreadsheet";
            this.spreadsheet.Options.Behavior.Column.Delete = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Column.Insert = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Copy = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Cut = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Open = global::DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            this.spreadsheet.Options.Behavior.Paste = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Print = global::DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            this.spreadsheet.Options.Behavior.Row.Delete = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Row.Insert = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.Save = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Options.Behavior.SaveAs = global::DevExpress.XtraSpreadsheet.DocumentCapability.Hidden;
            this.spreadsheet.Options.DocumentCapabilities.Formulas = global::DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
            this.spreadsheet.Size = new global::System.Drawing.Size(770, 606);
            this.spreadsheet.TabIndex = 5;
            this.spreadsheet.Text = "spreadsheetControl1";
            this.spreadsheet.PopupMenuShowing += new global::DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.spreadsheet_PopupMenuShowing);
            this.spreadsheet.CustomDrawCellBackground += new global::DevExpress.XtraSpreadsheet.CustomDrawCellBackgroundEventHandler(this.spreadsheet_CustomDrawCellBackground);
            this.spreadsheet.CustomDrawRowHeaderBackground += new global::DevExpress.XtraSpreadsheet.CustomDrawRowHeaderBackgroundEventHandler(this.spreadsheet_CustomDrawRowHeaderBackground);
            // 
            // splitterControl3
            // 
            this.splitterControl3.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.splitterControl3.Location = new global::System.Drawing.Point(8, 53);
            this.splitterControl3.MinSize = 20;
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new global::System.Drawing.Size(770, 10);
            this.splitterControl3.TabIndex = 6;
            this.splitterControl3.TabStop = false;
            // 
            // spreadsheetFormulaBar1
            // 
            this.spreadsheetFormulaBar1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.spreadsheetFormulaBar1.Location = new global::System.Drawing.Point(8, 29);
            this.spreadsheetFormulaBar1.MinimumSize = new global::System.Drawing.Size(0, 24);
            this.spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            this.spreadsheetFormulaBar1.Size = new global::System.Drawing.Size(770, 24);
            this.spreadsheetFormulaBar1.SpreadsheetControl = this.spreadsheet;
            this.spreadsheetFormulaBar1.TabIndex = 7;
            // 
            // ghOutput
            // 
            this.ghOutput.CurrentLayoutName = null;
            this.ghOutput.EmptyGridText = "No data to display";
            this.ghOutput.FindPanelVisible = false;
            this.ghOutput.GridControl = this.grdOutput;
            this.ghOutput.NamedLayouts = null;
            this.ghOutput.PrintMargins = new global::System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ghOutput.UserConfig = null;
            // 
            // rowUpdateLabelBrand
            // 
            this.rowUpdateLabelBrand.Name = "rowUpdateLabelBrand";
            this.rowUpdateLabelBrand.Properties.Caption = "Update Label Brand";
            this.rowUpdateLabelBrand.Properties.FieldName = "UpdateLabelBrand";
            this.rowUpdateLabelBrand.Properties.RowEdit = this.riCheckEdit;
            // 
            // rowUpdateLabelDescription
            // 
            this.rowUpdateLabelDescription.Name = "rowUpdateLabelDescription";
            this.rowUpdateLabelDescription.Properties.Caption = "Update Label Description";
            this.rowUpdateLabelDescription.Properties.FieldName = "UpdateLabelDescription";
            this.rowUpdateLabelDescription.Properties.RowEdit = this.riCheckEdit;
            // 
            // ItemImportModule
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDocument);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemImportModule";
            this.Size = new global::System.Drawing.Size(1204, 1052);
            this.Closing += new global::System.EventHandler<global::System.ComponentModel.CancelEventArgs>(this.ItemImportModule_Closing);
            this.RestoreUISettings += new global::System.EventHandler<global::System.EventArgs>(this.ItemImportModule_RestoreUISettings);
            this.Load += new global::System.EventHandler(this.ItemImportModule_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.grpSettings, 0);
            this.Controls.SetChildIndex(this.splitterControl2, 0);
            this.Controls.SetChildIndex(this.grpDocument, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdOutput)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvOutput)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpSettings)).EndInit();
            this.grpSettings.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pgSettings)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riStartRow)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riCol)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riDepartmentId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riSupplierId)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riTextCasing)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.riPriceBatchType)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpPosValidStored)).EndInit();
            this.grpPosValidStored.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.lbPosValidStores)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.grpDocument)).EndInit();
            this.grpDocument.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ghOutput)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
