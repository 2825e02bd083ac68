using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.UI;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;

namespace CydeRex.Hq
{
    public partial class ItemSetRecapReport : PluginModule
    {
        /// <summary>
        /// Designer layout: event wiring and grid FieldName bindings must match the data-source
        /// column names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.beginDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.resultsToolbar = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.closebutton = new DevExpress.XtraBars.BarButtonItem();
            this.runReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.pivotToolbar = new DevExpress.XtraBars.Bar();
            this.printPivotGrid = new DevExpress.XtraBars.BarButtonItem();
            this.exportPivotGridButton = new DevExpress.XtraBars.BarButtonItem();
            this.pivotExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.pivotCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.bestFitPivotButton = new DevExpress.XtraBars.BarButtonItem();
            this.setDefaultLayout = new DevExpress.XtraBars.BarButtonItem();
            this.fieldChooserButton = new DevExpress.XtraBars.BarButtonItem();
            this.resetLayoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.pivotGridLayouts = new DevExpress.XtraBars.BarButtonItem();
            this.pivotBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.createLabelBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.batchItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.resultsBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.includeInactiveItems = new DevExpress.XtraEditors.CheckEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.vendorGrid = new DevExpress.XtraGrid.GridControl();
            this.vendorGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vendorIdGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vendorNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchGrid = new DevExpress.XtraGrid.GridControl();
            this.batchGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.batchIdGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchStartDateGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchEndDateGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.activeBatchesOnly = new DevExpress.XtraEditors.CheckEdit();
            this.useDatesOfBatchCheckedit = new DevExpress.XtraEditors.CheckEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.batchSearchKey = new DevExpress.XtraEditors.TextEdit();
            this.searchBatchButton = new DevExpress.XtraEditors.SimpleButton();
            this.zaltevelFamilyClassBrowser1 = new CydeRex.Controls.ZaltevelFamilyClassBrowser();
            this.groupGrid = new DevExpress.XtraGrid.GridControl();
            this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTagGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.resultsGrid = new DevExpress.XtraGrid.GridControl();
            this.resultsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.upcCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.skuCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.brandNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDescriptionGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productSizeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitOfMeasureGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdepartmentKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdepartmentNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.createDateGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteDateGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesQuantityGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesQuantityRankGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesQtyPercentTotalGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesDollarAmountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesDollarPercentTotalGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.costDollarAmountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitPriceGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitCodeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grossGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeShortNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.posValidCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesAtRegularRetailGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.markdownGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNormalUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rankTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rankTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.storeGridLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.maxQtySoldTextbox = new DevExpress.XtraEditors.TextEdit();
            this.minQtySoldTextbox = new DevExpress.XtraEditors.TextEdit();
            this.resultsTopPanel = new System.Windows.Forms.Panel();
            this.criteriaInfoLabel = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.criteriaTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.criteriaTab = new DevExpress.XtraTab.XtraTabControl();
            this.tpVendor = new DevExpress.XtraTab.XtraTabPage();
            this.tpBatch = new DevExpress.XtraTab.XtraTabPage();
            this.tpDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.deptTreeList = new DevExpress.XtraTreeList.TreeList();
            this.tpCatClass = new DevExpress.XtraTab.XtraTabPage();
            this.tpProductGroup = new DevExpress.XtraTab.XtraTabPage();
            this.newItemTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.newItemStartDate = new DevExpress.XtraEditors.DateEdit();
            this.newItemEndDate = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tpSingleItem = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.singleUpcButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clipboardButton = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            this.tpItemList = new DevExpress.XtraTab.XtraTabPage();
            this.upcListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.itemListTitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.pivotTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.resultsPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fldSalesQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldStoreKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldSales = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldDept = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldDeptKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldSubDept = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldSubDeptKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldBrandName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemDescrField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.productSizeField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.unitOfMeasureField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.upcField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.itemNmbrField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldNormalUnitPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldSupplierId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldSupplierName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.summaryCriteriaInfo = new DevExpress.XtraEditors.LabelControl();
            this.resultsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.printingSystem2 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pivotGridHelper1 = new WELVANIX.UI.PivotGridHelper(this.components);
            this.resultsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.locationNameMasterGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.vendorGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.departmentGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.batchGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.groupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.beginDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeInactiveItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridView)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeBatchesOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDatesOfBatchCheckedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchSearchKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rankTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGridLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxQtySoldTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minQtySoldTextbox.Properties)).BeginInit();
            this.resultsTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.criteriaTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.criteriaTab)).BeginInit();
            this.criteriaTab.SuspendLayout();
            this.tpVendor.SuspendLayout();
            this.tpBatch.SuspendLayout();
            this.tpDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptTreeList)).BeginInit();
            this.tpCatClass.SuspendLayout();
            this.tpProductGroup.SuspendLayout();
            this.newItemTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties)).BeginInit();
            this.tpSingleItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleUpcButtonEdit.Properties)).BeginInit();
            this.tpItemList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upcListBox)).BeginInit();
            this.pivotTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsPivotGrid)).BeginInit();
            this.resultsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationNameMasterGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // beginDateDateEdit
            // 
            this.beginDateDateEdit.EditValue = new System.DateTime(2005, 5, 31, 0, 0, 0, 0);
            this.beginDateDateEdit.Location = new System.Drawing.Point(6, 25);
            this.beginDateDateEdit.Name = "beginDateDateEdit";
            this.beginDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beginDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beginDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.beginDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.beginDateDateEdit.Size = new System.Drawing.Size(80, 20);
            this.beginDateDateEdit.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Start Date:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(91, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "End Date:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = new System.DateTime(2005, 5, 31, 0, 0, 0, 0);
            this.endDateDateEdit.Location = new System.Drawing.Point(94, 25);
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.endDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateDateEdit.Size = new System.Drawing.Size(80, 20);
            this.endDateDateEdit.TabIndex = 4;
            // 
            // resultsToolbar
            // 
            this.resultsToolbar.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.pivotToolbar,
            this.bar2});
            this.resultsToolbar.DockControls.Add(this.barDockControlTop);
            this.resultsToolbar.DockControls.Add(this.barDockControlBottom);
            this.resultsToolbar.DockControls.Add(this.barDockControlLeft);
            this.resultsToolbar.DockControls.Add(this.barDockControlRight);
            this.resultsToolbar.DockControls.Add(this.pivotBarDockControl);
            this.resultsToolbar.DockControls.Add(this.resultsBarDockControl);
            this.resultsToolbar.Form = this;
            this.resultsToolbar.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closebutton,
            this.runReportButton,
            this.expandAllButton,
            this.collapseAllButton,
            this.printButton,
            this.exportButton,
            this.batchItemsButton,
            this.bestFitPivotButton,
            this.printPivotGrid,
            this.exportPivotGridButton,
            this.createLabelBatchButton,
            this.pivotGridLayouts,
            this.editItemsButton,
            this.pivotExpandAll,
            this.pivotCollapseAll,
            this.setDefaultLayout,
            this.fieldChooserButton,
            this.resetLayoutButton});
            this.resultsToolbar.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closebutton),
            new DevExpress.XtraBars.LinkPersistInfo(this.runReportButton)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // closebutton
            // 
            this.closebutton.Caption = "Close";
            this.closebutton.Id = 0;
            this.closebutton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closebutton.ImageOptions.ImageIndex = 0;
            this.closebutton.Name = "closebutton";
            this.closebutton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.closebutton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // runReportButton
            // 
            this.runReportButton.Caption = "Run Report";
            this.runReportButton.Id = 1;
            this.runReportButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.media_play_green;
            this.runReportButton.ImageOptions.ImageIndex = 1;
            this.runReportButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.runReportButton.Name = "runReportButton";
            this.runReportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.runReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.runReportButton_ItemClick);
            // 
            // pivotToolbar
            // 
            this.pivotToolbar.BarName = "Custom 2";
            this.pivotToolbar.DockCol = 0;
            this.pivotToolbar.DockRow = 0;
            this.pivotToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.pivotToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printPivotGrid, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportPivotGridButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.pivotExpandAll, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.pivotCollapseAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bestFitPivotButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.setDefaultLayout, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.fieldChooserButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.resetLayoutButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.pivotGridLayouts, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.pivotToolbar.OptionsBar.AllowQuickCustomization = false;
            this.pivotToolbar.OptionsBar.DisableClose = true;
            this.pivotToolbar.OptionsBar.DisableCustomization = true;
            this.pivotToolbar.OptionsBar.DrawDragBorder = false;
            this.pivotToolbar.OptionsBar.UseWholeRow = true;
            this.pivotToolbar.StandaloneBarDockControl = this.pivotBarDockControl;
            this.pivotToolbar.Text = "Custom 2";
            // 
            // printPivotGrid
            // 
            this.printPivotGrid.Caption = "Print";
            this.printPivotGrid.Id = 9;
            this.printPivotGrid.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printPivotGrid.ImageOptions.ImageIndex = 7;
            this.printPivotGrid.Name = "printPivotGrid";
            this.printPivotGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPivotGrid_ItemClick);
            // 
            // exportPivotGridButton
            // 
            this.exportPivotGridButton.Caption = "Export";
            this.exportPivotGridButton.Id = 10;
            this.exportPivotGridButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.excel;
            this.exportPivotGridButton.ImageOptions.ImageIndex = 8;
            this.exportPivotGridButton.Name = "exportPivotGridButton";
            this.exportPivotGridButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPivotGridButton_ItemClick);
            // 
            // pivotExpandAll
            // 
            this.pivotExpandAll.Caption = "Expand";
            this.pivotExpandAll.Id = 17;
            this.pivotExpandAll.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_plus;
            this.pivotExpandAll.Name = "pivotExpandAll";
            this.pivotExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pivotExpandAll_ItemClick);
            // 
            // pivotCollapseAll
            // 
            this.pivotCollapseAll.Caption = "Collapse";
            this.pivotCollapseAll.Id = 18;
            this.pivotCollapseAll.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_minus;
            this.pivotCollapseAll.Name = "pivotCollapseAll";
            this.pivotCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pivotCollapseAll_ItemClick);
            // 
            // bestFitPivotButton
            // 
            this.bestFitPivotButton.Caption = "Fit";
            this.bestFitPivotButton.Id = 8;
            this.bestFitPivotButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.fit_to_size;
            this.bestFitPivotButton.ImageOptions.ImageIndex = 10;
            this.bestFitPivotButton.Name = "bestFitPivotButton";
            this.bestFitPivotButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bestFitPivotButton_ItemClick);
            // 
            // setDefaultLayout
            // 
            this.setDefaultLayout.Caption = "Set Default Layout";
            this.setDefaultLayout.Id = 19;
            this.setDefaultLayout.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.setDefaultLayout.Name = "setDefaultLayout";
            this.setDefaultLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setDefaultLayout_ItemClick);
            // 
            // fieldChooserButton
            // 
            this.fieldChooserButton.Caption = "Customize Layout";
            this.fieldChooserButton.Id = 20;
            this.fieldChooserButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.brush3;
            this.fieldChooserButton.Name = "fieldChooserButton";
            this.fieldChooserButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fieldChooserButton_ItemClick);
            // 
            // resetLayoutButton
            // 
            this.resetLayoutButton.Caption = "Reset Layout";
            this.resetLayoutButton.Id = 21;
            this.resetLayoutButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.undo_16x16;
            this.resetLayoutButton.Name = "resetLayoutButton";
            this.resetLayoutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetLayoutButton_ItemClick);
            // 
            // pivotGridLayouts
            // 
            this.pivotGridLayouts.Caption = "Named Layouts...";
            this.pivotGridLayouts.Id = 15;
            this.pivotGridLayouts.Name = "pivotGridLayouts";
            this.pivotGridLayouts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pivotGridLayouts_ItemClick);
            // 
            // pivotBarDockControl
            // 
            this.pivotBarDockControl.AutoSize = true;
            this.pivotBarDockControl.CausesValidation = false;
            this.pivotBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pivotBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.pivotBarDockControl.Manager = this.resultsToolbar;
            this.pivotBarDockControl.Name = "pivotBarDockControl";
            this.pivotBarDockControl.Size = new System.Drawing.Size(1626, 31);
            this.pivotBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.expandAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.collapseAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.createLabelBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.batchItemsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.resultsBarDockControl;
            this.bar2.Text = "Custom 4";
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 5;
            this.printButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.ImageOptions.ImageIndex = 7;
            this.printButton.Name = "printButton";
            this.printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // exportButton
            // 
            this.exportButton.Caption = "Export";
            this.exportButton.Id = 6;
            this.exportButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.excel;
            this.exportButton.ImageOptions.ImageIndex = 8;
            this.exportButton.Name = "exportButton";
            this.exportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Id = 2;
            this.expandAllButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_plus;
            this.expandAllButton.ImageOptions.ImageIndex = 3;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Id = 3;
            this.collapseAllButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_minus;
            this.collapseAllButton.ImageOptions.ImageIndex = 2;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // createLabelBatchButton
            // 
            this.createLabelBatchButton.Caption = "Create Label Batch";
            this.createLabelBatchButton.Id = 14;
            this.createLabelBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.barcode;
            this.createLabelBatchButton.Name = "createLabelBatchButton";
            this.createLabelBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createLabelBatchButton_ItemClick);
            // 
            // batchItemsButton
            // 
            this.batchItemsButton.Caption = "Batch Items";
            this.batchItemsButton.Id = 7;
            this.batchItemsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow;
            this.batchItemsButton.ImageOptions.ImageIndex = 9;
            this.batchItemsButton.Name = "batchItemsButton";
            this.batchItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batchItemsButton_ItemClick);
            // 
            // editItemsButton
            // 
            this.editItemsButton.Caption = "Edit Items";
            this.editItemsButton.Id = 16;
            this.editItemsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.editItemsButton.Name = "editItemsButton";
            this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
            // 
            // resultsBarDockControl
            // 
            this.resultsBarDockControl.AutoSize = true;
            this.resultsBarDockControl.CausesValidation = false;
            this.resultsBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.resultsBarDockControl.Manager = this.resultsToolbar;
            this.resultsBarDockControl.Name = "resultsBarDockControl";
            this.resultsBarDockControl.Size = new System.Drawing.Size(1626, 31);
            this.resultsBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.resultsToolbar;
            this.barDockControlTop.Size = new System.Drawing.Size(1628, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.resultsToolbar;
            this.barDockControlBottom.Size = new System.Drawing.Size(1628, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.resultsToolbar;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 573);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1628, 31);
            this.barDockControlRight.Manager = this.resultsToolbar;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 573);
            // 
            // includeInactiveItems
            // 
            this.includeInactiveItems.Location = new System.Drawing.Point(431, 26);
            this.includeInactiveItems.Name = "includeInactiveItems";
            this.includeInactiveItems.Properties.Caption = "Include deleted items";
            this.includeInactiveItems.Size = new System.Drawing.Size(125, 19);
            this.includeInactiveItems.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(286, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Min Qty Sold:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(363, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Max Qty Sold:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vendorGrid
            // 
            this.vendorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorGrid.Location = new System.Drawing.Point(0, 0);
            this.vendorGrid.MainView = this.vendorGridView;
            this.vendorGrid.Name = "vendorGrid";
            this.vendorGrid.Size = new System.Drawing.Size(1533, 500);
            this.vendorGrid.TabIndex = 1;
            this.vendorGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vendorGridView});
            // 
            // vendorGridView
            // 
            this.vendorGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.vendorIdGridCol,
            this.vendorNameGridCol});
            this.vendorGridView.GridControl = this.vendorGrid;
            this.vendorGridView.Name = "vendorGridView";
            this.vendorGridView.OptionsBehavior.Editable = false;
            this.vendorGridView.OptionsFind.AlwaysVisible = true;
            this.vendorGridView.OptionsFind.FindDelay = 200;
            this.vendorGridView.OptionsFind.ShowCloseButton = false;
            this.vendorGridView.OptionsFind.ShowFindButton = false;
            this.vendorGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vendorGridView.OptionsSelection.MultiSelect = true;
            this.vendorGridView.OptionsView.ShowAutoFilterRow = true;
            this.vendorGridView.OptionsView.ShowGroupPanel = false;
            // 
            // vendorIdGridCol
            // 
            this.vendorIdGridCol.Caption = "Vendor Id";
            this.vendorIdGridCol.FieldName = "supplier_id";
            this.vendorIdGridCol.Name = "vendorIdGridCol";
            this.vendorIdGridCol.Visible = true;
            this.vendorIdGridCol.VisibleIndex = 0;
            this.vendorIdGridCol.Width = 85;
            // 
            // vendorNameGridCol
            // 
            this.vendorNameGridCol.Caption = "Vendor Name";
            this.vendorNameGridCol.FieldName = "supplier_name";
            this.vendorNameGridCol.Name = "vendorNameGridCol";
            this.vendorNameGridCol.Visible = true;
            this.vendorNameGridCol.VisibleIndex = 1;
            this.vendorNameGridCol.Width = 841;
            // 
            // batchGrid
            // 
            this.batchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchGrid.Location = new System.Drawing.Point(0, 56);
            this.batchGrid.MainView = this.batchGridView;
            this.batchGrid.Name = "batchGrid";
            this.batchGrid.Size = new System.Drawing.Size(1533, 444);
            this.batchGrid.TabIndex = 9;
            this.batchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchGridView});
            // 
            // batchGridView
            // 
            this.batchGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.batchIdGridCol,
            this.batchNameGridCol,
            this.batchStartDateGridCol,
            this.batchEndDateGridCol});
            this.batchGridView.GridControl = this.batchGrid;
            this.batchGridView.Name = "batchGridView";
            this.batchGridView.OptionsBehavior.Editable = false;
            this.batchGridView.OptionsView.ShowAutoFilterRow = true;
            this.batchGridView.OptionsView.ShowGroupPanel = false;
            this.batchGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.batchGridView_FocusedRowChanged);
            // 
            // batchIdGridCol
            // 
            this.batchIdGridCol.Caption = "Batch Id";
            this.batchIdGridCol.FieldName = "BatchId";
            this.batchIdGridCol.Name = "batchIdGridCol";
            this.batchIdGridCol.Visible = true;
            this.batchIdGridCol.VisibleIndex = 0;
            this.batchIdGridCol.Width = 68;
            // 
            // batchNameGridCol
            // 
            this.batchNameGridCol.Caption = "Batch Name";
            this.batchNameGridCol.FieldName = "Description";
            this.batchNameGridCol.Name = "batchNameGridCol";
            this.batchNameGridCol.Visible = true;
            this.batchNameGridCol.VisibleIndex = 1;
            this.batchNameGridCol.Width = 378;
            // 
            // batchStartDateGridCol
            // 
            this.batchStartDateGridCol.Caption = "Start Date";
            this.batchStartDateGridCol.FieldName = "StartDate";
            this.batchStartDateGridCol.Name = "batchStartDateGridCol";
            this.batchStartDateGridCol.Visible = true;
            this.batchStartDateGridCol.VisibleIndex = 2;
            this.batchStartDateGridCol.Width = 130;
            // 
            // batchEndDateGridCol
            // 
            this.batchEndDateGridCol.Caption = "End Date";
            this.batchEndDateGridCol.FieldName = "EndDate";
            this.batchEndDateGridCol.Name = "batchEndDateGridCol";
            this.batchEndDateGridCol.Visible = true;
            this.batchEndDateGridCol.VisibleIndex = 3;
            this.batchEndDateGridCol.Width = 352;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.activeBatchesOnly);
            this.panel3.Controls.Add(this.useDatesOfBatchCheckedit);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.batchSearchKey);
            this.panel3.Controls.Add(this.searchBatchButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1533, 56);
            this.panel3.TabIndex = 8;
            // 
            // activeBatchesOnly
            // 
            this.activeBatchesOnly.Location = new System.Drawing.Point(352, 8);
            this.activeBatchesOnly.Name = "activeBatchesOnly";
            this.activeBatchesOnly.Properties.Caption = "Active Batches Only";
            this.activeBatchesOnly.Size = new System.Drawing.Size(136, 19);
            this.activeBatchesOnly.TabIndex = 10;
            // 
            // useDatesOfBatchCheckedit
            // 
            this.useDatesOfBatchCheckedit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.useDatesOfBatchCheckedit.Location = new System.Drawing.Point(1407, 8);
            this.useDatesOfBatchCheckedit.Name = "useDatesOfBatchCheckedit";
            this.useDatesOfBatchCheckedit.Properties.Caption = "Use dates of batch";
            this.useDatesOfBatchCheckedit.Size = new System.Drawing.Size(120, 19);
            this.useDatesOfBatchCheckedit.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Search for Batch:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.World);
            this.label8.Location = new System.Drawing.Point(112, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(251, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Enter Id, Description, or leave blank for all batches";
            // 
            // batchSearchKey
            // 
            this.batchSearchKey.EditValue = "";
            this.batchSearchKey.Location = new System.Drawing.Point(120, 6);
            this.batchSearchKey.Name = "batchSearchKey";
            this.batchSearchKey.Size = new System.Drawing.Size(136, 20);
            this.batchSearchKey.TabIndex = 5;
            this.batchSearchKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.batchSearchKey_KeyPress);
            // 
            // searchBatchButton
            // 
            this.searchBatchButton.Location = new System.Drawing.Point(264, 5);
            this.searchBatchButton.Name = "searchBatchButton";
            this.searchBatchButton.Size = new System.Drawing.Size(75, 23);
            this.searchBatchButton.TabIndex = 6;
            this.searchBatchButton.Text = "Search";
            this.searchBatchButton.Click += new System.EventHandler(this.searchBatchButton_Click);
            // 
            // zaltevelFamilyClassBrowser1
            // 
            this.zaltevelFamilyClassBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zaltevelFamilyClassBrowser1.Location = new System.Drawing.Point(0, 0);
            this.zaltevelFamilyClassBrowser1.Name = "zaltevelFamilyClassBrowser1";
            this.zaltevelFamilyClassBrowser1.SelectCategoryClassEndId = 0;
            this.zaltevelFamilyClassBrowser1.SelectCategoryClassId = 0;
            this.zaltevelFamilyClassBrowser1.SelectedCategoryClassType = WELVANIX.Data.CategoryClassType.Category;
            this.zaltevelFamilyClassBrowser1.SelectMode = CydeRex.Controls.SelectMode.MultiSelectClassOnly;
            this.zaltevelFamilyClassBrowser1.Size = new System.Drawing.Size(1533, 500);
            this.zaltevelFamilyClassBrowser1.TabIndex = 0;
            // 
            // groupGrid
            // 
            this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGrid.Location = new System.Drawing.Point(0, 0);
            this.groupGrid.MainView = this.groupGridView;
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.Size = new System.Drawing.Size(1533, 500);
            this.groupGrid.TabIndex = 5;
            this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.groupGridView});
            // 
            // groupGridView
            // 
            this.groupGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.groupGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.groupGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagGroup,
            this.colTagName,
            this.colTagId});
            this.groupGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.groupGridView.GridControl = this.groupGrid;
            this.groupGridView.GroupCount = 1;
            this.groupGridView.Name = "groupGridView";
            this.groupGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.groupGridView.OptionsBehavior.Editable = false;
            this.groupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.groupGridView.OptionsView.ShowAutoFilterRow = true;
            this.groupGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTagGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTagName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colTagGroup
            // 
            this.colTagGroup.Caption = "Group Type";
            this.colTagGroup.FieldName = "TagGroup";
            this.colTagGroup.Name = "colTagGroup";
            this.colTagGroup.OptionsColumn.FixedWidth = true;
            this.colTagGroup.Visible = true;
            this.colTagGroup.VisibleIndex = 0;
            this.colTagGroup.Width = 154;
            // 
            // colTagName
            // 
            this.colTagName.Caption = "Group Name";
            this.colTagName.FieldName = "TagName";
            this.colTagName.Name = "colTagName";
            this.colTagName.Visible = true;
            this.colTagName.VisibleIndex = 0;
            this.colTagName.Width = 619;
            // 
            // colTagId
            // 
            this.colTagId.AppearanceCell.Options.UseTextOptions = true;
            this.colTagId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTagId.AppearanceHeader.Options.UseTextOptions = true;
            this.colTagId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTagId.Caption = "Id";
            this.colTagId.FieldName = "TagId";
            this.colTagId.Name = "colTagId";
            this.colTagId.OptionsColumn.AllowEdit = false;
            this.colTagId.OptionsColumn.FixedWidth = true;
            this.colTagId.Visible = true;
            this.colTagId.VisibleIndex = 1;
            this.colTagId.Width = 55;
            // 
            // resultsGrid
            // 
            this.resultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsGrid.Location = new System.Drawing.Point(0, 63);
            this.resultsGrid.MainView = this.resultsGridView;
            this.resultsGrid.Name = "resultsGrid";
            this.resultsGrid.Size = new System.Drawing.Size(1626, 489);
            this.resultsGrid.TabIndex = 0;
            this.resultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.resultsGridView});
            this.resultsGrid.Click += new System.EventHandler(this.resultsGrid_Click);
            // 
            // resultsGridView
            // 
            this.resultsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.resultsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.resultsGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.resultsGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.EvenRow.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.EvenRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.FilterPanel.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.FilterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.GroupFooter.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.GroupFooter.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.GroupRow.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.GroupRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.OddRow.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.resultsGridView.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.resultsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultsGridView.ColumnPanelRowHeight = 35;
            this.resultsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.upcCol,
            this.skuCol,
            this.brandNameGridCol,
            this.itemDescriptionGridCol,
            this.productSizeGridCol,
            this.unitOfMeasureGridCol,
            this.subdepartmentKeyGridCol,
            this.subdepartmentNameGridCol,
            this.createDateGridCol,
            this.deleteDateGridCol,
            this.salesQuantityGridCol,
            this.salesQuantityRankGridCol,
            this.salesQtyPercentTotalGridCol,
            this.salesDollarAmountGridCol,
            this.salesDollarPercentTotalGridCol,
            this.costDollarAmountGridCol,
            this.unitPriceGridCol,
            this.unitCodeGridCol,
            this.grossGridCol,
            this.storeShortNameGridCol,
            this.posValidCol,
            this.salesAtRegularRetailGridCol,
            this.markdownGridCol,
            this.gcNormalUnitPrice,
            this.gcSupplierId,
            this.gcSupplierName});
            this.resultsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(729, 329, 260, 382);
            this.resultsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.resultsGridView.GridControl = this.resultsGrid;
            this.resultsGridView.GroupCount = 2;
            this.resultsGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", this.salesQuantityGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", this.salesDollarAmountGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", this.costDollarAmountGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "gross", this.grossGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", this.upcCol, "{0:n0}")});
            this.resultsGridView.Name = "resultsGridView";
            this.resultsGridView.OptionsBehavior.Editable = false;
            this.resultsGridView.OptionsLayout.LayoutVersion = "1";
            this.resultsGridView.OptionsPrint.EnableAppearanceEvenRow = true;
            this.resultsGridView.OptionsPrint.EnableAppearanceOddRow = true;
            this.resultsGridView.OptionsPrint.ExpandAllGroups = false;
            this.resultsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultsGridView.OptionsSelection.MultiSelect = true;
            this.resultsGridView.OptionsView.ColumnAutoWidth = false;
            this.resultsGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.resultsGridView.OptionsView.ShowFooter = true;
            this.resultsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.storeShortNameGridCol, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subdepartmentNameGridCol, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.salesQuantityRankGridCol, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.resultsGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.resultsGridView_CustomSummaryCalculate);
            this.resultsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.resultsGridView_CustomColumnDisplayText);
            this.resultsGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.resultsGridView_LayoutUpgrade);
            // 
            // upcCol
            // 
            this.upcCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upcCol.AppearanceCell.Options.UseFont = true;
            this.upcCol.AppearanceHeader.Options.UseTextOptions = true;
            this.upcCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.upcCol.Caption = "Upc";
            this.upcCol.FieldName = "upc";
            this.upcCol.Name = "upcCol";
            this.upcCol.OptionsColumn.FixedWidth = true;
            this.upcCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0:n0} items")});
            this.upcCol.Visible = true;
            this.upcCol.VisibleIndex = 0;
            this.upcCol.Width = 121;
            // 
            // skuCol
            // 
            this.skuCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.skuCol.AppearanceCell.Options.UseFont = true;
            this.skuCol.AppearanceHeader.Options.UseTextOptions = true;
            this.skuCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.skuCol.Caption = "Sku";
            this.skuCol.FieldName = "sku";
            this.skuCol.Name = "skuCol";
            this.skuCol.Visible = true;
            this.skuCol.VisibleIndex = 1;
            // 
            // brandNameGridCol
            // 
            this.brandNameGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brandNameGridCol.AppearanceCell.Options.UseFont = true;
            this.brandNameGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.brandNameGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.brandNameGridCol.Caption = "Brand";
            this.brandNameGridCol.FieldName = "brand_name";
            this.brandNameGridCol.Name = "brandNameGridCol";
            this.brandNameGridCol.Visible = true;
            this.brandNameGridCol.VisibleIndex = 2;
            this.brandNameGridCol.Width = 83;
            // 
            // itemDescriptionGridCol
            // 
            this.itemDescriptionGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemDescriptionGridCol.AppearanceCell.Options.UseFont = true;
            this.itemDescriptionGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.itemDescriptionGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemDescriptionGridCol.Caption = "Description";
            this.itemDescriptionGridCol.FieldName = "item_description";
            this.itemDescriptionGridCol.Name = "itemDescriptionGridCol";
            this.itemDescriptionGridCol.Visible = true;
            this.itemDescriptionGridCol.VisibleIndex = 3;
            this.itemDescriptionGridCol.Width = 105;
            // 
            // productSizeGridCol
            // 
            this.productSizeGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productSizeGridCol.AppearanceCell.Options.UseFont = true;
            this.productSizeGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.productSizeGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.productSizeGridCol.Caption = "Size";
            this.productSizeGridCol.DisplayFormat.FormatString = "N2";
            this.productSizeGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.productSizeGridCol.FieldName = "product_size";
            this.productSizeGridCol.Name = "productSizeGridCol";
            this.productSizeGridCol.Visible = true;
            this.productSizeGridCol.VisibleIndex = 4;
            this.productSizeGridCol.Width = 46;
            // 
            // unitOfMeasureGridCol
            // 
            this.unitOfMeasureGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitOfMeasureGridCol.AppearanceCell.Options.UseFont = true;
            this.unitOfMeasureGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.unitOfMeasureGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unitOfMeasureGridCol.Caption = "Um";
            this.unitOfMeasureGridCol.FieldName = "unit_of_measure";
            this.unitOfMeasureGridCol.Name = "unitOfMeasureGridCol";
            this.unitOfMeasureGridCol.Visible = true;
            this.unitOfMeasureGridCol.VisibleIndex = 5;
            this.unitOfMeasureGridCol.Width = 30;
            // 
            // subdepartmentKeyGridCol
            // 
            this.subdepartmentKeyGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subdepartmentKeyGridCol.AppearanceCell.Options.UseFont = true;
            this.subdepartmentKeyGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.subdepartmentKeyGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.subdepartmentKeyGridCol.Caption = "Sub Dept #";
            this.subdepartmentKeyGridCol.FieldName = "subdepartment_key";
            this.subdepartmentKeyGridCol.Name = "subdepartmentKeyGridCol";
            this.subdepartmentKeyGridCol.Width = 59;
            // 
            // subdepartmentNameGridCol
            // 
            this.subdepartmentNameGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subdepartmentNameGridCol.AppearanceCell.Options.UseFont = true;
            this.subdepartmentNameGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.subdepartmentNameGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.subdepartmentNameGridCol.Caption = "Sub Dept.";
            this.subdepartmentNameGridCol.FieldName = "subdepartment_name";
            this.subdepartmentNameGridCol.Name = "subdepartmentNameGridCol";
            this.subdepartmentNameGridCol.Width = 130;
            // 
            // createDateGridCol
            // 
            this.createDateGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.createDateGridCol.AppearanceCell.Options.UseFont = true;
            this.createDateGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.createDateGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.createDateGridCol.Caption = "Create Date";
            this.createDateGridCol.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.createDateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.createDateGridCol.FieldName = "create_date";
            this.createDateGridCol.Name = "createDateGridCol";
            this.createDateGridCol.Visible = true;
            this.createDateGridCol.VisibleIndex = 8;
            this.createDateGridCol.Width = 69;
            // 
            // deleteDateGridCol
            // 
            this.deleteDateGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteDateGridCol.AppearanceCell.Options.UseFont = true;
            this.deleteDateGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.deleteDateGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.deleteDateGridCol.Caption = "Deleted";
            this.deleteDateGridCol.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.deleteDateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deleteDateGridCol.FieldName = "delete_date";
            this.deleteDateGridCol.Name = "deleteDateGridCol";
            this.deleteDateGridCol.Width = 53;
            // 
            // salesQuantityGridCol
            // 
            this.salesQuantityGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesQuantityGridCol.AppearanceCell.Options.UseFont = true;
            this.salesQuantityGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.salesQuantityGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.salesQuantityGridCol.Caption = "Qty";
            this.salesQuantityGridCol.DisplayFormat.FormatString = "N2";
            this.salesQuantityGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesQuantityGridCol.FieldName = "sales_quantity";
            this.salesQuantityGridCol.Name = "salesQuantityGridCol";
            this.salesQuantityGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.salesQuantityGridCol.Visible = true;
            this.salesQuantityGridCol.VisibleIndex = 9;
            this.salesQuantityGridCol.Width = 52;
            // 
            // salesQuantityRankGridCol
            // 
            this.salesQuantityRankGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesQuantityRankGridCol.AppearanceCell.Options.UseFont = true;
            this.salesQuantityRankGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.salesQuantityRankGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.salesQuantityRankGridCol.Caption = "Qty Rank";
            this.salesQuantityRankGridCol.DisplayFormat.FormatString = "n0";
            this.salesQuantityRankGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesQuantityRankGridCol.FieldName = "sales_quantity_rank";
            this.salesQuantityRankGridCol.Name = "salesQuantityRankGridCol";
            this.salesQuantityRankGridCol.Visible = true;
            this.salesQuantityRankGridCol.VisibleIndex = 10;
            this.salesQuantityRankGridCol.Width = 53;
            // 
            // salesQtyPercentTotalGridCol
            // 
            this.salesQtyPercentTotalGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesQtyPercentTotalGridCol.AppearanceCell.Options.UseFont = true;
            this.salesQtyPercentTotalGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.salesQtyPercentTotalGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.salesQtyPercentTotalGridCol.Caption = "% Qty";
            this.salesQtyPercentTotalGridCol.DisplayFormat.FormatString = "N2";
            this.salesQtyPercentTotalGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesQtyPercentTotalGridCol.FieldName = "sales_quantity_pct_total";
            this.salesQtyPercentTotalGridCol.Name = "salesQtyPercentTotalGridCol";
            this.salesQtyPercentTotalGridCol.OptionsColumn.FixedWidth = true;
            this.salesQtyPercentTotalGridCol.OptionsFilter.AllowFilter = false;
            this.salesQtyPercentTotalGridCol.Visible = true;
            this.salesQtyPercentTotalGridCol.VisibleIndex = 11;
            this.salesQtyPercentTotalGridCol.Width = 36;
            // 
            // salesDollarAmountGridCol
            // 
            this.salesDollarAmountGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesDollarAmountGridCol.AppearanceCell.Options.UseFont = true;
            this.salesDollarAmountGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.salesDollarAmountGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.salesDollarAmountGridCol.Caption = "Sales";
            this.salesDollarAmountGridCol.DisplayFormat.FormatString = "N2";
            this.salesDollarAmountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesDollarAmountGridCol.FieldName = "sales_dollar_amount";
            this.salesDollarAmountGridCol.Name = "salesDollarAmountGridCol";
            this.salesDollarAmountGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.salesDollarAmountGridCol.Visible = true;
            this.salesDollarAmountGridCol.VisibleIndex = 12;
            this.salesDollarAmountGridCol.Width = 46;
            // 
            // salesDollarPercentTotalGridCol
            // 
            this.salesDollarPercentTotalGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesDollarPercentTotalGridCol.AppearanceCell.Options.UseFont = true;
            this.salesDollarPercentTotalGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.salesDollarPercentTotalGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.salesDollarPercentTotalGridCol.Caption = "% Sales";
            this.salesDollarPercentTotalGridCol.DisplayFormat.FormatString = "N2";
            this.salesDollarPercentTotalGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesDollarPercentTotalGridCol.FieldName = "sales_dollar_pct_total";
            this.salesDollarPercentTotalGridCol.Name = "salesDollarPercentTotalGridCol";
            this.salesDollarPercentTotalGridCol.OptionsColumn.FixedWidth = true;
            this.salesDollarPercentTotalGridCol.OptionsFilter.AllowFilter = false;
            this.salesDollarPercentTotalGridCol.Visible = true;
            this.salesDollarPercentTotalGridCol.VisibleIndex = 13;
            this.salesDollarPercentTotalGridCol.Width = 41;
            // 
            // costDollarAmountGridCol
            // 
            this.costDollarAmountGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.costDollarAmountGridCol.AppearanceCell.Options.UseFont = true;
            this.costDollarAmountGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.costDollarAmountGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.costDollarAmountGridCol.Caption = "Cost";
            this.costDollarAmountGridCol.DisplayFormat.FormatString = "N2";
            this.costDollarAmountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costDollarAmountGridCol.FieldName = "cost_dollar_amount";
            this.costDollarAmountGridCol.Name = "costDollarAmountGridCol";
            this.costDollarAmountGridCol.OptionsColumn.FixedWidth = true;
            this.costDollarAmountGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", "{0:n2}")});
            this.costDollarAmountGridCol.Visible = true;
            this.costDollarAmountGridCol.VisibleIndex = 16;
            this.costDollarAmountGridCol.Width = 77;
            // 
            // unitPriceGridCol
            // 
            this.unitPriceGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitPriceGridCol.AppearanceCell.Options.UseFont = true;
            this.unitPriceGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.unitPriceGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unitPriceGridCol.Caption = "Unit $";
            this.unitPriceGridCol.DisplayFormat.FormatString = "N2";
            this.unitPriceGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.unitPriceGridCol.FieldName = "unit_price";
            this.unitPriceGridCol.Name = "unitPriceGridCol";
            this.unitPriceGridCol.OptionsColumn.FixedWidth = true;
            this.unitPriceGridCol.Visible = true;
            this.unitPriceGridCol.VisibleIndex = 17;
            this.unitPriceGridCol.Width = 48;
            // 
            // unitCodeGridCol
            // 
            this.unitCodeGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitCodeGridCol.AppearanceCell.Options.UseFont = true;
            this.unitCodeGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.unitCodeGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unitCodeGridCol.Caption = "Unit Cost";
            this.unitCodeGridCol.FieldName = "unit_cost";
            this.unitCodeGridCol.Name = "unitCodeGridCol";
            this.unitCodeGridCol.OptionsColumn.FixedWidth = true;
            this.unitCodeGridCol.Visible = true;
            this.unitCodeGridCol.VisibleIndex = 18;
            this.unitCodeGridCol.Width = 74;
            // 
            // grossGridCol
            // 
            this.grossGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grossGridCol.AppearanceCell.Options.UseFont = true;
            this.grossGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.grossGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grossGridCol.Caption = "Gross";
            this.grossGridCol.DisplayFormat.FormatString = "N2";
            this.grossGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossGridCol.FieldName = "gross";
            this.grossGridCol.Name = "grossGridCol";
            this.grossGridCol.OptionsColumn.FixedWidth = true;
            this.grossGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "unit_cost", "{0:n2}")});
            this.grossGridCol.Visible = true;
            this.grossGridCol.VisibleIndex = 19;
            this.grossGridCol.Width = 45;
            // 
            // storeShortNameGridCol
            // 
            this.storeShortNameGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storeShortNameGridCol.AppearanceCell.Options.UseFont = true;
            this.storeShortNameGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.storeShortNameGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.storeShortNameGridCol.Caption = "Store";
            this.storeShortNameGridCol.FieldName = "store_key";
            this.storeShortNameGridCol.Name = "storeShortNameGridCol";
            // 
            // posValidCol
            // 
            this.posValidCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posValidCol.AppearanceCell.Options.UseFont = true;
            this.posValidCol.AppearanceHeader.Options.UseTextOptions = true;
            this.posValidCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posValidCol.Caption = "PV";
            this.posValidCol.FieldName = "PosValid";
            this.posValidCol.Name = "posValidCol";
            this.posValidCol.OptionsColumn.FixedWidth = true;
            this.posValidCol.Visible = true;
            this.posValidCol.VisibleIndex = 7;
            this.posValidCol.Width = 35;
            // 
            // salesAtRegularRetailGridCol
            // 
            this.salesAtRegularRetailGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.salesAtRegularRetailGridCol.AppearanceCell.Options.UseFont = true;
            this.salesAtRegularRetailGridCol.AppearanceHeader.Options.UseTextOptions = true;
            this.salesAtRegularRetailGridCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.salesAtRegularRetailGridCol.Caption = "Sales @ Reg Retail";
            this.salesAtRegularRetailGridCol.DisplayFormat.FormatString = "n2";
            this.salesAtRegularRetailGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesAtRegularRetailGridCol.FieldName = "sales_dollar_amount_regular_retail";
            this.salesAtRegularRetailGridCol.Name = "salesAtRegularRetailGridCol";
            this.salesAtRegularRetailGridCol.Visible = true;
            this.salesAtRegularRetailGridCol.VisibleIndex = 20;
            // 
            // markdownGridCol
            // 
            this.markdownGridCol.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.markdownGridCol.AppearanceCell.Options.UseFont = true;
            this.markdownGridCol.Caption = "Markdown";
            this.markdownGridCol.DisplayFormat.FormatString = "n2";
            this.markdownGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdownGridCol.FieldName = "markdown_dollar_amount";
            this.markdownGridCol.Name = "markdownGridCol";
            this.markdownGridCol.Visible = true;
            this.markdownGridCol.VisibleIndex = 21;
            // 
            // gcNormalUnitPrice
            // 
            this.gcNormalUnitPrice.Caption = "Normal Unit $";
            this.gcNormalUnitPrice.DisplayFormat.FormatString = "n2";
            this.gcNormalUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNormalUnitPrice.FieldName = "normal_unit_price";
            this.gcNormalUnitPrice.Name = "gcNormalUnitPrice";
            this.gcNormalUnitPrice.Visible = true;
            this.gcNormalUnitPrice.VisibleIndex = 6;
            this.gcNormalUnitPrice.Width = 56;
            // 
            // gcSupplierId
            // 
            this.gcSupplierId.Caption = "Supp Id";
            this.gcSupplierId.FieldName = "supplier_id";
            this.gcSupplierId.Name = "gcSupplierId";
            this.gcSupplierId.OptionsColumn.AllowEdit = false;
            this.gcSupplierId.Visible = true;
            this.gcSupplierId.VisibleIndex = 14;
            this.gcSupplierId.Width = 39;
            // 
            // gcSupplierName
            // 
            this.gcSupplierName.Caption = "Supp Name";
            this.gcSupplierName.FieldName = "supplier_name";
            this.gcSupplierName.Name = "gcSupplierName";
            this.gcSupplierName.OptionsColumn.AllowEdit = false;
            this.gcSupplierName.Visible = true;
            this.gcSupplierName.VisibleIndex = 15;
            this.gcSupplierName.Width = 89;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rankTextEdit);
            this.panel1.Controls.Add(this.rankTypeCombo);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.storeGridLookupEdit);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.maxQtySoldTextbox);
            this.panel1.Controls.Add(this.minQtySoldTextbox);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.endDateDateEdit);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.includeInactiveItems);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.beginDateDateEdit);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1626, 50);
            this.panel1.TabIndex = 0;
            // 
            // rankTextEdit
            // 
            this.rankTextEdit.Location = new System.Drawing.Point(632, 26);
            this.rankTextEdit.Name = "rankTextEdit";
            this.rankTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.rankTextEdit.Properties.Mask.EditMask = "[1-9]\\d{0,6}";
            this.rankTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.rankTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rankTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.rankTextEdit.Size = new System.Drawing.Size(63, 20);
            this.rankTextEdit.TabIndex = 0;
            // 
            // rankTypeCombo
            // 
            this.rankTypeCombo.EditValue = "All";
            this.rankTypeCombo.Location = new System.Drawing.Point(567, 25);
            this.rankTypeCombo.Name = "rankTypeCombo";
            this.rankTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rankTypeCombo.Properties.Items.AddRange(new object[] {
            "All",
            "Top",
            "Bottom"});
            this.rankTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rankTypeCombo.Size = new System.Drawing.Size(58, 20);
            this.rankTypeCombo.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(564, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Rank";
            // 
            // storeGridLookupEdit
            // 
            this.storeGridLookupEdit.EditValue = "(All Stores)";
            this.storeGridLookupEdit.Location = new System.Drawing.Point(180, 25);
            this.storeGridLookupEdit.Name = "storeGridLookupEdit";
            this.storeGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.storeGridLookupEdit.Properties.DisplayMember = "short_name";
            this.storeGridLookupEdit.Properties.NullText = "(All)";
            this.storeGridLookupEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.storeGridLookupEdit.Properties.ValueMember = "store_key";
            this.storeGridLookupEdit.Size = new System.Drawing.Size(100, 20);
            this.storeGridLookupEdit.TabIndex = 6;
            this.storeGridLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.storeGridLookupEdit_ButtonClick);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "Store #";
            this.gridColumn2.DisplayFormat.FormatString = "g0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "store_key";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 76;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Short Name";
            this.gridColumn1.FieldName = "short_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 669;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(180, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Stores:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // maxQtySoldTextbox
            // 
            this.maxQtySoldTextbox.EditValue = "9999999";
            this.maxQtySoldTextbox.Location = new System.Drawing.Point(363, 25);
            this.maxQtySoldTextbox.Name = "maxQtySoldTextbox";
            this.maxQtySoldTextbox.Properties.DisplayFormat.FormatString = "n0";
            this.maxQtySoldTextbox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maxQtySoldTextbox.Size = new System.Drawing.Size(62, 20);
            this.maxQtySoldTextbox.TabIndex = 10;
            this.maxQtySoldTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.minQtySoldTextbox_KeyPress);
            // 
            // minQtySoldTextbox
            // 
            this.minQtySoldTextbox.EditValue = "1";
            this.minQtySoldTextbox.Location = new System.Drawing.Point(286, 25);
            this.minQtySoldTextbox.Name = "minQtySoldTextbox";
            this.minQtySoldTextbox.Properties.DisplayFormat.FormatString = "n0";
            this.minQtySoldTextbox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.minQtySoldTextbox.Size = new System.Drawing.Size(71, 20);
            this.minQtySoldTextbox.TabIndex = 8;
            this.minQtySoldTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.minQtySoldTextbox_KeyPress);
            // 
            // resultsTopPanel
            // 
            this.resultsTopPanel.BackColor = System.Drawing.Color.Gray;
            this.resultsTopPanel.Controls.Add(this.criteriaInfoLabel);
            this.resultsTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsTopPanel.Location = new System.Drawing.Point(0, 31);
            this.resultsTopPanel.Name = "resultsTopPanel";
            this.resultsTopPanel.Size = new System.Drawing.Size(1626, 32);
            this.resultsTopPanel.TabIndex = 0;
            // 
            // criteriaInfoLabel
            // 
            this.criteriaInfoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.criteriaInfoLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.criteriaInfoLabel.ForeColor = System.Drawing.Color.White;
            this.criteriaInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.criteriaInfoLabel.Name = "criteriaInfoLabel";
            this.criteriaInfoLabel.Size = new System.Drawing.Size(1626, 32);
            this.criteriaInfoLabel.TabIndex = 0;
            this.criteriaInfoLabel.Text = "No Report Available.";
            this.criteriaInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel Workbooks (*.xls)|*.xls";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabs.Location = new System.Drawing.Point(0, 31);
            this.tabs.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.criteriaTabPage;
            this.tabs.Size = new System.Drawing.Size(1628, 573);
            this.tabs.TabIndex = 19;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.criteriaTabPage,
            this.pivotTabPage,
            this.resultsTabPage});
            // 
            // criteriaTabPage
            // 
            this.criteriaTabPage.Controls.Add(this.criteriaTab);
            this.criteriaTabPage.Controls.Add(this.panel1);
            this.criteriaTabPage.Name = "criteriaTabPage";
            this.criteriaTabPage.Size = new System.Drawing.Size(1626, 552);
            this.criteriaTabPage.Text = "Criteria";
            // 
            // criteriaTab
            // 
            this.criteriaTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteriaTab.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.criteriaTab.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.criteriaTab.Location = new System.Drawing.Point(0, 50);
            this.criteriaTab.Name = "criteriaTab";
            this.criteriaTab.PaintStyleName = "PropertyView";
            this.criteriaTab.SelectedTabPage = this.tpVendor;
            this.criteriaTab.Size = new System.Drawing.Size(1626, 502);
            this.criteriaTab.TabIndex = 1;
            this.criteriaTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpVendor,
            this.tpBatch,
            this.tpDepartment,
            this.tpCatClass,
            this.tpProductGroup,
            this.newItemTabPage,
            this.tpSingleItem,
            this.tpItemList});
            this.criteriaTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.criteriaTab_SelectedPageChanged);
            // 
            // tpVendor
            // 
            this.tpVendor.Controls.Add(this.vendorGrid);
            this.tpVendor.Name = "tpVendor";
            this.tpVendor.Size = new System.Drawing.Size(1533, 500);
            this.tpVendor.Text = "By Vendor";
            // 
            // tpBatch
            // 
            this.tpBatch.Controls.Add(this.batchGrid);
            this.tpBatch.Controls.Add(this.panel3);
            this.tpBatch.Name = "tpBatch";
            this.tpBatch.Size = new System.Drawing.Size(1533, 500);
            this.tpBatch.Text = "Price Batch";
            // 
            // tpDepartment
            // 
            this.tpDepartment.Controls.Add(this.deptTreeList);
            this.tpDepartment.Name = "tpDepartment";
            this.tpDepartment.Size = new System.Drawing.Size(1533, 500);
            this.tpDepartment.Text = "Department";
            // 
            // deptTreeList
            // 
            this.deptTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptTreeList.KeyFieldName = "ItemId";
            this.deptTreeList.LookAndFeel.SkinName = "VS2010";
            this.deptTreeList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.deptTreeList.LookAndFeel.UseWindowsXPTheme = true;
            this.deptTreeList.Location = new System.Drawing.Point(0, 0);
            this.deptTreeList.Name = "deptTreeList";
            this.deptTreeList.OptionsBehavior.Editable = false;
            this.deptTreeList.OptionsFilter.AllowFilterEditor = false;
            this.deptTreeList.OptionsMenu.EnableColumnMenu = false;
            this.deptTreeList.OptionsMenu.EnableFooterMenu = false;
            this.deptTreeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.deptTreeList.OptionsSelection.InvertSelection = true;
            this.deptTreeList.OptionsView.ShowColumns = false;
            this.deptTreeList.OptionsView.ShowIndicator = false;
            this.deptTreeList.ParentFieldName = "ParentId";
            this.deptTreeList.Size = new System.Drawing.Size(1533, 500);
            this.deptTreeList.TabIndex = 1;
            // 
            // tpCatClass
            // 
            this.tpCatClass.Controls.Add(this.zaltevelFamilyClassBrowser1);
            this.tpCatClass.Name = "tpCatClass";
            this.tpCatClass.Size = new System.Drawing.Size(1533, 500);
            this.tpCatClass.Text = "Family Class";
            // 
            // tpProductGroup
            // 
            this.tpProductGroup.Controls.Add(this.groupGrid);
            this.tpProductGroup.Name = "tpProductGroup";
            this.tpProductGroup.Size = new System.Drawing.Size(1533, 500);
            this.tpProductGroup.Text = "Product Group";
            // 
            // newItemTabPage
            // 
            this.newItemTabPage.Controls.Add(this.groupControl1);
            this.newItemTabPage.Name = "newItemTabPage";
            this.newItemTabPage.Size = new System.Drawing.Size(1533, 500);
            this.newItemTabPage.Text = "New Items";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.newItemStartDate);
            this.groupControl1.Controls.Add(this.newItemEndDate);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Location = new System.Drawing.Point(3, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(275, 87);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "New Item Date Range";
            // 
            // newItemStartDate
            // 
            this.newItemStartDate.EditValue = new System.DateTime(2005, 5, 31, 0, 0, 0, 0);
            this.newItemStartDate.Location = new System.Drawing.Point(5, 46);
            this.newItemStartDate.Name = "newItemStartDate";
            this.newItemStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.newItemStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.newItemStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.newItemStartDate.Size = new System.Drawing.Size(124, 20);
            this.newItemStartDate.TabIndex = 5;
            // 
            // newItemEndDate
            // 
            this.newItemEndDate.EditValue = new System.DateTime(2005, 5, 31, 0, 0, 0, 0);
            this.newItemEndDate.Location = new System.Drawing.Point(140, 46);
            this.newItemEndDate.Name = "newItemEndDate";
            this.newItemEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.newItemEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.newItemEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.newItemEndDate.Size = new System.Drawing.Size(124, 20);
            this.newItemEndDate.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Start Date:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(137, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "End Date:";
            // 
            // tpSingleItem
            // 
            this.tpSingleItem.Controls.Add(this.groupControl2);
            this.tpSingleItem.Name = "tpSingleItem";
            this.tpSingleItem.Size = new System.Drawing.Size(1533, 500);
            this.tpSingleItem.Text = "Single Item";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.singleUpcButtonEdit);
            this.groupControl2.Controls.Add(this.clipboardButton);
            this.groupControl2.Controls.Add(this.label13);
            this.groupControl2.Location = new System.Drawing.Point(3, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(165, 80);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Enter a Single Item";
            // 
            // singleUpcButtonEdit
            // 
            this.singleUpcButtonEdit.EditValue = "";
            this.singleUpcButtonEdit.Location = new System.Drawing.Point(8, 48);
            this.singleUpcButtonEdit.MenuManager = this.resultsToolbar;
            this.singleUpcButtonEdit.Name = "singleUpcButtonEdit";
            this.singleUpcButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.singleUpcButtonEdit.Properties.Mask.EditMask = "\\d{0,13}";
            this.singleUpcButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.singleUpcButtonEdit.Properties.Mask.ShowPlaceHolders = false;
            this.singleUpcButtonEdit.Size = new System.Drawing.Size(119, 20);
            this.singleUpcButtonEdit.TabIndex = 7;
            this.singleUpcButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.singleUpcButtonEdit_ButtonClick);
            // 
            // clipboardButton
            // 
            this.clipboardButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clipboard;
            this.clipboardButton.Location = new System.Drawing.Point(133, 46);
            this.clipboardButton.Name = "clipboardButton";
            this.clipboardButton.Size = new System.Drawing.Size(25, 23);
            this.clipboardButton.TabIndex = 6;
            this.clipboardButton.ToolTip = "Load Single UPC that has been copied to the clipboard";
            this.clipboardButton.Click += new System.EventHandler(this.clipboardButton_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Upc:";
            // 
            // tpItemList
            // 
            this.tpItemList.Controls.Add(this.upcListBox);
            this.tpItemList.Controls.Add(this.itemListTitleLabel);
            this.tpItemList.Name = "tpItemList";
            this.tpItemList.Size = new System.Drawing.Size(1533, 500);
            this.tpItemList.Text = "List of Items";
            // 
            // upcListBox
            // 
            this.upcListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upcListBox.Location = new System.Drawing.Point(0, 20);
            this.upcListBox.Name = "upcListBox";
            this.upcListBox.Size = new System.Drawing.Size(1533, 480);
            this.upcListBox.TabIndex = 2;
            // 
            // itemListTitleLabel
            // 
            this.itemListTitleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.itemListTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemListTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.itemListTitleLabel.Name = "itemListTitleLabel";
            this.itemListTitleLabel.Size = new System.Drawing.Size(1533, 20);
            this.itemListTitleLabel.TabIndex = 3;
            this.itemListTitleLabel.Text = "Item List Title";
            // 
            // pivotTabPage
            // 
            this.pivotTabPage.Controls.Add(this.resultsPivotGrid);
            this.pivotTabPage.Controls.Add(this.summaryCriteriaInfo);
            this.pivotTabPage.Controls.Add(this.pivotBarDockControl);
            this.pivotTabPage.Name = "pivotTabPage";
            this.pivotTabPage.Size = new System.Drawing.Size(1626, 552);
            this.pivotTabPage.Text = "Summary";
            // 
            // resultsPivotGrid
            // 
            this.resultsPivotGrid.Appearance.Cell.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.CustomTotalCell.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.DataHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.DataHeaderArea.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.Empty.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.ExpandButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.FieldValue.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.FieldValueGrandTotal.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.FieldValueTotal.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.FilterHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.FilterHeaderArea.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.FilterSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.FilterSeparator.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.GrandTotalCell.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.HeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.HeaderArea.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.HeaderFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.HeaderFilterButton.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.HeaderFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.HeaderFilterButtonActive.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.Lines.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.Lines.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.RowHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.resultsPivotGrid.Appearance.RowHeaderArea.Options.UseFont = true;
            this.resultsPivotGrid.Appearance.TotalCell.Options.UseFont = true;
            this.resultsPivotGrid.AppearancePrint.FieldHeader.BackColor = System.Drawing.Color.White;
            this.resultsPivotGrid.AppearancePrint.FieldHeader.Options.UseBackColor = true;
            this.resultsPivotGrid.AppearancePrint.FieldValue.BackColor = System.Drawing.Color.White;
            this.resultsPivotGrid.AppearancePrint.FieldValue.Options.UseBackColor = true;
            this.resultsPivotGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultsPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.resultsPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fldSalesQuantity,
            this.fldStoreKey,
            this.fldSales,
            this.fldCost,
            this.fldNormalUnitPrice,
            this.fldDept,
            this.fldDeptKey,
            this.fldSubDept,
            this.fldSubDeptKey,
            this.fldBrandName,
            this.itemDescrField,
            this.productSizeField,
            this.unitOfMeasureField,
            this.upcField,
            this.itemNmbrField,
            this.fldSupplierId,
            this.fldSupplierName});
            this.resultsPivotGrid.Location = new System.Drawing.Point(0, 63);
            this.resultsPivotGrid.Name = "resultsPivotGrid";
            this.resultsPivotGrid.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
            this.resultsPivotGrid.OptionsCustomization.AllowHideFields = DevExpress.XtraPivotGrid.AllowHideFieldsType.Always;
            this.resultsPivotGrid.OptionsCustomization.CustomizationFormStyle = DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle.Excel2007;
            this.resultsPivotGrid.OptionsPrint.PageSettings.Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            this.resultsPivotGrid.OptionsPrint.PrintColumnAreaOnEveryPage = true;
            this.resultsPivotGrid.OptionsPrint.PrintHorzLines = DevExpress.Utils.DefaultBoolean.False;
            this.resultsPivotGrid.OptionsPrint.PrintVertLines = DevExpress.Utils.DefaultBoolean.False;
            this.resultsPivotGrid.OptionsPrint.UsePrintAppearance = true;
            this.resultsPivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.resultsPivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
            this.resultsPivotGrid.OptionsView.ShowFilterHeaders = false;
            this.resultsPivotGrid.Size = new System.Drawing.Size(1626, 489);
            this.resultsPivotGrid.TabIndex = 22;
            this.resultsPivotGrid.ShowingCustomizationForm += new DevExpress.XtraPivotGrid.CustomizationFormShowingEventHandler(this.resultsPivotGrid_ShowingCustomizationForm);
            this.resultsPivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.resultsPivotGrid_FieldValueDisplayText);
            // 
            // fldSalesQuantity
            // 
            this.fldSalesQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fldSalesQuantity.AreaIndex = 1;
            this.fldSalesQuantity.Caption = "Qty";
            this.fldSalesQuantity.CellFormat.FormatString = "n0";
            this.fldSalesQuantity.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSalesQuantity.FieldName = "sales_quantity";
            this.fldSalesQuantity.Name = "fldSalesQuantity";
            this.fldSalesQuantity.Width = 50;
            // 
            // fldStoreKey
            // 
            this.fldStoreKey.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fldStoreKey.AreaIndex = 0;
            this.fldStoreKey.Caption = "Store";
            this.fldStoreKey.FieldName = "store_key";
            this.fldStoreKey.Name = "fldStoreKey";
            this.fldStoreKey.Width = 64;
            // 
            // fldSales
            // 
            this.fldSales.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fldSales.AreaIndex = 0;
            this.fldSales.Caption = "Sales";
            this.fldSales.CellFormat.FormatString = "n2";
            this.fldSales.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSales.FieldName = "sales_dollar_amount";
            this.fldSales.GrandTotalCellFormat.FormatString = "n2";
            this.fldSales.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSales.Name = "fldSales";
            this.fldSales.TotalCellFormat.FormatString = "n2";
            this.fldSales.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSales.TotalValueFormat.FormatString = "n2";
            this.fldSales.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSales.ValueFormat.FormatString = "n2";
            this.fldSales.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSales.Width = 70;
            // 
            // fldCost
            // 
            this.fldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fldCost.AreaIndex = 2;
            this.fldCost.Caption = "Cost";
            this.fldCost.FieldName = "cost_dollar_amount";
            this.fldCost.Name = "fldCost";
            this.fldCost.Visible = false;
            // 
            // fldDept
            // 
            this.fldDept.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fldDept.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldDept.AreaIndex = 0;
            this.fldDept.Caption = "Dept";
            this.fldDept.FieldName = "department_name";
            this.fldDept.Name = "fldDept";
            this.fldDept.Options.ShowGrandTotal = false;
            this.fldDept.Width = 75;
            // 
            // fldDeptKey
            // 
            this.fldDeptKey.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldDeptKey.AreaIndex = 7;
            this.fldDeptKey.Caption = "Dept#";
            this.fldDeptKey.FieldName = "department_key";
            this.fldDeptKey.Name = "fldDeptKey";
            this.fldDeptKey.Options.ShowGrandTotal = false;
            this.fldDeptKey.Visible = false;
            // 
            // fldSubDept
            // 
            this.fldSubDept.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea) | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.fldSubDept.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldSubDept.AreaIndex = 1;
            this.fldSubDept.Caption = "Subdept";
            this.fldSubDept.FieldName = "subdepartment_name";
            this.fldSubDept.Name = "fldSubDept";
            this.fldSubDept.Options.ShowGrandTotal = false;
            this.fldSubDept.Width = 75;
            // 
            // fldSubDeptKey
            // 
            this.fldSubDeptKey.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldSubDeptKey.AreaIndex = 7;
            this.fldSubDeptKey.Caption = "Subdept#";
            this.fldSubDeptKey.FieldName = "subdepartment_key";
            this.fldSubDeptKey.Name = "fldSubDeptKey";
            this.fldSubDeptKey.Options.ShowGrandTotal = false;
            this.fldSubDeptKey.Visible = false;
            // 
            // fldBrandName
            // 
            this.fldBrandName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fldBrandName.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.fldBrandName.Appearance.Value.Options.UseFont = true;
            this.fldBrandName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldBrandName.AreaIndex = 3;
            this.fldBrandName.Caption = "Brand";
            this.fldBrandName.FieldName = "brand_name";
            this.fldBrandName.Name = "fldBrandName";
            this.fldBrandName.Options.ShowCustomTotals = false;
            this.fldBrandName.Options.ShowGrandTotal = false;
            this.fldBrandName.Options.ShowTotals = false;
            this.fldBrandName.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fldBrandName.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fldBrandName.Width = 80;
            // 
            // itemDescrField
            // 
            this.itemDescrField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.itemDescrField.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemDescrField.Appearance.Value.Options.UseFont = true;
            this.itemDescrField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.itemDescrField.AreaIndex = 4;
            this.itemDescrField.Caption = "Description";
            this.itemDescrField.FieldName = "item_description";
            this.itemDescrField.Name = "itemDescrField";
            this.itemDescrField.Options.ShowCustomTotals = false;
            this.itemDescrField.Options.ShowGrandTotal = false;
            this.itemDescrField.Options.ShowTotals = false;
            this.itemDescrField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.itemDescrField.Width = 160;
            // 
            // productSizeField
            // 
            this.productSizeField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.productSizeField.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.productSizeField.Appearance.Value.Options.UseFont = true;
            this.productSizeField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.productSizeField.AreaIndex = 5;
            this.productSizeField.Caption = "Size";
            this.productSizeField.FieldName = "product_size";
            this.productSizeField.Name = "productSizeField";
            this.productSizeField.Options.ShowCustomTotals = false;
            this.productSizeField.Options.ShowGrandTotal = false;
            this.productSizeField.Options.ShowTotals = false;
            this.productSizeField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.productSizeField.Width = 60;
            // 
            // unitOfMeasureField
            // 
            this.unitOfMeasureField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.unitOfMeasureField.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.unitOfMeasureField.Appearance.Value.Options.UseFont = true;
            this.unitOfMeasureField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.unitOfMeasureField.AreaIndex = 6;
            this.unitOfMeasureField.Caption = "Uom";
            this.unitOfMeasureField.FieldName = "unit_of_measure";
            this.unitOfMeasureField.Name = "unitOfMeasureField";
            this.unitOfMeasureField.Options.AllowDrag = DevExpress.Utils.DefaultBoolean.True;
            this.unitOfMeasureField.Options.ShowCustomTotals = false;
            this.unitOfMeasureField.Options.ShowGrandTotal = false;
            this.unitOfMeasureField.Options.ShowTotals = false;
            this.unitOfMeasureField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.unitOfMeasureField.Width = 60;
            // 
            // upcField
            // 
            this.upcField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.upcField.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.upcField.Appearance.Value.Options.UseFont = true;
            this.upcField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.upcField.AreaIndex = 2;
            this.upcField.Caption = "Upc";
            this.upcField.FieldName = "upc";
            this.upcField.Name = "upcField";
            this.upcField.Options.ShowCustomTotals = false;
            this.upcField.Options.ShowGrandTotal = false;
            this.upcField.Options.ShowTotals = false;
            this.upcField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            // 
            // itemNmbrField
            // 
            this.itemNmbrField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.itemNmbrField.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemNmbrField.Appearance.Value.Options.UseFont = true;
            this.itemNmbrField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.itemNmbrField.AreaIndex = 7;
            this.itemNmbrField.Caption = "SKU";
            this.itemNmbrField.FieldName = "sku";
            this.itemNmbrField.Name = "itemNmbrField";
            this.itemNmbrField.Options.ShowCustomTotals = false;
            this.itemNmbrField.Options.ShowGrandTotal = false;
            this.itemNmbrField.Options.ShowTotals = false;
            this.itemNmbrField.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.itemNmbrField.Width = 60;
            // 
            // fldNormalUnitPrice
            // 
            this.fldNormalUnitPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fldNormalUnitPrice.AreaIndex = 2;
            this.fldNormalUnitPrice.Caption = "Normal Unit $";
            this.fldNormalUnitPrice.FieldName = "normal_unit_price";
            this.fldNormalUnitPrice.Name = "fldNormalUnitPrice";
            this.fldNormalUnitPrice.Options.ShowCustomTotals = false;
            this.fldNormalUnitPrice.Options.ShowGrandTotal = false;
            this.fldNormalUnitPrice.Options.ShowTotals = false;
            this.fldNormalUnitPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Average;
            this.fldNormalUnitPrice.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fldNormalUnitPrice.Width = 78;
            // 
            // fldSupplierId
            // 
            this.fldSupplierId.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fldSupplierId.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.76F);
            this.fldSupplierId.Appearance.Value.Options.UseFont = true;
            this.fldSupplierId.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldSupplierId.AreaIndex = 8;
            this.fldSupplierId.Caption = "Supp Id";
            this.fldSupplierId.FieldName = "supplier_id";
            this.fldSupplierId.Name = "fldSupplierId";
            this.fldSupplierId.Options.ShowCustomTotals = false;
            this.fldSupplierId.Options.ShowGrandTotal = false;
            this.fldSupplierId.Options.ShowTotals = false;
            this.fldSupplierId.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fldSupplierId.Width = 62;
            // 
            // fldSupplierName
            // 
            this.fldSupplierName.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea;
            this.fldSupplierName.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.fldSupplierName.Appearance.Value.Options.UseFont = true;
            this.fldSupplierName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldSupplierName.AreaIndex = 9;
            this.fldSupplierName.Caption = "Supp Name";
            this.fldSupplierName.FieldName = "supplier_name";
            this.fldSupplierName.Name = "fldSupplierName";
            this.fldSupplierName.Options.ShowCustomTotals = false;
            this.fldSupplierName.Options.ShowGrandTotal = false;
            this.fldSupplierName.Options.ShowTotals = false;
            this.fldSupplierName.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            this.fldSupplierName.Width = 78;
            // 
            // summaryCriteriaInfo
            // 
            this.summaryCriteriaInfo.Appearance.BackColor = System.Drawing.Color.Gray;
            this.summaryCriteriaInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.summaryCriteriaInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.summaryCriteriaInfo.Appearance.Options.UseBackColor = true;
            this.summaryCriteriaInfo.Appearance.Options.UseFont = true;
            this.summaryCriteriaInfo.Appearance.Options.UseForeColor = true;
            this.summaryCriteriaInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.summaryCriteriaInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryCriteriaInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.summaryCriteriaInfo.Location = new System.Drawing.Point(0, 31);
            this.summaryCriteriaInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.summaryCriteriaInfo.Name = "summaryCriteriaInfo";
            this.summaryCriteriaInfo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.summaryCriteriaInfo.Size = new System.Drawing.Size(1626, 32);
            this.summaryCriteriaInfo.TabIndex = 24;
            this.summaryCriteriaInfo.Text = "No Report Available.";
            // 
            // resultsTabPage
            // 
            this.resultsTabPage.Controls.Add(this.resultsGrid);
            this.resultsTabPage.Controls.Add(this.resultsTopPanel);
            this.resultsTabPage.Controls.Add(this.resultsBarDockControl);
            this.resultsTabPage.Name = "resultsTabPage";
            this.resultsTabPage.Size = new System.Drawing.Size(1626, 552);
            this.resultsTabPage.Text = "Detail";
            // 
            // printingSystem2
            // 
            this.printingSystem2.Links.AddRange(new object[] {
            this.printableComponentLink2});
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.Component = this.resultsPivotGrid;
            this.printableComponentLink2.Landscape = true;
            this.printableComponentLink2.Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem2;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.resultsGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // pivotGridHelper1
            // 
            this.pivotGridHelper1.PivotGrid = this.resultsPivotGrid;
            this.pivotGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // 
            // resultsGridHelper
            // 
            this.resultsGridHelper.CurrentLayoutName = null;
            this.resultsGridHelper.EmptyGridText = "No data to display";
            this.resultsGridHelper.FindPanelVisible = false;
            this.resultsGridHelper.GridControl = this.resultsGrid;
            this.resultsGridHelper.NamedLayouts = null;
            this.resultsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.resultsGridHelper.UserConfig = null;
            // 
            // locationNameMasterGridHelper
            // 
            this.locationNameMasterGridHelper.CurrentLayoutName = null;
            this.locationNameMasterGridHelper.EmptyGridText = "No data to display";
            this.locationNameMasterGridHelper.FindPanelVisible = false;
            this.locationNameMasterGridHelper.NamedLayouts = null;
            this.locationNameMasterGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.locationNameMasterGridHelper.UserConfig = null;
            // 
            // vendorGridHelper
            // 
            this.vendorGridHelper.CurrentLayoutName = null;
            this.vendorGridHelper.EmptyGridText = "No data to display";
            this.vendorGridHelper.FindPanelVisible = false;
            this.vendorGridHelper.GridControl = this.vendorGrid;
            this.vendorGridHelper.NamedLayouts = null;
            this.vendorGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.vendorGridHelper.UserConfig = null;
            // 
            // departmentGridHelper
            // 
            this.departmentGridHelper.CurrentLayoutName = null;
            this.departmentGridHelper.EmptyGridText = "No data to display";
            this.departmentGridHelper.FindPanelVisible = false;
            this.departmentGridHelper.NamedLayouts = null;
            this.departmentGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.departmentGridHelper.UserConfig = null;
            // 
            // batchGridHelper
            // 
            this.batchGridHelper.CurrentLayoutName = null;
            this.batchGridHelper.EmptyGridText = "No data to display";
            this.batchGridHelper.FindPanelVisible = false;
            this.batchGridHelper.GridControl = this.batchGrid;
            this.batchGridHelper.NamedLayouts = null;
            this.batchGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchGridHelper.UserConfig = null;
            // 
            // groupGridHelper
            // 
            this.groupGridHelper.CurrentLayoutName = null;
            this.groupGridHelper.EmptyGridText = "No data to display";
            this.groupGridHelper.FindPanelVisible = false;
            this.groupGridHelper.GridControl = this.groupGrid;
            this.groupGridHelper.NamedLayouts = null;
            this.groupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.groupGridHelper.UserConfig = null;
            // 
            // ItemSetRecapReport
            // 
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemSetRecapReport";
            this.Size = new System.Drawing.Size(1628, 604);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ItemSetRecapReport_RestoreUISettings);
            this.Load += new System.EventHandler(this.ItemSetRecapReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.tabs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.beginDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeInactiveItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeBatchesOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDatesOfBatchCheckedit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchSearchKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rankTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxQtySoldTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minQtySoldTextbox.Properties)).EndInit();
            this.resultsTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.criteriaTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.criteriaTab)).EndInit();
            this.criteriaTab.ResumeLayout(false);
            this.tpVendor.ResumeLayout(false);
            this.tpBatch.ResumeLayout(false);
            this.tpDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deptTreeList)).EndInit();
            this.tpCatClass.ResumeLayout(false);
            this.tpProductGroup.ResumeLayout(false);
            this.newItemTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties)).EndInit();
            this.tpSingleItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleUpcButtonEdit.Properties)).EndInit();
            this.tpItemList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.upcListBox)).EndInit();
            this.pivotTabPage.ResumeLayout(false);
            this.pivotTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsPivotGrid)).EndInit();
            this.resultsTabPage.ResumeLayout(false);
            this.resultsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationNameMasterGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
