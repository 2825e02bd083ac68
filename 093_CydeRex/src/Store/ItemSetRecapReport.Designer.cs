using System;

using WELVANIX.UI;

namespace CydeRex.Store
{
    public partial class ItemSetRecapReport : PluginModule
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSetRecapReport));
            this.beginDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.criteriaToolbar = new DevExpress.XtraBars.Bar();
            this.closebutton = new DevExpress.XtraBars.BarButtonItem();
            this.runReportButton = new DevExpress.XtraBars.BarButtonItem();
            this.cancelButton = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.labelsAndSignsMenu = new DevExpress.XtraBars.BarSubItem();
            this.createLabelBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.createSignBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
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
            this.resultsGrid = new DevExpress.XtraGrid.GridControl();
            this.resultsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rankGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upcGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upcHyperlink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.skuGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.brandNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDescriptionGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.productSizeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitOfMeasureGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdepartmentKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.subdepartmentNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.createDateKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteDateKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesQuantityGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesQtyPercentTotalGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesDollarAmountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesDollarPercentTotalGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.costDollarAmountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitPriceGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unitCodeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grossGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.salesAtRegularRetailGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.markdownGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fcClassCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.posValidCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNormalUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rankTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rankTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.excludePosValidNoItems = new DevExpress.XtraEditors.CheckEdit();
            this.maxQtySoldTextbox = new DevExpress.XtraEditors.TextEdit();
            this.minQtySoldTextbox = new DevExpress.XtraEditors.TextEdit();
            this.itemCriteriaTabs = new DevExpress.XtraTab.XtraTabControl();
            this.tpByVendor = new DevExpress.XtraTab.XtraTabPage();
            this.tpByBatch = new DevExpress.XtraTab.XtraTabPage();
            this.tpByDepartment = new DevExpress.XtraTab.XtraTabPage();
            this.deptTreeList = new DevExpress.XtraTreeList.TreeList();
            this.tpByFamilyClass = new DevExpress.XtraTab.XtraTabPage();
            this.zaltevelFamilyClassBrowser1 = new CydeRex.Controls.ZaltevelFamilyClassBrowser();
            this.tpByGroup = new DevExpress.XtraTab.XtraTabPage();
            this.groupGrid = new DevExpress.XtraGrid.GridControl();
            this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTagGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTagId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.itemGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemUpcGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riItemLocationUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.itemBrandGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemSizeGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemUomGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDeptIdGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemDeptNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.setGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.locationGrid = new DevExpress.XtraGrid.GridControl();
            this.locationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.locationKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationSortKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.aisleGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.locationGroupGrid = new DevExpress.XtraGrid.GridControl();
            this.locationGroupGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.locGroupKeyGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locGroupNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locGroupSortGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locGroupImageUrlGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.newItemTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.newItemStartDate = new DevExpress.XtraEditors.DateEdit();
            this.newItemEndDate = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tpBySingleItem = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.singleUpcButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.clipboardButton = new DevExpress.XtraEditors.SimpleButton();
            this.label12 = new System.Windows.Forms.Label();
            this.tpItemList = new DevExpress.XtraTab.XtraTabPage();
            this.upcListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.itemListTitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.resultsTopPanel = new System.Windows.Forms.Panel();
            this.criteriaInfoLabel = new System.Windows.Forms.Label();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.criteriaTab = new DevExpress.XtraTab.XtraTabPage();
            this.resultsTab = new DevExpress.XtraTab.XtraTabPage();
            this.resultsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.locationGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.locationGroupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.vendorGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.batchGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.departmentGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.groupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.beginDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeInactiveItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridView)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeBatchesOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDatesOfBatchCheckedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchSearchKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcHyperlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rankTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludePosValidNoItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxQtySoldTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minQtySoldTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCriteriaTabs)).BeginInit();
            this.itemCriteriaTabs.SuspendLayout();
            this.tpByVendor.SuspendLayout();
            this.tpByBatch.SuspendLayout();
            this.tpByDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptTreeList)).BeginInit();
            this.tpByFamilyClass.SuspendLayout();
            this.tpByGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
            this.locationTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControl)).BeginInit();
            this.itemGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riItemLocationUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setGroupControl)).BeginInit();
            this.setGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aisleGroupControl)).BeginInit();
            this.aisleGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridView1)).BeginInit();
            this.newItemTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties)).BeginInit();
            this.tpBySingleItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleUpcButtonEdit.Properties)).BeginInit();
            this.tpItemList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upcListBox)).BeginInit();
            this.resultsTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.criteriaTab.SuspendLayout();
            this.resultsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // beginDateDateEdit
            // 
            this.beginDateDateEdit.EditValue = new System.DateTime(2005, 5, 31, 0, 0, 0, 0);
            this.beginDateDateEdit.Location = new System.Drawing.Point(11, 24);
            this.beginDateDateEdit.Name = "beginDateDateEdit";
            this.beginDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.beginDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beginDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beginDateDateEdit.Size = new System.Drawing.Size(86, 20);
            this.beginDateDateEdit.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Start Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(101, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "End Date";
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = new System.DateTime(2005, 5, 31, 0, 0, 0, 0);
            this.endDateDateEdit.Location = new System.Drawing.Point(104, 25);
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Size = new System.Drawing.Size(86, 20);
            this.endDateDateEdit.TabIndex = 3;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.criteriaToolbar,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closebutton,
            this.runReportButton,
            this.expandAllButton,
            this.collapseAllButton,
            this.printButton,
            this.createLabelBatchButton,
            this.labelsAndSignsMenu,
            this.createSignBatchButton,
            this.cancelButton,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.editItemsButton});
            this.barManager1.MaxItemId = 20;
            // 
            // criteriaToolbar
            // 
            this.criteriaToolbar.BarName = "Custom 3";
            this.criteriaToolbar.DockCol = 0;
            this.criteriaToolbar.DockRow = 0;
            this.criteriaToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.criteriaToolbar.FloatLocation = new System.Drawing.Point(216, 183);
            this.criteriaToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closebutton),
            new DevExpress.XtraBars.LinkPersistInfo(this.runReportButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cancelButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.criteriaToolbar.OptionsBar.AllowQuickCustomization = false;
            this.criteriaToolbar.OptionsBar.DisableClose = true;
            this.criteriaToolbar.OptionsBar.DisableCustomization = true;
            this.criteriaToolbar.OptionsBar.DrawDragBorder = false;
            this.criteriaToolbar.OptionsBar.UseWholeRow = true;
            this.criteriaToolbar.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.criteriaToolbar.Text = "Custom 3";
            // 
            // closebutton
            // 
            this.closebutton.Caption = "Close";
            this.closebutton.Id = 0;
            this.closebutton.ImageOptions.Image = CydeRex.UI.Properties.Resources.navigate_close;
            this.closebutton.ImageOptions.ImageIndex = 0;
            this.closebutton.Name = "closebutton";
            this.closebutton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closebutton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // runReportButton
            // 
            this.runReportButton.Caption = "Run Report";
            this.runReportButton.Id = 1;
            this.runReportButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.media_play_green;
            this.runReportButton.ImageOptions.ImageIndex = 1;
            this.runReportButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.runReportButton.Name = "runReportButton";
            this.runReportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.runReportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.runReportButton_ItemClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Caption = "Cancel";
            this.cancelButton.Enabled = false;
            this.cancelButton.Id = 13;
            this.cancelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.ImageOptions.Image")));
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSize = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1527, 31);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(254, 158);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closebutton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.expandAllButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.collapseAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.labelsAndSignsMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar2.Text = "Custom 4";
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 5;
            this.printButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.ImageOptions.ImageIndex = 7;
            this.printButton.Name = "printButton";
            this.printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Id = 2;
            this.expandAllButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.navigate_plus;
            this.expandAllButton.ImageOptions.ImageIndex = 3;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Id = 3;
            this.collapseAllButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("collapseAllButton.ImageOptions.Image")));
            this.collapseAllButton.ImageOptions.ImageIndex = 2;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // labelsAndSignsMenu
            // 
            this.labelsAndSignsMenu.Caption = "Labels && Signs";
            this.labelsAndSignsMenu.Id = 11;
            this.labelsAndSignsMenu.ImageOptions.Image = CydeRex.UI.Properties.Resources.barcode;
            this.labelsAndSignsMenu.ImageOptions.ImageIndex = 9;
            this.labelsAndSignsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.createLabelBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.createSignBatchButton)});
            this.labelsAndSignsMenu.Name = "labelsAndSignsMenu";
            // 
            // createLabelBatchButton
            // 
            this.createLabelBatchButton.Caption = "Create Label Batch";
            this.createLabelBatchButton.Id = 9;
            this.createLabelBatchButton.Name = "createLabelBatchButton";
            this.createLabelBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createLabelBatchButton_ItemClick);
            // 
            // createSignBatchButton
            // 
            this.createSignBatchButton.Caption = "Create Sign Batch";
            this.createSignBatchButton.Id = 12;
            this.createSignBatchButton.Name = "createSignBatchButton";
            this.createSignBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createSignBatchButton_ItemClick);
            // 
            // editItemsButton
            // 
            this.editItemsButton.Caption = "Edit Items";
            this.editItemsButton.Id = 19;
            this.editItemsButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.index;
            this.editItemsButton.Name = "editItemsButton";
            this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.AutoSize = true;
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl2.Manager = this.barManager1;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(1527, 31);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1529, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 623);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1529, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 623);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1529, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 623);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Close";
            this.barButtonItem1.Id = 15;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Test";
            this.barButtonItem2.Id = 16;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Test";
            this.barButtonItem3.Id = 17;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Close2";
            this.barButtonItem4.Id = 18;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // includeInactiveItems
            // 
            this.includeInactiveItems.Location = new System.Drawing.Point(347, 24);
            this.includeInactiveItems.Name = "includeInactiveItems";
            this.includeInactiveItems.Properties.Caption = "Include deleted items";
            this.includeInactiveItems.Size = new System.Drawing.Size(132, 19);
            this.includeInactiveItems.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(193, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Min Qty Sold\r\n";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Max Qty Sold";
            // 
            // vendorGrid
            // 
            this.vendorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorGrid.Location = new System.Drawing.Point(0, 0);
            this.vendorGrid.MainView = this.vendorGridView;
            this.vendorGrid.Name = "vendorGrid";
            this.vendorGrid.Size = new System.Drawing.Size(1429, 522);
            this.vendorGrid.TabIndex = 1;
            this.vendorGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vendorGridView});
            // 
            // vendorGridView
            // 
            this.vendorGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.vendorGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.vendorGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.vendorGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vendorGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.vendorIdGridCol,
            this.vendorNameGridCol});
            this.vendorGridView.GridControl = this.vendorGrid;
            this.vendorGridView.Name = "vendorGridView";
            this.vendorGridView.OptionsBehavior.Editable = false;
            this.vendorGridView.OptionsFind.AlwaysVisible = true;
            this.vendorGridView.OptionsFind.FindDelay = 200;
            this.vendorGridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.vendorGridView.OptionsFind.ShowCloseButton = false;
            this.vendorGridView.OptionsFind.ShowFindButton = false;
            this.vendorGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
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
            this.batchGrid.Location = new System.Drawing.Point(0, 50);
            this.batchGrid.MainView = this.batchGridView;
            this.batchGrid.Name = "batchGrid";
            this.batchGrid.Size = new System.Drawing.Size(900, 472);
            this.batchGrid.TabIndex = 9;
            this.batchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchGridView});
            // 
            // batchGridView
            // 
            this.batchGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.batchGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.batchGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.batchIdGridCol,
            this.batchNameGridCol,
            this.batchStartDateGridCol,
            this.batchEndDateGridCol});
            this.batchGridView.GridControl = this.batchGrid;
            this.batchGridView.Name = "batchGridView";
            this.batchGridView.OptionsBehavior.Editable = false;
            this.batchGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.batchGridView_FocusedRowChanged);
            // 
            // batchIdGridCol
            // 
            this.batchIdGridCol.Caption = "Batch Id";
            this.batchIdGridCol.DisplayFormat.FormatString = "n0";
            this.batchIdGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.batchIdGridCol.FieldName = "BatchId";
            this.batchIdGridCol.Name = "batchIdGridCol";
            this.batchIdGridCol.Visible = true;
            this.batchIdGridCol.VisibleIndex = 0;
            this.batchIdGridCol.Width = 86;
            // 
            // batchNameGridCol
            // 
            this.batchNameGridCol.Caption = "Batch Name";
            this.batchNameGridCol.FieldName = "Description";
            this.batchNameGridCol.Name = "batchNameGridCol";
            this.batchNameGridCol.Visible = true;
            this.batchNameGridCol.VisibleIndex = 1;
            this.batchNameGridCol.Width = 273;
            // 
            // batchStartDateGridCol
            // 
            this.batchStartDateGridCol.Caption = "Start Date";
            this.batchStartDateGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.batchStartDateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.batchStartDateGridCol.FieldName = "StartDate";
            this.batchStartDateGridCol.Name = "batchStartDateGridCol";
            this.batchStartDateGridCol.Visible = true;
            this.batchStartDateGridCol.VisibleIndex = 2;
            this.batchStartDateGridCol.Width = 135;
            // 
            // batchEndDateGridCol
            // 
            this.batchEndDateGridCol.Caption = "End Date";
            this.batchEndDateGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.batchEndDateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.batchEndDateGridCol.FieldName = "EndDate";
            this.batchEndDateGridCol.Name = "batchEndDateGridCol";
            this.batchEndDateGridCol.Visible = true;
            this.batchEndDateGridCol.VisibleIndex = 3;
            this.batchEndDateGridCol.Width = 224;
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
            this.panel3.Size = new System.Drawing.Size(900, 50);
            this.panel3.TabIndex = 8;
            // 
            // activeBatchesOnly
            // 
            this.activeBatchesOnly.Location = new System.Drawing.Point(407, 7);
            this.activeBatchesOnly.Name = "activeBatchesOnly";
            this.activeBatchesOnly.Properties.Caption = "Active Batches Only";
            this.activeBatchesOnly.Size = new System.Drawing.Size(136, 19);
            this.activeBatchesOnly.TabIndex = 10;
            // 
            // useDatesOfBatchCheckedit
            // 
            this.useDatesOfBatchCheckedit.Location = new System.Drawing.Point(407, 24);
            this.useDatesOfBatchCheckedit.Name = "useDatesOfBatchCheckedit";
            this.useDatesOfBatchCheckedit.Properties.Caption = "Use dates of batch";
            this.useDatesOfBatchCheckedit.Size = new System.Drawing.Size(136, 19);
            this.useDatesOfBatchCheckedit.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Search for Batch:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.World);
            this.label8.Location = new System.Drawing.Point(109, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(251, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Enter Id, Description, or leave blank for all batches";
            // 
            // batchSearchKey
            // 
            this.batchSearchKey.EditValue = "";
            this.batchSearchKey.Location = new System.Drawing.Point(100, 7);
            this.batchSearchKey.Name = "batchSearchKey";
            this.batchSearchKey.Size = new System.Drawing.Size(204, 20);
            this.batchSearchKey.TabIndex = 5;
            this.batchSearchKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.batchSearchKey_KeyPress);
            // 
            // searchBatchButton
            // 
            this.searchBatchButton.Location = new System.Drawing.Point(320, 6);
            this.searchBatchButton.Name = "searchBatchButton";
            this.searchBatchButton.Size = new System.Drawing.Size(75, 23);
            this.searchBatchButton.TabIndex = 6;
            this.searchBatchButton.Text = "Search";
            this.searchBatchButton.Click += new System.EventHandler(this.searchBatchButton_Click);
            // 
            // resultsGrid
            // 
            this.resultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsGrid.Location = new System.Drawing.Point(0, 63);
            this.resultsGrid.MainView = this.resultsGridView;
            this.resultsGrid.Name = "resultsGrid";
            this.resultsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.upcHyperlink});
            this.resultsGrid.Size = new System.Drawing.Size(1527, 539);
            this.resultsGrid.TabIndex = 0;
            this.resultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.resultsGridView});
            this.resultsGrid.Click += new System.EventHandler(this.resultsGrid_Click);
            // 
            // resultsGridView
            // 
            this.resultsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.resultsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.resultsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.resultsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.resultsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.resultsGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.resultsGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.resultsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultsGridView.ColumnPanelRowHeight = 32;
            this.resultsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.rankGridCol,
            this.upcGridCol,
            this.skuGridCol,
            this.brandNameGridCol,
            this.itemDescriptionGridCol,
            this.productSizeGridCol,
            this.unitOfMeasureGridCol,
            this.subdepartmentKeyGridCol,
            this.subdepartmentNameGridCol,
            this.createDateKeyGridCol,
            this.deleteDateKeyGridCol,
            this.salesQuantityGridCol,
            this.salesQtyPercentTotalGridCol,
            this.salesDollarAmountGridCol,
            this.salesDollarPercentTotalGridCol,
            this.costDollarAmountGridCol,
            this.unitPriceGridCol,
            this.unitCodeGridCol,
            this.grossGridCol,
            this.salesAtRegularRetailGridCol,
            this.markdownGridCol,
            this.fcClassCol,
            this.posValidCol,
            this.gcNormalUnitPrice,
            this.gcSupplierId,
            this.gcSupplierName});
            this.resultsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(1464, 521, 216, 262);
            this.resultsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.resultsGridView.GridControl = this.resultsGrid;
            this.resultsGridView.GroupCount = 1;
            this.resultsGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", this.salesQuantityGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", this.salesDollarAmountGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", this.costDollarAmountGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "gross", this.grossGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount_regular_retail", this.salesAtRegularRetailGridCol, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "markdown_dollar_amount", this.markdownGridCol, "{0:n2}")});
            this.resultsGridView.Name = "resultsGridView";
            this.resultsGridView.OptionsLayout.LayoutVersion = "1";
            this.resultsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultsGridView.OptionsSelection.MultiSelect = true;
            this.resultsGridView.OptionsView.ColumnAutoWidth = false;
            this.resultsGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.resultsGridView.OptionsView.ShowAutoFilterRow = true;
            this.resultsGridView.OptionsView.ShowFooter = true;
            this.resultsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.subdepartmentNameGridCol, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.salesQuantityGridCol, DevExpress.Data.ColumnSortOrder.Descending)});
            this.resultsGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.resultsGridView_CustomSummaryCalculate);
            this.resultsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.resultsGridView_CustomColumnDisplayText);
            this.resultsGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.resultsGridView_LayoutUpgrade);
            this.resultsGridView.DoubleClick += new System.EventHandler(this.resultsGridView_DoubleClick);
            // 
            // rankGridCol
            // 
            this.rankGridCol.Caption = "Qty Rank";
            this.rankGridCol.DisplayFormat.FormatString = "n0";
            this.rankGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rankGridCol.FieldName = "sales_quantity_rank";
            this.rankGridCol.Name = "rankGridCol";
            this.rankGridCol.OptionsColumn.AllowEdit = false;
            this.rankGridCol.Visible = true;
            this.rankGridCol.VisibleIndex = 10;
            this.rankGridCol.Width = 41;
            // 
            // upcGridCol
            // 
            this.upcGridCol.Caption = "Upc";
            this.upcGridCol.ColumnEdit = this.upcHyperlink;
            this.upcGridCol.FieldName = "upc";
            this.upcGridCol.Name = "upcGridCol";
            this.upcGridCol.OptionsColumn.FixedWidth = true;
            this.upcGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0:n0} items")});
            this.upcGridCol.Visible = true;
            this.upcGridCol.VisibleIndex = 0;
            this.upcGridCol.Width = 121;
            // 
            // upcHyperlink
            // 
            this.upcHyperlink.AutoHeight = false;
            this.upcHyperlink.Name = "upcHyperlink";
            this.upcHyperlink.SingleClick = true;
            this.upcHyperlink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.upcHyperlink_OpenLink);
            // 
            // skuGridCol
            // 
            this.skuGridCol.Caption = "Sku";
            this.skuGridCol.FieldName = "sku";
            this.skuGridCol.Name = "skuGridCol";
            this.skuGridCol.OptionsColumn.AllowEdit = false;
            this.skuGridCol.Visible = true;
            this.skuGridCol.VisibleIndex = 1;
            // 
            // brandNameGridCol
            // 
            this.brandNameGridCol.AppearanceCell.Options.UseTextOptions = true;
            this.brandNameGridCol.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.brandNameGridCol.Caption = "Brand";
            this.brandNameGridCol.FieldName = "brand_name";
            this.brandNameGridCol.Name = "brandNameGridCol";
            this.brandNameGridCol.OptionsColumn.AllowEdit = false;
            this.brandNameGridCol.Visible = true;
            this.brandNameGridCol.VisibleIndex = 2;
            this.brandNameGridCol.Width = 56;
            // 
            // itemDescriptionGridCol
            // 
            this.itemDescriptionGridCol.AppearanceCell.Options.UseTextOptions = true;
            this.itemDescriptionGridCol.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.itemDescriptionGridCol.Caption = "Description";
            this.itemDescriptionGridCol.FieldName = "item_description";
            this.itemDescriptionGridCol.Name = "itemDescriptionGridCol";
            this.itemDescriptionGridCol.OptionsColumn.AllowEdit = false;
            this.itemDescriptionGridCol.Visible = true;
            this.itemDescriptionGridCol.VisibleIndex = 3;
            this.itemDescriptionGridCol.Width = 83;
            // 
            // productSizeGridCol
            // 
            this.productSizeGridCol.Caption = "Size";
            this.productSizeGridCol.DisplayFormat.FormatString = "#0.###";
            this.productSizeGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.productSizeGridCol.FieldName = "product_size";
            this.productSizeGridCol.Name = "productSizeGridCol";
            this.productSizeGridCol.OptionsColumn.AllowEdit = false;
            this.productSizeGridCol.Visible = true;
            this.productSizeGridCol.VisibleIndex = 4;
            this.productSizeGridCol.Width = 35;
            // 
            // unitOfMeasureGridCol
            // 
            this.unitOfMeasureGridCol.Caption = "UM";
            this.unitOfMeasureGridCol.FieldName = "unit_of_measure";
            this.unitOfMeasureGridCol.Name = "unitOfMeasureGridCol";
            this.unitOfMeasureGridCol.OptionsColumn.AllowEdit = false;
            this.unitOfMeasureGridCol.Visible = true;
            this.unitOfMeasureGridCol.VisibleIndex = 5;
            this.unitOfMeasureGridCol.Width = 28;
            // 
            // subdepartmentKeyGridCol
            // 
            this.subdepartmentKeyGridCol.Caption = "Sub Dept #";
            this.subdepartmentKeyGridCol.FieldName = "subdepartment_key";
            this.subdepartmentKeyGridCol.Name = "subdepartmentKeyGridCol";
            this.subdepartmentKeyGridCol.OptionsColumn.AllowEdit = false;
            this.subdepartmentKeyGridCol.Width = 59;
            // 
            // subdepartmentNameGridCol
            // 
            this.subdepartmentNameGridCol.Caption = "Sub Dept.";
            this.subdepartmentNameGridCol.FieldName = "subdepartment_name";
            this.subdepartmentNameGridCol.Name = "subdepartmentNameGridCol";
            this.subdepartmentNameGridCol.OptionsColumn.AllowEdit = false;
            this.subdepartmentNameGridCol.Width = 130;
            // 
            // createDateKeyGridCol
            // 
            this.createDateKeyGridCol.Caption = "Created";
            this.createDateKeyGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.createDateKeyGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.createDateKeyGridCol.FieldName = "create_date";
            this.createDateKeyGridCol.Name = "createDateKeyGridCol";
            this.createDateKeyGridCol.OptionsColumn.AllowEdit = false;
            this.createDateKeyGridCol.Visible = true;
            this.createDateKeyGridCol.VisibleIndex = 8;
            this.createDateKeyGridCol.Width = 70;
            // 
            // deleteDateKeyGridCol
            // 
            this.deleteDateKeyGridCol.Caption = "Deleted";
            this.deleteDateKeyGridCol.FieldName = "delete_date_key";
            this.deleteDateKeyGridCol.Name = "deleteDateKeyGridCol";
            this.deleteDateKeyGridCol.OptionsColumn.AllowEdit = false;
            this.deleteDateKeyGridCol.Width = 53;
            // 
            // salesQuantityGridCol
            // 
            this.salesQuantityGridCol.Caption = "Qty";
            this.salesQuantityGridCol.DisplayFormat.FormatString = "N2";
            this.salesQuantityGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesQuantityGridCol.FieldName = "sales_quantity";
            this.salesQuantityGridCol.Name = "salesQuantityGridCol";
            this.salesQuantityGridCol.OptionsColumn.AllowEdit = false;
            this.salesQuantityGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.salesQuantityGridCol.Visible = true;
            this.salesQuantityGridCol.VisibleIndex = 9;
            this.salesQuantityGridCol.Width = 43;
            // 
            // salesQtyPercentTotalGridCol
            // 
            this.salesQtyPercentTotalGridCol.Caption = "%/Qty";
            this.salesQtyPercentTotalGridCol.DisplayFormat.FormatString = "N2";
            this.salesQtyPercentTotalGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesQtyPercentTotalGridCol.FieldName = "sales_quantity_pct_total";
            this.salesQtyPercentTotalGridCol.Name = "salesQtyPercentTotalGridCol";
            this.salesQtyPercentTotalGridCol.OptionsColumn.AllowEdit = false;
            this.salesQtyPercentTotalGridCol.OptionsColumn.FixedWidth = true;
            this.salesQtyPercentTotalGridCol.OptionsFilter.AllowFilter = false;
            this.salesQtyPercentTotalGridCol.Visible = true;
            this.salesQtyPercentTotalGridCol.VisibleIndex = 11;
            this.salesQtyPercentTotalGridCol.Width = 53;
            // 
            // salesDollarAmountGridCol
            // 
            this.salesDollarAmountGridCol.Caption = "Sales";
            this.salesDollarAmountGridCol.DisplayFormat.FormatString = "N2";
            this.salesDollarAmountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesDollarAmountGridCol.FieldName = "sales_dollar_amount";
            this.salesDollarAmountGridCol.Name = "salesDollarAmountGridCol";
            this.salesDollarAmountGridCol.OptionsColumn.AllowEdit = false;
            this.salesDollarAmountGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.salesDollarAmountGridCol.Visible = true;
            this.salesDollarAmountGridCol.VisibleIndex = 12;
            this.salesDollarAmountGridCol.Width = 38;
            // 
            // salesDollarPercentTotalGridCol
            // 
            this.salesDollarPercentTotalGridCol.Caption = "% Sales";
            this.salesDollarPercentTotalGridCol.DisplayFormat.FormatString = "N2";
            this.salesDollarPercentTotalGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesDollarPercentTotalGridCol.FieldName = "sales_dollar_pct_total";
            this.salesDollarPercentTotalGridCol.Name = "salesDollarPercentTotalGridCol";
            this.salesDollarPercentTotalGridCol.OptionsColumn.AllowEdit = false;
            this.salesDollarPercentTotalGridCol.OptionsColumn.FixedWidth = true;
            this.salesDollarPercentTotalGridCol.OptionsFilter.AllowFilter = false;
            this.salesDollarPercentTotalGridCol.Visible = true;
            this.salesDollarPercentTotalGridCol.VisibleIndex = 13;
            this.salesDollarPercentTotalGridCol.Width = 55;
            // 
            // costDollarAmountGridCol
            // 
            this.costDollarAmountGridCol.Caption = "Cost";
            this.costDollarAmountGridCol.DisplayFormat.FormatString = "N2";
            this.costDollarAmountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costDollarAmountGridCol.FieldName = "cost_dollar_amount";
            this.costDollarAmountGridCol.Name = "costDollarAmountGridCol";
            this.costDollarAmountGridCol.OptionsColumn.AllowEdit = false;
            this.costDollarAmountGridCol.OptionsColumn.FixedWidth = true;
            this.costDollarAmountGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", "{0:n2}")});
            this.costDollarAmountGridCol.Visible = true;
            this.costDollarAmountGridCol.VisibleIndex = 16;
            this.costDollarAmountGridCol.Width = 77;
            // 
            // unitPriceGridCol
            // 
            this.unitPriceGridCol.Caption = "Unit $";
            this.unitPriceGridCol.DisplayFormat.FormatString = "N2";
            this.unitPriceGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.unitPriceGridCol.FieldName = "unit_price";
            this.unitPriceGridCol.Name = "unitPriceGridCol";
            this.unitPriceGridCol.OptionsColumn.AllowEdit = false;
            this.unitPriceGridCol.OptionsColumn.FixedWidth = true;
            this.unitPriceGridCol.Visible = true;
            this.unitPriceGridCol.VisibleIndex = 17;
            this.unitPriceGridCol.Width = 63;
            // 
            // unitCodeGridCol
            // 
            this.unitCodeGridCol.Caption = "Unit Cost";
            this.unitCodeGridCol.FieldName = "unit_cost";
            this.unitCodeGridCol.Name = "unitCodeGridCol";
            this.unitCodeGridCol.OptionsColumn.AllowEdit = false;
            this.unitCodeGridCol.OptionsColumn.FixedWidth = true;
            this.unitCodeGridCol.Visible = true;
            this.unitCodeGridCol.VisibleIndex = 18;
            this.unitCodeGridCol.Width = 46;
            // 
            // grossGridCol
            // 
            this.grossGridCol.Caption = "Gross";
            this.grossGridCol.DisplayFormat.FormatString = "N2";
            this.grossGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossGridCol.FieldName = "gross";
            this.grossGridCol.Name = "grossGridCol";
            this.grossGridCol.OptionsColumn.AllowEdit = false;
            this.grossGridCol.OptionsColumn.FixedWidth = true;
            this.grossGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "unit_cost", "{0:n2}")});
            this.grossGridCol.Visible = true;
            this.grossGridCol.VisibleIndex = 19;
            this.grossGridCol.Width = 60;
            // 
            // salesAtRegularRetailGridCol
            // 
            this.salesAtRegularRetailGridCol.Caption = "Sales @ Reg Retail";
            this.salesAtRegularRetailGridCol.DisplayFormat.FormatString = "n2";
            this.salesAtRegularRetailGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesAtRegularRetailGridCol.FieldName = "sales_dollar_amount_regular_retail";
            this.salesAtRegularRetailGridCol.Name = "salesAtRegularRetailGridCol";
            this.salesAtRegularRetailGridCol.OptionsColumn.AllowEdit = false;
            this.salesAtRegularRetailGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount_regular_retail", "{0:n2}")});
            this.salesAtRegularRetailGridCol.Visible = true;
            this.salesAtRegularRetailGridCol.VisibleIndex = 20;
            // 
            // markdownGridCol
            // 
            this.markdownGridCol.Caption = "Markdown";
            this.markdownGridCol.DisplayFormat.FormatString = "n2";
            this.markdownGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdownGridCol.FieldName = "markdown_dollar_amount";
            this.markdownGridCol.Name = "markdownGridCol";
            this.markdownGridCol.OptionsColumn.AllowEdit = false;
            this.markdownGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "markdown_dollar_amount", "{0:n2}")});
            this.markdownGridCol.Visible = true;
            this.markdownGridCol.VisibleIndex = 21;
            // 
            // fcClassCol
            // 
            this.fcClassCol.Caption = "FC Class";
            this.fcClassCol.FieldName = "fc_class";
            this.fcClassCol.Name = "fcClassCol";
            this.fcClassCol.OptionsColumn.AllowEdit = false;
            this.fcClassCol.Width = 48;
            // 
            // posValidCol
            // 
            this.posValidCol.Caption = "PV";
            this.posValidCol.FieldName = "PosValid";
            this.posValidCol.Name = "posValidCol";
            this.posValidCol.OptionsColumn.AllowEdit = false;
            this.posValidCol.Visible = true;
            this.posValidCol.VisibleIndex = 7;
            this.posValidCol.Width = 28;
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
            this.gcNormalUnitPrice.Width = 48;
            // 
            // gcSupplierId
            // 
            this.gcSupplierId.Caption = "Supp Id";
            this.gcSupplierId.FieldName = "supplier_id";
            this.gcSupplierId.Name = "gcSupplierId";
            this.gcSupplierId.OptionsColumn.AllowEdit = false;
            this.gcSupplierId.Visible = true;
            this.gcSupplierId.VisibleIndex = 14;
            this.gcSupplierId.Width = 36;
            // 
            // gcSupplierName
            // 
            this.gcSupplierName.Caption = "Supp Name";
            this.gcSupplierName.FieldName = "supplier_name";
            this.gcSupplierName.Name = "gcSupplierName";
            this.gcSupplierName.OptionsColumn.AllowEdit = false;
            this.gcSupplierName.Visible = true;
            this.gcSupplierName.VisibleIndex = 15;
            this.gcSupplierName.Width = 119;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rankTextEdit);
            this.panel1.Controls.Add(this.rankTypeCombo);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.excludePosValidNoItems);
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
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1527, 49);
            this.panel1.TabIndex = 1;
            // 
            // rankTextEdit
            // 
            this.rankTextEdit.Location = new System.Drawing.Point(715, 26);
            this.rankTextEdit.MenuManager = this.barManager1;
            this.rankTextEdit.Name = "rankTextEdit";
            this.rankTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.rankTextEdit.Properties.Mask.EditMask = "[1-9]\\d{0,6}";
            this.rankTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.rankTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rankTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.rankTextEdit.Size = new System.Drawing.Size(63, 20);
            this.rankTextEdit.TabIndex = 12;
            // 
            // rankTypeCombo
            // 
            this.rankTypeCombo.EditValue = "All";
            this.rankTypeCombo.Location = new System.Drawing.Point(650, 25);
            this.rankTypeCombo.MenuManager = this.barManager1;
            this.rankTypeCombo.Name = "rankTypeCombo";
            this.rankTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rankTypeCombo.Properties.Items.AddRange(new object[] {
            "All",
            "Top",
            "Bottom"});
            this.rankTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rankTypeCombo.Size = new System.Drawing.Size(58, 20);
            this.rankTypeCombo.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(647, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Rank";
            // 
            // excludePosValidNoItems
            // 
            this.excludePosValidNoItems.Location = new System.Drawing.Point(485, 24);
            this.excludePosValidNoItems.Name = "excludePosValidNoItems";
            this.excludePosValidNoItems.Properties.Caption = "Exclude PosValid=No Items";
            this.excludePosValidNoItems.Size = new System.Drawing.Size(156, 19);
            this.excludePosValidNoItems.TabIndex = 9;
            // 
            // maxQtySoldTextbox
            // 
            this.maxQtySoldTextbox.EditValue = "9999999";
            this.maxQtySoldTextbox.Location = new System.Drawing.Point(268, 24);
            this.maxQtySoldTextbox.Name = "maxQtySoldTextbox";
            this.maxQtySoldTextbox.Properties.DisplayFormat.FormatString = "n0";
            this.maxQtySoldTextbox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.maxQtySoldTextbox.Properties.Mask.EditMask = "n0";
            this.maxQtySoldTextbox.Size = new System.Drawing.Size(73, 20);
            this.maxQtySoldTextbox.TabIndex = 7;
            this.maxQtySoldTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.minQtySoldTextbox_KeyPress);
            // 
            // minQtySoldTextbox
            // 
            this.minQtySoldTextbox.EditValue = "1";
            this.minQtySoldTextbox.Location = new System.Drawing.Point(196, 24);
            this.minQtySoldTextbox.Name = "minQtySoldTextbox";
            this.minQtySoldTextbox.Properties.DisplayFormat.FormatString = "n0";
            this.minQtySoldTextbox.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.minQtySoldTextbox.Properties.Mask.EditMask = "n0";
            this.minQtySoldTextbox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.minQtySoldTextbox.Size = new System.Drawing.Size(66, 20);
            this.minQtySoldTextbox.TabIndex = 5;
            this.minQtySoldTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.minQtySoldTextbox_KeyPress);
            // 
            // itemCriteriaTabs
            // 
            this.itemCriteriaTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemCriteriaTabs.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemCriteriaTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemCriteriaTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.itemCriteriaTabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.itemCriteriaTabs.Location = new System.Drawing.Point(0, 80);
            this.itemCriteriaTabs.Name = "itemCriteriaTabs";
            this.itemCriteriaTabs.PaintStyleName = "PropertyView";
            this.itemCriteriaTabs.SelectedTabPage = this.tpByVendor;
            this.itemCriteriaTabs.Size = new System.Drawing.Size(1527, 522);
            this.itemCriteriaTabs.TabIndex = 2;
            this.itemCriteriaTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpByVendor,
            this.tpByBatch,
            this.tpByDepartment,
            this.tpByFamilyClass,
            this.tpByGroup,
            this.locationTabPage,
            this.newItemTabPage,
            this.tpBySingleItem,
            this.tpItemList});
            this.itemCriteriaTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.itemCriteriaTabs_SelectedPageChanged);
            // 
            // tpByVendor
            // 
            this.tpByVendor.Controls.Add(this.vendorGrid);
            this.tpByVendor.Name = "tpByVendor";
            this.tpByVendor.Size = new System.Drawing.Size(1429, 522);
            this.tpByVendor.Text = "By Vendor";
            // 
            // tpByBatch
            // 
            this.tpByBatch.Controls.Add(this.batchGrid);
            this.tpByBatch.Controls.Add(this.panel3);
            this.tpByBatch.Name = "tpByBatch";
            this.tpByBatch.Size = new System.Drawing.Size(900, 522);
            this.tpByBatch.Text = "By Batch";
            // 
            // tpByDepartment
            // 
            this.tpByDepartment.Controls.Add(this.deptTreeList);
            this.tpByDepartment.Name = "tpByDepartment";
            this.tpByDepartment.Size = new System.Drawing.Size(900, 522);
            this.tpByDepartment.Text = "By Department";
            // 
            // deptTreeList
            // 
            this.deptTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptTreeList.KeyFieldName = "ItemId";
            this.deptTreeList.Location = new System.Drawing.Point(0, 0);
            this.deptTreeList.LookAndFeel.SkinName = "VS2010";
            this.deptTreeList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.deptTreeList.LookAndFeel.UseWindowsXPTheme = true;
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
            this.deptTreeList.Size = new System.Drawing.Size(900, 522);
            this.deptTreeList.TabIndex = 0;
            // 
            // tpByFamilyClass
            // 
            this.tpByFamilyClass.Controls.Add(this.zaltevelFamilyClassBrowser1);
            this.tpByFamilyClass.Name = "tpByFamilyClass";
            this.tpByFamilyClass.Size = new System.Drawing.Size(900, 522);
            this.tpByFamilyClass.Text = "Family Class";
            // 
            // zaltevelFamilyClassBrowser1
            // 
            this.zaltevelFamilyClassBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zaltevelFamilyClassBrowser1.Location = new System.Drawing.Point(0, 0);
            this.zaltevelFamilyClassBrowser1.Name = "zaltevelFamilyClassBrowser1";
            this.zaltevelFamilyClassBrowser1.SelectCategoryClassEndId = 0;
            this.zaltevelFamilyClassBrowser1.SelectCategoryClassId = 0;
            this.zaltevelFamilyClassBrowser1.SelectedCategoryClassType = WELVANIX.Data.CategoryClassType.FamilyClass;
            this.zaltevelFamilyClassBrowser1.SelectMode = CydeRex.Controls.SelectMode.MultiSelect;
            this.zaltevelFamilyClassBrowser1.Size = new System.Drawing.Size(900, 522);
            this.zaltevelFamilyClassBrowser1.TabIndex = 0;
            // 
            // tpByGroup
            // 
            this.tpByGroup.Controls.Add(this.groupGrid);
            this.tpByGroup.Name = "tpByGroup";
            this.tpByGroup.Size = new System.Drawing.Size(900, 522);
            this.tpByGroup.Text = "Product Group";
            // 
            // groupGrid
            // 
            this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGrid.Location = new System.Drawing.Point(0, 0);
            this.groupGrid.MainView = this.groupGridView;
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.Size = new System.Drawing.Size(900, 522);
            this.groupGrid.TabIndex = 6;
            this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.groupGridView});
            // 
            // groupGridView
            // 
            this.groupGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.groupGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.groupGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagGroup,
            this.colTagName,
            this.colTagId});
            this.groupGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.groupGridView.GridControl = this.groupGrid;
            this.groupGridView.GroupCount = 1;
            this.groupGridView.Name = "groupGridView";
            this.groupGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.groupGridView.OptionsBehavior.Editable = false;
            this.groupGridView.OptionsFind.AlwaysVisible = true;
            this.groupGridView.OptionsFind.FindDelay = 200;
            this.groupGridView.OptionsFind.ShowCloseButton = false;
            this.groupGridView.OptionsFind.ShowFindButton = false;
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
            // locationTabPage
            // 
            this.locationTabPage.Controls.Add(this.itemGroupControl);
            this.locationTabPage.Controls.Add(this.splitterControl2);
            this.locationTabPage.Controls.Add(this.setGroupControl);
            this.locationTabPage.Controls.Add(this.splitterControl1);
            this.locationTabPage.Controls.Add(this.aisleGroupControl);
            this.locationTabPage.Name = "locationTabPage";
            this.locationTabPage.Size = new System.Drawing.Size(900, 522);
            this.locationTabPage.Text = "Location";
            // 
            // itemGroupControl
            // 
            this.itemGroupControl.Controls.Add(this.itemGrid);
            this.itemGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGroupControl.Location = new System.Drawing.Point(280, 0);
            this.itemGroupControl.Name = "itemGroupControl";
            this.itemGroupControl.Size = new System.Drawing.Size(620, 522);
            this.itemGroupControl.TabIndex = 12;
            this.itemGroupControl.Text = "Items";
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(2, 20);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riItemLocationUpc});
            this.itemGrid.Size = new System.Drawing.Size(616, 500);
            this.itemGrid.TabIndex = 5;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemSeq,
            this.itemUpcGridCol,
            this.itemBrandGridCol,
            this.gridColumn1,
            this.itemSizeGridCol,
            this.itemUomGridCol,
            this.itemDeptIdGridCol,
            this.itemDeptNameGridCol});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsCustomization.AllowFilter = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.itemSeq, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // itemSeq
            // 
            this.itemSeq.Caption = "Seq";
            this.itemSeq.DisplayFormat.FormatString = "n0";
            this.itemSeq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemSeq.FieldName = "PositionSeq";
            this.itemSeq.Name = "itemSeq";
            this.itemSeq.OptionsColumn.AllowEdit = false;
            this.itemSeq.Visible = true;
            this.itemSeq.VisibleIndex = 0;
            this.itemSeq.Width = 48;
            // 
            // itemUpcGridCol
            // 
            this.itemUpcGridCol.Caption = "Upc";
            this.itemUpcGridCol.ColumnEdit = this.riItemLocationUpc;
            this.itemUpcGridCol.FieldName = "UPC";
            this.itemUpcGridCol.Name = "itemUpcGridCol";
            this.itemUpcGridCol.Visible = true;
            this.itemUpcGridCol.VisibleIndex = 1;
            this.itemUpcGridCol.Width = 116;
            // 
            // riItemLocationUpc
            // 
            this.riItemLocationUpc.AutoHeight = false;
            this.riItemLocationUpc.Name = "riItemLocationUpc";
            this.riItemLocationUpc.SingleClick = true;
            this.riItemLocationUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riItemLocationUpc_OpenLink);
            // 
            // itemBrandGridCol
            // 
            this.itemBrandGridCol.Caption = "Brand";
            this.itemBrandGridCol.FieldName = "BrandName";
            this.itemBrandGridCol.Name = "itemBrandGridCol";
            this.itemBrandGridCol.OptionsColumn.AllowEdit = false;
            this.itemBrandGridCol.Visible = true;
            this.itemBrandGridCol.VisibleIndex = 2;
            this.itemBrandGridCol.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Descr";
            this.gridColumn1.FieldName = "BrandItemDescription";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 87;
            // 
            // itemSizeGridCol
            // 
            this.itemSizeGridCol.Caption = "Size";
            this.itemSizeGridCol.DisplayFormat.FormatString = "#0.###";
            this.itemSizeGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemSizeGridCol.FieldName = "ProductSize";
            this.itemSizeGridCol.Name = "itemSizeGridCol";
            this.itemSizeGridCol.OptionsColumn.AllowEdit = false;
            this.itemSizeGridCol.Visible = true;
            this.itemSizeGridCol.VisibleIndex = 4;
            this.itemSizeGridCol.Width = 38;
            // 
            // itemUomGridCol
            // 
            this.itemUomGridCol.Caption = "UOM";
            this.itemUomGridCol.FieldName = "ProductUOM";
            this.itemUomGridCol.Name = "itemUomGridCol";
            this.itemUomGridCol.OptionsColumn.AllowEdit = false;
            this.itemUomGridCol.Visible = true;
            this.itemUomGridCol.VisibleIndex = 7;
            this.itemUomGridCol.Width = 51;
            // 
            // itemDeptIdGridCol
            // 
            this.itemDeptIdGridCol.Caption = "Dept #";
            this.itemDeptIdGridCol.FieldName = "DepartmentId";
            this.itemDeptIdGridCol.Name = "itemDeptIdGridCol";
            this.itemDeptIdGridCol.OptionsColumn.AllowEdit = false;
            this.itemDeptIdGridCol.Visible = true;
            this.itemDeptIdGridCol.VisibleIndex = 5;
            this.itemDeptIdGridCol.Width = 38;
            // 
            // itemDeptNameGridCol
            // 
            this.itemDeptNameGridCol.Caption = "Dept";
            this.itemDeptNameGridCol.FieldName = "DepartmentName";
            this.itemDeptNameGridCol.Name = "itemDeptNameGridCol";
            this.itemDeptNameGridCol.OptionsColumn.AllowEdit = false;
            this.itemDeptNameGridCol.Visible = true;
            this.itemDeptNameGridCol.VisibleIndex = 6;
            this.itemDeptNameGridCol.Width = 38;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(275, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl2.Size = new System.Drawing.Size(5, 522);
            this.splitterControl2.TabIndex = 11;
            this.splitterControl2.TabStop = false;
            // 
            // setGroupControl
            // 
            this.setGroupControl.Controls.Add(this.locationGrid);
            this.setGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.setGroupControl.Location = new System.Drawing.Point(128, 0);
            this.setGroupControl.Name = "setGroupControl";
            this.setGroupControl.Size = new System.Drawing.Size(147, 522);
            this.setGroupControl.TabIndex = 10;
            this.setGroupControl.Text = "Sets";
            // 
            // locationGrid
            // 
            this.locationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGrid.Location = new System.Drawing.Point(2, 20);
            this.locationGrid.MainView = this.locationGridView;
            this.locationGrid.Name = "locationGrid";
            this.locationGrid.Size = new System.Drawing.Size(143, 500);
            this.locationGrid.TabIndex = 3;
            this.locationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationGridView});
            // 
            // locationGridView
            // 
            this.locationGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.locationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.locationKeyGridCol,
            this.locationNameGridCol,
            this.locationSortKeyGridCol});
            this.locationGridView.GridControl = this.locationGrid;
            this.locationGridView.Name = "locationGridView";
            this.locationGridView.OptionsBehavior.Editable = false;
            this.locationGridView.OptionsCustomization.AllowFilter = false;
            this.locationGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationGridView.OptionsView.ShowGroupPanel = false;
            this.locationGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.locationGridView_FocusedRowChanged);
            // 
            // locationKeyGridCol
            // 
            this.locationKeyGridCol.Caption = "gridColumn1";
            this.locationKeyGridCol.FieldName = "location_key";
            this.locationKeyGridCol.Name = "locationKeyGridCol";
            // 
            // locationNameGridCol
            // 
            this.locationNameGridCol.Caption = "Set";
            this.locationNameGridCol.FieldName = "location_name";
            this.locationNameGridCol.Name = "locationNameGridCol";
            this.locationNameGridCol.Visible = true;
            this.locationNameGridCol.VisibleIndex = 1;
            this.locationNameGridCol.Width = 78;
            // 
            // locationSortKeyGridCol
            // 
            this.locationSortKeyGridCol.Caption = "Sort";
            this.locationSortKeyGridCol.FieldName = "sort_key";
            this.locationSortKeyGridCol.Name = "locationSortKeyGridCol";
            this.locationSortKeyGridCol.Visible = true;
            this.locationSortKeyGridCol.VisibleIndex = 0;
            this.locationSortKeyGridCol.Width = 46;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(123, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl1.Size = new System.Drawing.Size(5, 522);
            this.splitterControl1.TabIndex = 9;
            this.splitterControl1.TabStop = false;
            // 
            // aisleGroupControl
            // 
            this.aisleGroupControl.Controls.Add(this.locationGroupGrid);
            this.aisleGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.aisleGroupControl.Location = new System.Drawing.Point(0, 0);
            this.aisleGroupControl.Name = "aisleGroupControl";
            this.aisleGroupControl.Size = new System.Drawing.Size(123, 522);
            this.aisleGroupControl.TabIndex = 2;
            this.aisleGroupControl.Text = "Aisles";
            // 
            // locationGroupGrid
            // 
            this.locationGroupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationGroupGrid.Location = new System.Drawing.Point(2, 20);
            this.locationGroupGrid.MainView = this.locationGroupGridView1;
            this.locationGroupGrid.Name = "locationGroupGrid";
            this.locationGroupGrid.Size = new System.Drawing.Size(119, 500);
            this.locationGroupGrid.TabIndex = 0;
            this.locationGroupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationGroupGridView1});
            // 
            // locationGroupGridView1
            // 
            this.locationGroupGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.locationGroupGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.locGroupKeyGridCol,
            this.locGroupNameGridCol,
            this.locGroupSortGridCol,
            this.locGroupImageUrlGridCol});
            this.locationGroupGridView1.GridControl = this.locationGroupGrid;
            this.locationGroupGridView1.Name = "locationGroupGridView1";
            this.locationGroupGridView1.OptionsBehavior.Editable = false;
            this.locationGroupGridView1.OptionsCustomization.AllowFilter = false;
            this.locationGroupGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationGroupGridView1.OptionsView.ShowGroupPanel = false;
            this.locationGroupGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.locationGroupGridView1_FocusedRowChanged);
            // 
            // locGroupKeyGridCol
            // 
            this.locGroupKeyGridCol.Caption = "gridColumn1";
            this.locGroupKeyGridCol.FieldName = "location_group_key";
            this.locGroupKeyGridCol.Name = "locGroupKeyGridCol";
            // 
            // locGroupNameGridCol
            // 
            this.locGroupNameGridCol.Caption = "Aisle";
            this.locGroupNameGridCol.FieldName = "location_group_name";
            this.locGroupNameGridCol.Name = "locGroupNameGridCol";
            this.locGroupNameGridCol.Visible = true;
            this.locGroupNameGridCol.VisibleIndex = 1;
            this.locGroupNameGridCol.Width = 63;
            // 
            // locGroupSortGridCol
            // 
            this.locGroupSortGridCol.Caption = "Sort";
            this.locGroupSortGridCol.FieldName = "sort_key";
            this.locGroupSortGridCol.Name = "locGroupSortGridCol";
            this.locGroupSortGridCol.Visible = true;
            this.locGroupSortGridCol.VisibleIndex = 0;
            this.locGroupSortGridCol.Width = 37;
            // 
            // locGroupImageUrlGridCol
            // 
            this.locGroupImageUrlGridCol.Caption = "Image";
            this.locGroupImageUrlGridCol.FieldName = "image_url";
            this.locGroupImageUrlGridCol.Name = "locGroupImageUrlGridCol";
            this.locGroupImageUrlGridCol.Width = 60;
            // 
            // newItemTabPage
            // 
            this.newItemTabPage.Controls.Add(this.groupControl1);
            this.newItemTabPage.Name = "newItemTabPage";
            this.newItemTabPage.Size = new System.Drawing.Size(900, 522);
            this.newItemTabPage.Text = "New Items";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.newItemStartDate);
            this.groupControl1.Controls.Add(this.newItemEndDate);
            this.groupControl1.Controls.Add(this.label10);
            this.groupControl1.Controls.Add(this.label9);
            this.groupControl1.Location = new System.Drawing.Point(6, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(275, 87);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Select Date Range of When Items Added";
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
            // tpBySingleItem
            // 
            this.tpBySingleItem.Controls.Add(this.groupControl2);
            this.tpBySingleItem.Name = "tpBySingleItem";
            this.tpBySingleItem.Size = new System.Drawing.Size(900, 522);
            this.tpBySingleItem.Text = "Single Item";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.singleUpcButtonEdit);
            this.groupControl2.Controls.Add(this.clipboardButton);
            this.groupControl2.Controls.Add(this.label12);
            this.groupControl2.Location = new System.Drawing.Point(6, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(166, 87);
            this.groupControl2.TabIndex = 9;
            this.groupControl2.Text = "Enter a Single Item";
            // 
            // singleUpcButtonEdit
            // 
            this.singleUpcButtonEdit.EditValue = "";
            this.singleUpcButtonEdit.Location = new System.Drawing.Point(8, 46);
            this.singleUpcButtonEdit.Name = "singleUpcButtonEdit";
            this.singleUpcButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.singleUpcButtonEdit.Properties.Mask.EditMask = "\\d{0,13}";
            this.singleUpcButtonEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.singleUpcButtonEdit.Properties.Mask.ShowPlaceHolders = false;
            this.singleUpcButtonEdit.Size = new System.Drawing.Size(119, 20);
            this.singleUpcButtonEdit.TabIndex = 9;
            this.singleUpcButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.singleUpcButtonEdit_ButtonClick);
            // 
            // clipboardButton
            // 
            this.clipboardButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.clipboard;
            this.clipboardButton.Location = new System.Drawing.Point(133, 44);
            this.clipboardButton.Name = "clipboardButton";
            this.clipboardButton.Size = new System.Drawing.Size(25, 23);
            this.clipboardButton.TabIndex = 8;
            this.clipboardButton.ToolTip = "Load Single UPC that has been copied to the clipboard";
            this.clipboardButton.Click += new System.EventHandler(this.clipboardButton_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Upc:";
            // 
            // tpItemList
            // 
            this.tpItemList.Controls.Add(this.upcListBox);
            this.tpItemList.Controls.Add(this.itemListTitleLabel);
            this.tpItemList.Name = "tpItemList";
            this.tpItemList.Size = new System.Drawing.Size(900, 522);
            this.tpItemList.Text = "List of Items";
            // 
            // upcListBox
            // 
            this.upcListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upcListBox.Location = new System.Drawing.Point(0, 20);
            this.upcListBox.Name = "upcListBox";
            this.upcListBox.Size = new System.Drawing.Size(900, 502);
            this.upcListBox.TabIndex = 2;
            // 
            // itemListTitleLabel
            // 
            this.itemListTitleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemListTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.itemListTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.itemListTitleLabel.Name = "itemListTitleLabel";
            this.itemListTitleLabel.Size = new System.Drawing.Size(900, 20);
            this.itemListTitleLabel.TabIndex = 3;
            this.itemListTitleLabel.Text = "Item List Title";
            // 
            // resultsTopPanel
            // 
            this.resultsTopPanel.BackColor = System.Drawing.Color.Gray;
            this.resultsTopPanel.Controls.Add(this.criteriaInfoLabel);
            this.resultsTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.resultsTopPanel.Location = new System.Drawing.Point(0, 31);
            this.resultsTopPanel.Name = "resultsTopPanel";
            this.resultsTopPanel.Size = new System.Drawing.Size(1527, 32);
            this.resultsTopPanel.TabIndex = 0;
            // 
            // criteriaInfoLabel
            // 
            this.criteriaInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteriaInfoLabel.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.criteriaInfoLabel.ForeColor = System.Drawing.Color.White;
            this.criteriaInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.criteriaInfoLabel.Name = "criteriaInfoLabel";
            this.criteriaInfoLabel.Size = new System.Drawing.Size(1527, 32);
            this.criteriaInfoLabel.TabIndex = 0;
            this.criteriaInfoLabel.Text = "No Report Available.";
            this.criteriaInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.resultsGrid;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel Workbooks (*.xls)|*.xls";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.criteriaTab;
            this.tabs.Size = new System.Drawing.Size(1529, 623);
            this.tabs.TabIndex = 19;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.criteriaTab,
            this.resultsTab});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // criteriaTab
            // 
            this.criteriaTab.Controls.Add(this.itemCriteriaTabs);
            this.criteriaTab.Controls.Add(this.panel1);
            this.criteriaTab.Controls.Add(this.standaloneBarDockControl1);
            this.criteriaTab.Name = "criteriaTab";
            this.criteriaTab.Size = new System.Drawing.Size(1527, 602);
            this.criteriaTab.Text = "Criteria";
            // 
            // resultsTab
            // 
            this.resultsTab.Controls.Add(this.resultsGrid);
            this.resultsTab.Controls.Add(this.resultsTopPanel);
            this.resultsTab.Controls.Add(this.standaloneBarDockControl2);
            this.resultsTab.Name = "resultsTab";
            this.resultsTab.Size = new System.Drawing.Size(1527, 602);
            this.resultsTab.Text = "Results";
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
            // locationGridHelper
            // 
            this.locationGridHelper.CurrentLayoutName = null;
            this.locationGridHelper.EmptyGridText = "No data to display";
            this.locationGridHelper.FindPanelVisible = false;
            this.locationGridHelper.GridControl = this.locationGrid;
            this.locationGridHelper.NamedLayouts = null;
            this.locationGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.locationGridHelper.UserConfig = null;
            // 
            // locationGroupGridHelper
            // 
            this.locationGroupGridHelper.CurrentLayoutName = null;
            this.locationGroupGridHelper.EmptyGridText = "No data to display";
            this.locationGroupGridHelper.FindPanelVisible = false;
            this.locationGroupGridHelper.GridControl = this.locationGroupGrid;
            this.locationGroupGridHelper.NamedLayouts = null;
            this.locationGroupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.locationGroupGridHelper.UserConfig = null;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.FindPanelVisible = false;
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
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
            // departmentGridHelper
            // 
            this.departmentGridHelper.CurrentLayoutName = null;
            this.departmentGridHelper.EmptyGridText = "No data to display";
            this.departmentGridHelper.FindPanelVisible = false;
            this.departmentGridHelper.NamedLayouts = null;
            this.departmentGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.departmentGridHelper.UserConfig = null;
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
            this.Size = new System.Drawing.Size(1529, 623);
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
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcHyperlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rankTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.excludePosValidNoItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxQtySoldTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minQtySoldTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCriteriaTabs)).EndInit();
            this.itemCriteriaTabs.ResumeLayout(false);
            this.tpByVendor.ResumeLayout(false);
            this.tpByBatch.ResumeLayout(false);
            this.tpByDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deptTreeList)).EndInit();
            this.tpByFamilyClass.ResumeLayout(false);
            this.tpByGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
            this.locationTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControl)).EndInit();
            this.itemGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riItemLocationUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setGroupControl)).EndInit();
            this.setGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aisleGroupControl)).EndInit();
            this.aisleGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridView1)).EndInit();
            this.newItemTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemEndDate.Properties)).EndInit();
            this.tpBySingleItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.singleUpcButtonEdit.Properties)).EndInit();
            this.tpItemList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.upcListBox)).EndInit();
            this.resultsTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.criteriaTab.ResumeLayout(false);
            this.criteriaTab.PerformLayout();
            this.resultsTab.ResumeLayout(false);
            this.resultsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationGroupGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
