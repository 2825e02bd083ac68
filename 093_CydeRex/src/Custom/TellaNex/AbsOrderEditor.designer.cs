namespace CydeRex.Custom.TellaNex
{
	partial class AbsOrderEditor : WELVANIX.UI.PluginModule
	{
		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsOrderEditor));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colQtyOnHand = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.smallImageList = new System.Windows.Forms.ImageList();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.createOrdersButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItemsButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.clearOrderedFlagsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.clearSelectedOrderedFlagsButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearAllOrderedFlagsButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteQtysBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.deleteSelectedQtysButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteAllQtysButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.adSalesGrid = new DevExpress.XtraGrid.GridControl();
            this.adSalesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdSalesCalendarDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesDayOfWeek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesSalesQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesSalesDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesAvgPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesSalesQuantityCases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.adHistoryGrid = new DevExpress.XtraGrid.GridControl();
            this.adHistoryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdHistStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistoryNumOfDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistAvgPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistSalesQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistBucketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistAvgDailyUnitsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistSalesDollarAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistCostDollarAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistMarkdownDollarAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUpc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitOfMeasure = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRegPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAdPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPack = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCaseCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQty1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colQty2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQty9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQtyTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.adNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            this.refreshTimer = new System.Windows.Forms.Timer();
            this.bqAdHistory = new WELVANIX.UI.BackgroundQuery();
            this.bqRegularSales = new WELVANIX.UI.BackgroundQuery();
            this.bqAdSales = new WELVANIX.UI.BackgroundQuery();
            this.topPanel = new System.Windows.Forms.Panel();
            this.adIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.adIdLabel = new DevExpress.XtraEditors.LabelControl();
            this.adNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.salesGridsPanel = new System.Windows.Forms.Panel();
            this.weeklySalesGroup = new DevExpress.XtraEditors.GroupControl();
            this.salesTabs = new DevExpress.XtraTab.XtraTabControl();
            this.weeklySalesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.regularSalesGrid = new DevExpress.XtraGrid.GridControl();
            this.regularSalesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegularSalesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colRegularSalesUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegularSalesCases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegularSalesSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.allowancesTab = new DevExpress.XtraTab.XtraTabPage();
            this.allowanceGrid = new DevExpress.XtraGrid.GridControl();
            this.allowanceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAllowStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.adSalesGroup = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.adHistoryGroup = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.itemsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.adHistoryGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.adSalesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.regularSalesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.bqAllow = new WELVANIX.UI.BackgroundQuery();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqRegularSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdSales)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.salesGridsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGroup)).BeginInit();
            this.weeklySalesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesTabs)).BeginInit();
            this.salesTabs.SuspendLayout();
            this.weeklySalesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            this.allowancesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGroup)).BeginInit();
            this.adSalesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGroup)).BeginInit();
            this.adHistoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAllow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // colQtyOnHand
            // 
            this.colQtyOnHand.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQtyOnHand.AppearanceCell.Options.UseForeColor = true;
            this.colQtyOnHand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQtyOnHand.AppearanceHeader.Options.UseFont = true;
            this.colQtyOnHand.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyOnHand.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colQtyOnHand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyOnHand.Caption = "Qty On Hand";
            this.colQtyOnHand.FieldName = "QtyOnHand";
            this.colQtyOnHand.Name = "colQtyOnHand";
            this.colQtyOnHand.OptionsColumn.AllowEdit = false;
            this.colQtyOnHand.OptionsColumn.AllowFocus = false;
            this.colQtyOnHand.OptionsColumn.FixedWidth = true;
            this.colQtyOnHand.OptionsColumn.TabStop = false;
            this.colQtyOnHand.OptionsFilter.AllowAutoFilter = false;
            this.colQtyOnHand.ToolTip = "Qty On Hand";
            this.colQtyOnHand.Visible = true;
            this.colQtyOnHand.Width = 57;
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
            this.barManager1.Images = this.smallImageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.saveButton,
            this.printButton,
            this.createOrdersButton,
            this.editItemsButtonItem,
            this.clearOrderedFlagsBarSubItem,
            this.deleteQtysBarSubItem,
            this.clearAllOrderedFlagsButton,
            this.clearSelectedOrderedFlagsButton,
            this.deleteAllQtysButton,
            this.deleteSelectedQtysButton});
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.createOrdersButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButtonItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.clearOrderedFlagsBarSubItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteQtysBarSubItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Save";
            this.saveButton.Id = 1;
            this.saveButton.ImageOptions.ImageIndex = 2;
            this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 2;
            this.printButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // createOrdersButton
            // 
            this.createOrdersButton.Caption = "Create Orders";
            this.createOrdersButton.Id = 6;
            this.createOrdersButton.ImageOptions.ImageIndex = 6;
            this.createOrdersButton.Name = "createOrdersButton";
            this.createOrdersButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createOrdersButton_ItemClick);
            // 
            // editItemsButtonItem
            // 
            this.editItemsButtonItem.Caption = "Edit Items";
            this.editItemsButtonItem.Id = 8;
            this.editItemsButtonItem.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.editItemsButtonItem.Name = "editItemsButtonItem";
            this.editItemsButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButtonItem_ItemClick);
            // 
            // clearOrderedFlagsBarSubItem
            // 
            this.clearOrderedFlagsBarSubItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.clearOrderedFlagsBarSubItem.Caption = "Clear Ordered Flags";
            this.clearOrderedFlagsBarSubItem.Id = 10;
            this.clearOrderedFlagsBarSubItem.ImageOptions.ImageIndex = 8;
            this.clearOrderedFlagsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.clearSelectedOrderedFlagsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearAllOrderedFlagsButton)});
            this.clearOrderedFlagsBarSubItem.Name = "clearOrderedFlagsBarSubItem";
            // 
            // clearSelectedOrderedFlagsButton
            // 
            this.clearSelectedOrderedFlagsButton.Caption = "Selected";
            this.clearSelectedOrderedFlagsButton.Id = 13;
            this.clearSelectedOrderedFlagsButton.Name = "clearSelectedOrderedFlagsButton";
            this.clearSelectedOrderedFlagsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearSelectedOrderedFlagsButton_ItemClick);
            // 
            // clearAllOrderedFlagsButton
            // 
            this.clearAllOrderedFlagsButton.Caption = "All";
            this.clearAllOrderedFlagsButton.Id = 12;
            this.clearAllOrderedFlagsButton.Name = "clearAllOrderedFlagsButton";
            this.clearAllOrderedFlagsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearAllOrderedFlagsButton_ItemClick);
            // 
            // deleteQtysBarSubItem
            // 
            this.deleteQtysBarSubItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteQtysBarSubItem.Caption = "Delete Qtys";
            this.deleteQtysBarSubItem.Id = 11;
            this.deleteQtysBarSubItem.ImageOptions.ImageIndex = 3;
            this.deleteQtysBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteSelectedQtysButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteAllQtysButton)});
            this.deleteQtysBarSubItem.Name = "deleteQtysBarSubItem";
            // 
            // deleteSelectedQtysButton
            // 
            this.deleteSelectedQtysButton.Caption = "Selected";
            this.deleteSelectedQtysButton.Id = 15;
            this.deleteSelectedQtysButton.Name = "deleteSelectedQtysButton";
            this.deleteSelectedQtysButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteSelectedQtysButton_ItemClick);
            // 
            // deleteAllQtysButton
            // 
            this.deleteAllQtysButton.Caption = "All";
            this.deleteAllQtysButton.Id = 14;
            this.deleteAllQtysButton.Name = "deleteAllQtysButton";
            this.deleteAllQtysButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteAllQtysButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1014, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 639);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1014, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1014, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(202, 24);
            this.endDateDateEdit.Name = "endDateDateEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Properties.ReadOnly = true;
            this.endDateDateEdit.Size = new System.Drawing.Size(120, 20);
            this.endDateDateEdit.TabIndex = 18;
            this.endDateDateEdit.TabStop = false;
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Location = new System.Drawing.Point(76, 24);
            this.startDateDateEdit.Name = "startDateDateEdit";
            editorButtonImageOptions2.EnableTransparency = false;
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Properties.ReadOnly = true;
            this.startDateDateEdit.Size = new System.Drawing.Size(120, 20);
            this.startDateDateEdit.TabIndex = 17;
            this.startDateDateEdit.TabStop = false;
            // 
            // adSalesGrid
            // 
            this.adSalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adSalesGrid.Location = new System.Drawing.Point(2, 20);
            this.adSalesGrid.MainView = this.adSalesGridView;
            this.adSalesGrid.Name = "adSalesGrid";
            this.adSalesGrid.Size = new System.Drawing.Size(275, 214);
            this.adSalesGrid.TabIndex = 12;
            this.adSalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.adSalesGridView,
            this.gridView4});
            // 
            // adSalesGridView
            // 
            this.adSalesGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.adSalesGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.adSalesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.adSalesGridView.ColumnPanelRowHeight = 30;
            this.adSalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdSalesCalendarDate,
            this.colAdSalesDayOfWeek,
            this.colAdSalesSalesQuantity,
            this.colAdSalesSalesDollarAmount,
            this.colAdSalesAvgPrice,
            this.colAdSalesSalesQuantityCases});
            this.adSalesGridView.GridControl = this.adSalesGrid;
            this.adSalesGridView.Name = "adSalesGridView";
            this.adSalesGridView.OptionsBehavior.Editable = false;
            this.adSalesGridView.OptionsCustomization.AllowFilter = false;
            this.adSalesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.adSalesGridView.OptionsView.ColumnAutoWidth = false;
            this.adSalesGridView.OptionsView.ShowFooter = true;
            this.adSalesGridView.OptionsView.ShowGroupPanel = false;
            this.adSalesGridView.OptionsView.ShowIndicator = false;
            this.adSalesGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.adSalesGridView_CustomSummaryCalculate);
            this.adSalesGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.adSalesGridView_CustomUnboundColumnData);
            // 
            // colAdSalesCalendarDate
            // 
            this.colAdSalesCalendarDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesCalendarDate.AppearanceCell.Options.UseFont = true;
            this.colAdSalesCalendarDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesCalendarDate.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesCalendarDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesCalendarDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdSalesCalendarDate.Caption = "Date";
            this.colAdSalesCalendarDate.FieldName = "calendar_date";
            this.colAdSalesCalendarDate.Name = "colAdSalesCalendarDate";
            this.colAdSalesCalendarDate.OptionsColumn.AllowEdit = false;
            this.colAdSalesCalendarDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "calendar_date", "{0} days")});
            this.colAdSalesCalendarDate.Visible = true;
            this.colAdSalesCalendarDate.VisibleIndex = 0;
            this.colAdSalesCalendarDate.Width = 63;
            // 
            // colAdSalesDayOfWeek
            // 
            this.colAdSalesDayOfWeek.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesDayOfWeek.AppearanceCell.Options.UseFont = true;
            this.colAdSalesDayOfWeek.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesDayOfWeek.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesDayOfWeek.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesDayOfWeek.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdSalesDayOfWeek.Caption = "Day";
            this.colAdSalesDayOfWeek.FieldName = "day_of_week";
            this.colAdSalesDayOfWeek.Name = "colAdSalesDayOfWeek";
            this.colAdSalesDayOfWeek.OptionsColumn.AllowEdit = false;
            this.colAdSalesDayOfWeek.Visible = true;
            this.colAdSalesDayOfWeek.VisibleIndex = 1;
            this.colAdSalesDayOfWeek.Width = 30;
            // 
            // colAdSalesSalesQuantity
            // 
            this.colAdSalesSalesQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesSalesQuantity.AppearanceCell.Options.UseFont = true;
            this.colAdSalesSalesQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesSalesQuantity.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesSalesQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesSalesQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdSalesSalesQuantity.Caption = "Qty";
            this.colAdSalesSalesQuantity.DisplayFormat.FormatString = "n2";
            this.colAdSalesSalesQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdSalesSalesQuantity.FieldName = "sales_quantity";
            this.colAdSalesSalesQuantity.Name = "colAdSalesSalesQuantity";
            this.colAdSalesSalesQuantity.OptionsColumn.AllowEdit = false;
            this.colAdSalesSalesQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.colAdSalesSalesQuantity.Visible = true;
            this.colAdSalesSalesQuantity.VisibleIndex = 2;
            this.colAdSalesSalesQuantity.Width = 40;
            // 
            // colAdSalesSalesDollarAmount
            // 
            this.colAdSalesSalesDollarAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesSalesDollarAmount.AppearanceCell.Options.UseFont = true;
            this.colAdSalesSalesDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesSalesDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesSalesDollarAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesSalesDollarAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdSalesSalesDollarAmount.Caption = "Sales";
            this.colAdSalesSalesDollarAmount.DisplayFormat.FormatString = "n2";
            this.colAdSalesSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdSalesSalesDollarAmount.FieldName = "sales_dollar_amount";
            this.colAdSalesSalesDollarAmount.Name = "colAdSalesSalesDollarAmount";
            this.colAdSalesSalesDollarAmount.OptionsColumn.AllowEdit = false;
            this.colAdSalesSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.colAdSalesSalesDollarAmount.Visible = true;
            this.colAdSalesSalesDollarAmount.VisibleIndex = 3;
            this.colAdSalesSalesDollarAmount.Width = 41;
            // 
            // colAdSalesAvgPrice
            // 
            this.colAdSalesAvgPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesAvgPrice.AppearanceCell.Options.UseFont = true;
            this.colAdSalesAvgPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesAvgPrice.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesAvgPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesAvgPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdSalesAvgPrice.Caption = "Avg $";
            this.colAdSalesAvgPrice.FieldName = "avg_price";
            this.colAdSalesAvgPrice.Name = "colAdSalesAvgPrice";
            this.colAdSalesAvgPrice.OptionsColumn.AllowEdit = false;
            this.colAdSalesAvgPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "avg_price", "{0:n2}")});
            this.colAdSalesAvgPrice.Visible = true;
            this.colAdSalesAvgPrice.VisibleIndex = 4;
            this.colAdSalesAvgPrice.Width = 40;
            // 
            // colAdSalesSalesQuantityCases
            // 
            this.colAdSalesSalesQuantityCases.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesSalesQuantityCases.AppearanceCell.Options.UseFont = true;
            this.colAdSalesSalesQuantityCases.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesSalesQuantityCases.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesSalesQuantityCases.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesSalesQuantityCases.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdSalesSalesQuantityCases.Caption = "Cs";
            this.colAdSalesSalesQuantityCases.CustomizationCaption = "Cases";
            this.colAdSalesSalesQuantityCases.DisplayFormat.FormatString = "n2";
            this.colAdSalesSalesQuantityCases.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdSalesSalesQuantityCases.FieldName = "colAdSalesSalesQuantityCases";
            this.colAdSalesSalesQuantityCases.Name = "colAdSalesSalesQuantityCases";
            this.colAdSalesSalesQuantityCases.OptionsColumn.AllowEdit = false;
            this.colAdSalesSalesQuantityCases.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colAdSalesSalesQuantityCases", "{0:n2}")});
            this.colAdSalesSalesQuantityCases.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAdSalesSalesQuantityCases.Visible = true;
            this.colAdSalesSalesQuantityCases.VisibleIndex = 5;
            this.colAdSalesSalesQuantityCases.Width = 34;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.adSalesGrid;
            this.gridView4.Name = "gridView4";
            // 
            // adHistoryGrid
            // 
            this.adHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adHistoryGrid.Location = new System.Drawing.Point(2, 20);
            this.adHistoryGrid.MainView = this.adHistoryGridView;
            this.adHistoryGrid.Name = "adHistoryGrid";
            this.adHistoryGrid.Size = new System.Drawing.Size(471, 214);
            this.adHistoryGrid.TabIndex = 11;
            this.adHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.adHistoryGridView});
            // 
            // adHistoryGridView
            // 
            this.adHistoryGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.adHistoryGridView.ColumnPanelRowHeight = 30;
            this.adHistoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdHistStartDate,
            this.colAdHistEndDate,
            this.colAdHistoryNumOfDays,
            this.colAdHistAvgPrice,
            this.colAdHistSalesQty,
            this.colAdHistBucketName,
            this.colAdHistAvgDailyUnitsSold,
            this.colAdHistSalesDollarAmt,
            this.colAdHistCostDollarAmt,
            this.colAdHistMarkdownDollarAmt});
            this.adHistoryGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.adHistoryGridView.GridControl = this.adHistoryGrid;
            this.adHistoryGridView.Name = "adHistoryGridView";
            this.adHistoryGridView.OptionsBehavior.Editable = false;
            this.adHistoryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.adHistoryGridView.OptionsView.ColumnAutoWidth = false;
            this.adHistoryGridView.OptionsView.ShowGroupPanel = false;
            this.adHistoryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.adHistoryGridView_FocusedRowChanged);
            // 
            // colAdHistStartDate
            // 
            this.colAdHistStartDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistStartDate.AppearanceCell.Options.UseFont = true;
            this.colAdHistStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistStartDate.AppearanceHeader.Options.UseFont = true;
            this.colAdHistStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistStartDate.Caption = "Start";
            this.colAdHistStartDate.FieldName = "startDate";
            this.colAdHistStartDate.Name = "colAdHistStartDate";
            this.colAdHistStartDate.OptionsColumn.AllowEdit = false;
            this.colAdHistStartDate.Visible = true;
            this.colAdHistStartDate.VisibleIndex = 0;
            this.colAdHistStartDate.Width = 63;
            // 
            // colAdHistEndDate
            // 
            this.colAdHistEndDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistEndDate.AppearanceCell.Options.UseFont = true;
            this.colAdHistEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistEndDate.AppearanceHeader.Options.UseFont = true;
            this.colAdHistEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistEndDate.Caption = "End";
            this.colAdHistEndDate.FieldName = "endDate";
            this.colAdHistEndDate.Name = "colAdHistEndDate";
            this.colAdHistEndDate.OptionsColumn.AllowEdit = false;
            this.colAdHistEndDate.Visible = true;
            this.colAdHistEndDate.VisibleIndex = 1;
            this.colAdHistEndDate.Width = 63;
            // 
            // colAdHistoryNumOfDays
            // 
            this.colAdHistoryNumOfDays.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistoryNumOfDays.AppearanceCell.Options.UseFont = true;
            this.colAdHistoryNumOfDays.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistoryNumOfDays.AppearanceHeader.Options.UseFont = true;
            this.colAdHistoryNumOfDays.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistoryNumOfDays.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistoryNumOfDays.Caption = "# Days";
            this.colAdHistoryNumOfDays.FieldName = "numOfDays";
            this.colAdHistoryNumOfDays.Name = "colAdHistoryNumOfDays";
            this.colAdHistoryNumOfDays.OptionsColumn.AllowEdit = false;
            this.colAdHistoryNumOfDays.Visible = true;
            this.colAdHistoryNumOfDays.VisibleIndex = 2;
            this.colAdHistoryNumOfDays.Width = 44;
            // 
            // colAdHistAvgPrice
            // 
            this.colAdHistAvgPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgPrice.AppearanceCell.Options.UseFont = true;
            this.colAdHistAvgPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgPrice.AppearanceHeader.Options.UseFont = true;
            this.colAdHistAvgPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistAvgPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistAvgPrice.Caption = "Avg $";
            this.colAdHistAvgPrice.FieldName = "avgPrice";
            this.colAdHistAvgPrice.Name = "colAdHistAvgPrice";
            this.colAdHistAvgPrice.OptionsColumn.AllowEdit = false;
            this.colAdHistAvgPrice.Visible = true;
            this.colAdHistAvgPrice.VisibleIndex = 6;
            this.colAdHistAvgPrice.Width = 46;
            // 
            // colAdHistSalesQty
            // 
            this.colAdHistSalesQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesQty.AppearanceCell.Options.UseFont = true;
            this.colAdHistSalesQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesQty.AppearanceHeader.Options.UseFont = true;
            this.colAdHistSalesQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistSalesQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistSalesQty.Caption = "Qty";
            this.colAdHistSalesQty.CustomizationCaption = "Sales Qty";
            this.colAdHistSalesQty.FieldName = "salesQty";
            this.colAdHistSalesQty.Name = "colAdHistSalesQty";
            this.colAdHistSalesQty.OptionsColumn.AllowEdit = false;
            this.colAdHistSalesQty.Visible = true;
            this.colAdHistSalesQty.VisibleIndex = 3;
            this.colAdHistSalesQty.Width = 43;
            // 
            // colAdHistBucketName
            // 
            this.colAdHistBucketName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistBucketName.AppearanceCell.Options.UseFont = true;
            this.colAdHistBucketName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistBucketName.AppearanceHeader.Options.UseFont = true;
            this.colAdHistBucketName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistBucketName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistBucketName.Caption = "Bucket";
            this.colAdHistBucketName.FieldName = "bucketName";
            this.colAdHistBucketName.Name = "colAdHistBucketName";
            this.colAdHistBucketName.OptionsColumn.AllowEdit = false;
            this.colAdHistBucketName.Visible = true;
            this.colAdHistBucketName.VisibleIndex = 9;
            this.colAdHistBucketName.Width = 51;
            // 
            // colAdHistAvgDailyUnitsSold
            // 
            this.colAdHistAvgDailyUnitsSold.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgDailyUnitsSold.AppearanceCell.Options.UseFont = true;
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.Options.UseFont = true;
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistAvgDailyUnitsSold.Caption = "Avg Qty";
            this.colAdHistAvgDailyUnitsSold.FieldName = "avgDailyUnitsSold";
            this.colAdHistAvgDailyUnitsSold.Name = "colAdHistAvgDailyUnitsSold";
            this.colAdHistAvgDailyUnitsSold.OptionsColumn.AllowEdit = false;
            this.colAdHistAvgDailyUnitsSold.Visible = true;
            this.colAdHistAvgDailyUnitsSold.VisibleIndex = 7;
            this.colAdHistAvgDailyUnitsSold.Width = 45;
            // 
            // colAdHistSalesDollarAmt
            // 
            this.colAdHistSalesDollarAmt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesDollarAmt.AppearanceCell.Options.UseFont = true;
            this.colAdHistSalesDollarAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesDollarAmt.AppearanceHeader.Options.UseFont = true;
            this.colAdHistSalesDollarAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistSalesDollarAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistSalesDollarAmt.Caption = "Sales";
            this.colAdHistSalesDollarAmt.CustomizationCaption = "Sales $ Amt";
            this.colAdHistSalesDollarAmt.FieldName = "salesDollarAmount";
            this.colAdHistSalesDollarAmt.Name = "colAdHistSalesDollarAmt";
            this.colAdHistSalesDollarAmt.OptionsColumn.AllowEdit = false;
            this.colAdHistSalesDollarAmt.Visible = true;
            this.colAdHistSalesDollarAmt.VisibleIndex = 4;
            this.colAdHistSalesDollarAmt.Width = 47;
            // 
            // colAdHistCostDollarAmt
            // 
            this.colAdHistCostDollarAmt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistCostDollarAmt.AppearanceCell.Options.UseFont = true;
            this.colAdHistCostDollarAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistCostDollarAmt.AppearanceHeader.Options.UseFont = true;
            this.colAdHistCostDollarAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistCostDollarAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistCostDollarAmt.Caption = "Cost";
            this.colAdHistCostDollarAmt.CustomizationCaption = "Cost $ Amt";
            this.colAdHistCostDollarAmt.FieldName = "costDollarAmount";
            this.colAdHistCostDollarAmt.Name = "colAdHistCostDollarAmt";
            this.colAdHistCostDollarAmt.OptionsColumn.AllowEdit = false;
            this.colAdHistCostDollarAmt.Visible = true;
            this.colAdHistCostDollarAmt.VisibleIndex = 5;
            this.colAdHistCostDollarAmt.Width = 42;
            // 
            // colAdHistMarkdownDollarAmt
            // 
            this.colAdHistMarkdownDollarAmt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistMarkdownDollarAmt.AppearanceCell.Options.UseFont = true;
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.Options.UseFont = true;
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdHistMarkdownDollarAmt.Caption = "Mark down";
            this.colAdHistMarkdownDollarAmt.FieldName = "markdownDollarAmount";
            this.colAdHistMarkdownDollarAmt.Name = "colAdHistMarkdownDollarAmt";
            this.colAdHistMarkdownDollarAmt.OptionsColumn.AllowEdit = false;
            this.colAdHistMarkdownDollarAmt.Visible = true;
            this.colAdHistMarkdownDollarAmt.VisibleIndex = 8;
            this.colAdHistMarkdownDollarAmt.Width = 49;
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 81);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemTextEdit2});
            this.itemGrid.Size = new System.Drawing.Size(1014, 317);
            this.itemGrid.TabIndex = 6;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.Appearance.BandPanel.Options.UseTextOptions = true;
            this.itemGridView.Appearance.BandPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemGridView.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.itemGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.itemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.itemGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.Row.Options.UseFont = true;
            this.itemGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand1,
            this.gridBand2});
            this.itemGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemGridView.ColumnPanelRowHeight = 30;
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colSku,
            this.colUpc,
            this.colDescription,
            this.colRegPrice,
            this.colAdPrice,
            this.colBrandName,
            this.colQty1,
            this.colQty2,
            this.colQty3,
            this.colQty4,
            this.colQty5,
            this.colQty6,
            this.colQty7,
            this.colQty8,
            this.colQty9,
            this.colQtyTotal,
            this.colQtyOnHand,
            this.colSupplierName,
            this.colSize,
            this.colUnitOfMeasure,
            this.colPack,
            this.colCaseCost});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colQtyOnHand;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = 0;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            this.itemGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.IndicatorWidth = 20;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.itemGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.itemGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.itemGridView.OptionsCustomization.AllowGroup = false;
            this.itemGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowFooter = true;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.itemGridView_RowCellStyle);
            this.itemGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.itemGridView_ShowingEditor);
            this.itemGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.itemGridView_FocusedRowChanged);
            this.itemGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.itemGridView_FocusedColumnChanged);
            this.itemGridView.ColumnFilterChanged += new System.EventHandler(this.itemGridView_ColumnFilterChanged);
            this.itemGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.itemGridView_CustomUnboundColumnData);
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            this.itemGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemGridView_KeyDown);
            this.itemGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.itemGridView_ValidatingEditor);
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Layout";
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 53;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand1.Caption = "Item";
            this.gridBand1.Columns.Add(this.colUpc);
            this.gridBand1.Columns.Add(this.colBrandName);
            this.gridBand1.Columns.Add(this.colDescription);
            this.gridBand1.Columns.Add(this.colSize);
            this.gridBand1.Columns.Add(this.colUnitOfMeasure);
            this.gridBand1.Columns.Add(this.colRegPrice);
            this.gridBand1.Columns.Add(this.colAdPrice);
            this.gridBand1.Columns.Add(this.colSupplierName);
            this.gridBand1.Columns.Add(this.colSku);
            this.gridBand1.Columns.Add(this.colPack);
            this.gridBand1.Columns.Add(this.colCaseCost);
            this.gridBand1.Columns.Add(this.colQtyOnHand);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 683;
            // 
            // colUpc
            // 
            this.colUpc.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colUpc.AppearanceCell.Options.UseForeColor = true;
            this.colUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUpc.AppearanceHeader.Options.UseFont = true;
            this.colUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpc.Caption = "Upc";
            this.colUpc.FieldName = "UPC";
            this.colUpc.Name = "colUpc";
            this.colUpc.OptionsColumn.AllowEdit = false;
            this.colUpc.OptionsColumn.AllowFocus = false;
            this.colUpc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colUpc.OptionsColumn.TabStop = false;
            this.colUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0} items")});
            this.colUpc.Visible = true;
            this.colUpc.Width = 78;
            // 
            // colBrandName
            // 
            this.colBrandName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colBrandName.AppearanceCell.Options.UseForeColor = true;
            this.colBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBrandName.AppearanceHeader.Options.UseFont = true;
            this.colBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.OptionsColumn.AllowFocus = false;
            this.colBrandName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBrandName.OptionsColumn.TabStop = false;
            this.colBrandName.Visible = true;
            this.colBrandName.Width = 64;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDescription.AppearanceCell.Options.UseForeColor = true;
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "BrandItemDescription";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDescription.OptionsColumn.TabStop = false;
            this.colDescription.Visible = true;
            this.colDescription.Width = 104;
            // 
            // colSize
            // 
            this.colSize.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colSize.AppearanceCell.Options.UseForeColor = true;
            this.colSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSize.AppearanceHeader.Options.UseFont = true;
            this.colSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSize.Caption = "Size";
            this.colSize.DisplayFormat.FormatString = "#0.###";
            this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.FieldName = "ProductSize";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.AllowFocus = false;
            this.colSize.OptionsColumn.TabStop = false;
            this.colSize.Visible = true;
            this.colSize.Width = 38;
            // 
            // colUnitOfMeasure
            // 
            this.colUnitOfMeasure.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colUnitOfMeasure.AppearanceCell.Options.UseForeColor = true;
            this.colUnitOfMeasure.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUnitOfMeasure.AppearanceHeader.Options.UseFont = true;
            this.colUnitOfMeasure.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitOfMeasure.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnitOfMeasure.Caption = "Um";
            this.colUnitOfMeasure.CustomizationCaption = "Unit of Measure";
            this.colUnitOfMeasure.FieldName = "ProductUOM";
            this.colUnitOfMeasure.Name = "colUnitOfMeasure";
            this.colUnitOfMeasure.OptionsColumn.AllowEdit = false;
            this.colUnitOfMeasure.OptionsColumn.AllowFocus = false;
            this.colUnitOfMeasure.OptionsColumn.TabStop = false;
            this.colUnitOfMeasure.Visible = true;
            this.colUnitOfMeasure.Width = 28;
            // 
            // colRegPrice
            // 
            this.colRegPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colRegPrice.AppearanceCell.Options.UseForeColor = true;
            this.colRegPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegPrice.AppearanceHeader.Options.UseFont = true;
            this.colRegPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegPrice.Caption = "Reg $";
            this.colRegPrice.DisplayFormat.FormatString = "n2";
            this.colRegPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegPrice.FieldName = "RegPrice";
            this.colRegPrice.Name = "colRegPrice";
            this.colRegPrice.OptionsColumn.AllowEdit = false;
            this.colRegPrice.OptionsColumn.AllowFocus = false;
            this.colRegPrice.OptionsColumn.TabStop = false;
            this.colRegPrice.Visible = true;
            this.colRegPrice.Width = 50;
            // 
            // colAdPrice
            // 
            this.colAdPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colAdPrice.AppearanceCell.Options.UseForeColor = true;
            this.colAdPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdPrice.AppearanceHeader.Options.UseFont = true;
            this.colAdPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdPrice.Caption = "Ad $";
            this.colAdPrice.FieldName = "AdRetail";
            this.colAdPrice.Name = "colAdPrice";
            this.colAdPrice.OptionsColumn.AllowEdit = false;
            this.colAdPrice.OptionsColumn.AllowFocus = false;
            this.colAdPrice.OptionsColumn.TabStop = false;
            this.colAdPrice.Visible = true;
            this.colAdPrice.Width = 74;
            // 
            // colSupplierName
            // 
            this.colSupplierName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colSupplierName.AppearanceCell.Options.UseForeColor = true;
            this.colSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSupplierName.AppearanceHeader.Options.UseFont = true;
            this.colSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierName.Caption = "Supplier";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.AllowFocus = false;
            this.colSupplierName.OptionsColumn.TabStop = false;
            this.colSupplierName.Visible = true;
            this.colSupplierName.Width = 60;
            // 
            // colSku
            // 
            this.colSku.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colSku.AppearanceCell.Options.UseForeColor = true;
            this.colSku.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSku.AppearanceHeader.Options.UseFont = true;
            this.colSku.AppearanceHeader.Options.UseTextOptions = true;
            this.colSku.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "SupplierSku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.OptionsColumn.AllowFocus = false;
            this.colSku.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colSku.OptionsColumn.TabStop = false;
            this.colSku.Visible = true;
            this.colSku.Width = 43;
            // 
            // colPack
            // 
            this.colPack.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPack.AppearanceCell.Options.UseForeColor = true;
            this.colPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPack.AppearanceHeader.Options.UseFont = true;
            this.colPack.AppearanceHeader.Options.UseTextOptions = true;
            this.colPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPack.Caption = "Pack";
            this.colPack.FieldName = "Pack";
            this.colPack.Name = "colPack";
            this.colPack.OptionsColumn.AllowEdit = false;
            this.colPack.OptionsColumn.AllowFocus = false;
            this.colPack.OptionsColumn.TabStop = false;
            this.colPack.Visible = true;
            this.colPack.Width = 45;
            // 
            // colCaseCost
            // 
            this.colCaseCost.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCaseCost.AppearanceCell.Options.UseForeColor = true;
            this.colCaseCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCaseCost.AppearanceHeader.Options.UseFont = true;
            this.colCaseCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colCaseCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCaseCost.Caption = "Case Cost";
            this.colCaseCost.DisplayFormat.FormatString = "n2";
            this.colCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaseCost.FieldName = "PrimaryCaseCost";
            this.colCaseCost.Name = "colCaseCost";
            this.colCaseCost.OptionsColumn.AllowEdit = false;
            this.colCaseCost.OptionsColumn.AllowFocus = false;
            this.colCaseCost.OptionsColumn.TabStop = false;
            this.colCaseCost.Visible = true;
            this.colCaseCost.Width = 42;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridBand2.Caption = "Order Quantities";
            this.gridBand2.Columns.Add(this.colQty1);
            this.gridBand2.Columns.Add(this.colQty2);
            this.gridBand2.Columns.Add(this.colQty3);
            this.gridBand2.Columns.Add(this.colQty4);
            this.gridBand2.Columns.Add(this.colQty5);
            this.gridBand2.Columns.Add(this.colQty6);
            this.gridBand2.Columns.Add(this.colQty7);
            this.gridBand2.Columns.Add(this.colQty8);
            this.gridBand2.Columns.Add(this.colQty9);
            this.gridBand2.Columns.Add(this.colQtyTotal);
            this.gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.OptionsBand.AllowSize = false;
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 485;
            // 
            // colQty1
            // 
            this.colQty1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty1.AppearanceCell.Options.UseForeColor = true;
            this.colQty1.AppearanceCell.Options.UseTextOptions = true;
            this.colQty1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty1.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty1.AppearanceHeader.Options.UseFont = true;
            this.colQty1.AppearanceHeader.Options.UseForeColor = true;
            this.colQty1.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty1.Caption = "Fri";
            this.colQty1.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty1.DisplayFormat.FormatString = "n0";
            this.colQty1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty1.FieldName = "qty1";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty1.OptionsFilter.AllowAutoFilter = false;
            this.colQty1.OptionsFilter.AllowFilter = false;
            this.colQty1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty1", "{0}")});
            this.colQty1.Visible = true;
            this.colQty1.Width = 35;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "###;";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "###;";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "###;";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colQty2
            // 
            this.colQty2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty2.AppearanceCell.Options.UseForeColor = true;
            this.colQty2.AppearanceCell.Options.UseTextOptions = true;
            this.colQty2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty2.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty2.AppearanceHeader.Options.UseFont = true;
            this.colQty2.AppearanceHeader.Options.UseForeColor = true;
            this.colQty2.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty2.Caption = "Sat";
            this.colQty2.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty2.DisplayFormat.FormatString = "n0";
            this.colQty2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty2.FieldName = "qty2";
            this.colQty2.Name = "colQty2";
            this.colQty2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty2.OptionsFilter.AllowAutoFilter = false;
            this.colQty2.OptionsFilter.AllowFilter = false;
            this.colQty2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty2", "{0}")});
            this.colQty2.Visible = true;
            this.colQty2.Width = 50;
            // 
            // colQty3
            // 
            this.colQty3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty3.AppearanceCell.Options.UseForeColor = true;
            this.colQty3.AppearanceCell.Options.UseTextOptions = true;
            this.colQty3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty3.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty3.AppearanceHeader.Options.UseFont = true;
            this.colQty3.AppearanceHeader.Options.UseForeColor = true;
            this.colQty3.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty3.Caption = "Sun";
            this.colQty3.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty3.DisplayFormat.FormatString = "n0";
            this.colQty3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty3.FieldName = "qty3";
            this.colQty3.Name = "colQty3";
            this.colQty3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty3.OptionsFilter.AllowAutoFilter = false;
            this.colQty3.OptionsFilter.AllowFilter = false;
            this.colQty3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty3", "{0}")});
            this.colQty3.Visible = true;
            this.colQty3.Width = 50;
            // 
            // colQty4
            // 
            this.colQty4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty4.AppearanceCell.Options.UseForeColor = true;
            this.colQty4.AppearanceCell.Options.UseTextOptions = true;
            this.colQty4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty4.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty4.AppearanceHeader.Options.UseFont = true;
            this.colQty4.AppearanceHeader.Options.UseForeColor = true;
            this.colQty4.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty4.Caption = "Mon";
            this.colQty4.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty4.DisplayFormat.FormatString = "n0";
            this.colQty4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty4.FieldName = "qty4";
            this.colQty4.Name = "colQty4";
            this.colQty4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty4.OptionsFilter.AllowAutoFilter = false;
            this.colQty4.OptionsFilter.AllowFilter = false;
            this.colQty4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty4", "{0}")});
            this.colQty4.Visible = true;
            this.colQty4.Width = 50;
            // 
            // colQty5
            // 
            this.colQty5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty5.AppearanceCell.Options.UseForeColor = true;
            this.colQty5.AppearanceCell.Options.UseTextOptions = true;
            this.colQty5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty5.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty5.AppearanceHeader.Options.UseFont = true;
            this.colQty5.AppearanceHeader.Options.UseForeColor = true;
            this.colQty5.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty5.Caption = "Tue";
            this.colQty5.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty5.DisplayFormat.FormatString = "n0";
            this.colQty5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty5.FieldName = "qty5";
            this.colQty5.Name = "colQty5";
            this.colQty5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty5.OptionsFilter.AllowAutoFilter = false;
            this.colQty5.OptionsFilter.AllowFilter = false;
            this.colQty5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty5", "{0}")});
            this.colQty5.Visible = true;
            this.colQty5.Width = 50;
            // 
            // colQty6
            // 
            this.colQty6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty6.AppearanceCell.Options.UseForeColor = true;
            this.colQty6.AppearanceCell.Options.UseTextOptions = true;
            this.colQty6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty6.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty6.AppearanceHeader.Options.UseFont = true;
            this.colQty6.AppearanceHeader.Options.UseForeColor = true;
            this.colQty6.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty6.Caption = "Wed";
            this.colQty6.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty6.DisplayFormat.FormatString = "n0";
            this.colQty6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty6.FieldName = "qty6";
            this.colQty6.Name = "colQty6";
            this.colQty6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty6.OptionsFilter.AllowAutoFilter = false;
            this.colQty6.OptionsFilter.AllowFilter = false;
            this.colQty6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty6", "{0}")});
            this.colQty6.Visible = true;
            this.colQty6.Width = 50;
            // 
            // colQty7
            // 
            this.colQty7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty7.AppearanceCell.Options.UseForeColor = true;
            this.colQty7.AppearanceCell.Options.UseTextOptions = true;
            this.colQty7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty7.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty7.AppearanceHeader.Options.UseFont = true;
            this.colQty7.AppearanceHeader.Options.UseForeColor = true;
            this.colQty7.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty7.Caption = "Thu";
            this.colQty7.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty7.DisplayFormat.FormatString = "n0";
            this.colQty7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty7.FieldName = "qty7";
            this.colQty7.Name = "colQty7";
            this.colQty7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty7.OptionsFilter.AllowAutoFilter = false;
            this.colQty7.OptionsFilter.AllowFilter = false;
            this.colQty7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty7", "{0}")});
            this.colQty7.Visible = true;
            this.colQty7.Width = 50;
            // 
            // colQty8
            // 
            this.colQty8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty8.AppearanceCell.Options.UseForeColor = true;
            this.colQty8.AppearanceCell.Options.UseTextOptions = true;
            this.colQty8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty8.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty8.AppearanceHeader.Options.UseFont = true;
            this.colQty8.AppearanceHeader.Options.UseForeColor = true;
            this.colQty8.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty8.Caption = "Fri";
            this.colQty8.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty8.DisplayFormat.FormatString = "n0";
            this.colQty8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty8.FieldName = "qty8";
            this.colQty8.Name = "colQty8";
            this.colQty8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty8.OptionsFilter.AllowAutoFilter = false;
            this.colQty8.OptionsFilter.AllowFilter = false;
            this.colQty8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty8", "{0}")});
            this.colQty8.Visible = true;
            this.colQty8.Width = 50;
            // 
            // colQty9
            // 
            this.colQty9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQty9.AppearanceCell.Options.UseForeColor = true;
            this.colQty9.AppearanceCell.Options.UseTextOptions = true;
            this.colQty9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQty9.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQty9.AppearanceHeader.Options.UseFont = true;
            this.colQty9.AppearanceHeader.Options.UseForeColor = true;
            this.colQty9.AppearanceHeader.Options.UseTextOptions = true;
            this.colQty9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQty9.Caption = "Sat";
            this.colQty9.ColumnEdit = this.repositoryItemTextEdit2;
            this.colQty9.DisplayFormat.FormatString = "n0";
            this.colQty9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty9.FieldName = "qty9";
            this.colQty9.Name = "colQty9";
            this.colQty9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQty9.OptionsFilter.AllowAutoFilter = false;
            this.colQty9.OptionsFilter.AllowFilter = false;
            this.colQty9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "qty9", "{0}")});
            this.colQty9.Visible = true;
            this.colQty9.Width = 50;
            // 
            // colQtyTotal
            // 
            this.colQtyTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.colQtyTotal.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colQtyTotal.AppearanceCell.Options.UseFont = true;
            this.colQtyTotal.AppearanceCell.Options.UseForeColor = true;
            this.colQtyTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colQtyTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtyTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colQtyTotal.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colQtyTotal.AppearanceHeader.Options.UseFont = true;
            this.colQtyTotal.AppearanceHeader.Options.UseForeColor = true;
            this.colQtyTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtyTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyTotal.Caption = "Tot";
            this.colQtyTotal.DisplayFormat.FormatString = "n0";
            this.colQtyTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtyTotal.FieldName = "total";
            this.colQtyTotal.Name = "colQtyTotal";
            this.colQtyTotal.OptionsColumn.AllowEdit = false;
            this.colQtyTotal.OptionsColumn.AllowFocus = false;
            this.colQtyTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQtyTotal.OptionsColumn.TabStop = false;
            this.colQtyTotal.OptionsFilter.AllowAutoFilter = false;
            this.colQtyTotal.OptionsFilter.AllowFilter = false;
            this.colQtyTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", "{0}")});
            this.colQtyTotal.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colQtyTotal.Visible = true;
            this.colQtyTotal.Width = 50;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // adNameTextEdit
            // 
            this.adNameTextEdit.Location = new System.Drawing.Point(328, 24);
            this.adNameTextEdit.Name = "adNameTextEdit";
            this.adNameTextEdit.Properties.ReadOnly = true;
            this.adNameTextEdit.Size = new System.Drawing.Size(599, 20);
            this.adNameTextEdit.TabIndex = 3;
            this.adNameTextEdit.TabStop = false;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.itemGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 200;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // bqAdHistory
            // 
            this.bqAdHistory.ConnectionProfileName = null;
            this.bqAdHistory.ConnectionStringBuilder = null;
            this.bqAdHistory.ErrorsOccurred = false;
            this.bqAdHistory.ParentControl = null;
            this.bqAdHistory.RowCount = 0;
            this.bqAdHistory.SelectCommand = null;
            this.bqAdHistory.Sql = null;
            this.bqAdHistory.ThreadName = "AbsOrderEditor(bqAdHistory)";
            this.bqAdHistory.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAdHistory_QueryCompleted);
            this.bqAdHistory.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqAdHistory_QueryFailed);
            // 
            // bqRegularSales
            // 
            this.bqRegularSales.ConnectionProfileName = null;
            this.bqRegularSales.ConnectionStringBuilder = null;
            this.bqRegularSales.ErrorsOccurred = false;
            this.bqRegularSales.ParentControl = null;
            this.bqRegularSales.RowCount = 0;
            this.bqRegularSales.SelectCommand = null;
            this.bqRegularSales.Sql = null;
            this.bqRegularSales.ThreadName = "AbsOrderEditor(bqRegularSales)";
            this.bqRegularSales.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqRegularSales_QueryCompleted);
            this.bqRegularSales.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqRegularSales_QueryFailed);
            // 
            // bqAdSales
            // 
            this.bqAdSales.ConnectionProfileName = null;
            this.bqAdSales.ConnectionStringBuilder = null;
            this.bqAdSales.ErrorsOccurred = false;
            this.bqAdSales.ParentControl = null;
            this.bqAdSales.RowCount = 0;
            this.bqAdSales.SelectCommand = null;
            this.bqAdSales.Sql = null;
            this.bqAdSales.ThreadName = "AbsOrderEditor(bqAdSales)";
            this.bqAdSales.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAdSales_QueryCompleted);
            this.bqAdSales.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqAdSales_QueryFailed);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.adIdTextEdit);
            this.topPanel.Controls.Add(this.adIdLabel);
            this.topPanel.Controls.Add(this.adNameLabel);
            this.topPanel.Controls.Add(this.labelControl2);
            this.topPanel.Controls.Add(this.labelControl1);
            this.topPanel.Controls.Add(this.startDateDateEdit);
            this.topPanel.Controls.Add(this.endDateDateEdit);
            this.topPanel.Controls.Add(this.adNameTextEdit);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 31);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1014, 50);
            this.topPanel.TabIndex = 5;
            // 
            // adIdTextEdit
            // 
            this.adIdTextEdit.Location = new System.Drawing.Point(6, 24);
            this.adIdTextEdit.Name = "adIdTextEdit";
            this.adIdTextEdit.Properties.ReadOnly = true;
            this.adIdTextEdit.Size = new System.Drawing.Size(64, 20);
            this.adIdTextEdit.TabIndex = 24;
            this.adIdTextEdit.TabStop = false;
            // 
            // adIdLabel
            // 
            this.adIdLabel.Location = new System.Drawing.Point(6, 9);
            this.adIdLabel.Name = "adIdLabel";
            this.adIdLabel.Size = new System.Drawing.Size(26, 13);
            this.adIdLabel.TabIndex = 23;
            this.adIdLabel.Text = "Ad Id";
            // 
            // adNameLabel
            // 
            this.adNameLabel.Location = new System.Drawing.Point(328, 9);
            this.adNameLabel.Name = "adNameLabel";
            this.adNameLabel.Size = new System.Drawing.Size(43, 13);
            this.adNameLabel.TabIndex = 21;
            this.adNameLabel.Text = "Ad Name";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(202, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "End Date";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Start Date";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // salesGridsPanel
            // 
            this.salesGridsPanel.Controls.Add(this.weeklySalesGroup);
            this.salesGridsPanel.Controls.Add(this.splitterControl3);
            this.salesGridsPanel.Controls.Add(this.adSalesGroup);
            this.salesGridsPanel.Controls.Add(this.splitterControl2);
            this.salesGridsPanel.Controls.Add(this.adHistoryGroup);
            this.salesGridsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.salesGridsPanel.Location = new System.Drawing.Point(0, 403);
            this.salesGridsPanel.Name = "salesGridsPanel";
            this.salesGridsPanel.Size = new System.Drawing.Size(1014, 236);
            this.salesGridsPanel.TabIndex = 17;
            // 
            // weeklySalesGroup
            // 
            this.weeklySalesGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.weeklySalesGroup.Appearance.Options.UseFont = true;
            this.weeklySalesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.weeklySalesGroup.AppearanceCaption.Options.UseFont = true;
            this.weeklySalesGroup.Controls.Add(this.salesTabs);
            this.weeklySalesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weeklySalesGroup.Location = new System.Drawing.Point(764, 0);
            this.weeklySalesGroup.Name = "weeklySalesGroup";
            this.weeklySalesGroup.ShowCaption = false;
            this.weeklySalesGroup.Size = new System.Drawing.Size(250, 236);
            this.weeklySalesGroup.TabIndex = 13;
            this.weeklySalesGroup.Text = "52 Week Sales";
            // 
            // salesTabs
            // 
            this.salesTabs.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 7F);
            this.salesTabs.AppearancePage.Header.Options.UseFont = true;
            this.salesTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesTabs.Location = new System.Drawing.Point(2, 2);
            this.salesTabs.Name = "salesTabs";
            this.salesTabs.PaintStyleName = "PropertyView";
            this.salesTabs.SelectedTabPage = this.weeklySalesTabPage;
            this.salesTabs.Size = new System.Drawing.Size(246, 232);
            this.salesTabs.TabIndex = 2;
            this.salesTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.weeklySalesTabPage,
            this.allowancesTab});
            // 
            // weeklySalesTabPage
            // 
            this.weeklySalesTabPage.Controls.Add(this.regularSalesGrid);
            this.weeklySalesTabPage.Name = "weeklySalesTabPage";
            this.weeklySalesTabPage.Size = new System.Drawing.Size(244, 213);
            this.weeklySalesTabPage.Text = "Weekly Sales";
            // 
            // regularSalesGrid
            // 
            this.regularSalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regularSalesGrid.Location = new System.Drawing.Point(0, 0);
            this.regularSalesGrid.MainView = this.regularSalesGridView;
            this.regularSalesGrid.Name = "regularSalesGrid";
            this.regularSalesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDateEdit});
            this.regularSalesGrid.Size = new System.Drawing.Size(244, 213);
            this.regularSalesGrid.TabIndex = 1;
            this.regularSalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.regularSalesGridView});
            // 
            // regularSalesGridView
            // 
            this.regularSalesGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.regularSalesGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.regularSalesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.regularSalesGridView.ColumnPanelRowHeight = 30;
            this.regularSalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegularSalesDate,
            this.colRegularSalesUnits,
            this.colRegularSalesCases,
            this.colRegularSalesSales});
            this.regularSalesGridView.GridControl = this.regularSalesGrid;
            this.regularSalesGridView.Name = "regularSalesGridView";
            this.regularSalesGridView.OptionsBehavior.Editable = false;
            this.regularSalesGridView.OptionsCustomization.AllowFilter = false;
            this.regularSalesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regularSalesGridView.OptionsView.ColumnAutoWidth = false;
            this.regularSalesGridView.OptionsView.ShowFooter = true;
            this.regularSalesGridView.OptionsView.ShowGroupPanel = false;
            this.regularSalesGridView.OptionsView.ShowIndicator = false;
            this.regularSalesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRegularSalesDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colRegularSalesDate
            // 
            this.colRegularSalesDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesDate.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesDate.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegularSalesDate.Caption = "Date";
            this.colRegularSalesDate.ColumnEdit = this.riDateEdit;
            this.colRegularSalesDate.FieldName = "Date";
            this.colRegularSalesDate.Name = "colRegularSalesDate";
            this.colRegularSalesDate.Visible = true;
            this.colRegularSalesDate.VisibleIndex = 0;
            this.colRegularSalesDate.Width = 62;
            // 
            // riDateEdit
            // 
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.Name = "riDateEdit";
            // 
            // colRegularSalesUnits
            // 
            this.colRegularSalesUnits.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesUnits.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesUnits.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegularSalesUnits.Caption = "Qty";
            this.colRegularSalesUnits.DisplayFormat.FormatString = "n2";
            this.colRegularSalesUnits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegularSalesUnits.FieldName = "Quantity";
            this.colRegularSalesUnits.Name = "colRegularSalesUnits";
            this.colRegularSalesUnits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:n2}")});
            this.colRegularSalesUnits.Visible = true;
            this.colRegularSalesUnits.VisibleIndex = 1;
            this.colRegularSalesUnits.Width = 45;
            // 
            // colRegularSalesCases
            // 
            this.colRegularSalesCases.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesCases.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesCases.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesCases.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesCases.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesCases.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegularSalesCases.Caption = "Cs";
            this.colRegularSalesCases.CustomizationCaption = "Cases";
            this.colRegularSalesCases.DisplayFormat.FormatString = "n2";
            this.colRegularSalesCases.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegularSalesCases.FieldName = "Cases";
            this.colRegularSalesCases.Name = "colRegularSalesCases";
            this.colRegularSalesCases.Visible = true;
            this.colRegularSalesCases.VisibleIndex = 3;
            this.colRegularSalesCases.Width = 39;
            // 
            // colRegularSalesSales
            // 
            this.colRegularSalesSales.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesSales.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesSales.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegularSalesSales.Caption = "Sales";
            this.colRegularSalesSales.DisplayFormat.FormatString = "n2";
            this.colRegularSalesSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegularSalesSales.FieldName = "Sales";
            this.colRegularSalesSales.Name = "colRegularSalesSales";
            this.colRegularSalesSales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sales", "{0:n2}")});
            this.colRegularSalesSales.Visible = true;
            this.colRegularSalesSales.VisibleIndex = 2;
            this.colRegularSalesSales.Width = 52;
            // 
            // allowancesTab
            // 
            this.allowancesTab.Controls.Add(this.allowanceGrid);
            this.allowancesTab.Name = "allowancesTab";
            this.allowancesTab.Size = new System.Drawing.Size(244, 213);
            this.allowancesTab.Text = "Allowances";
            // 
            // allowanceGrid
            // 
            this.allowanceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allowanceGrid.Location = new System.Drawing.Point(0, 0);
            this.allowanceGrid.MainView = this.allowanceGridView;
            this.allowanceGrid.Name = "allowanceGrid";
            this.allowanceGrid.Size = new System.Drawing.Size(244, 213);
            this.allowanceGrid.TabIndex = 13;
            this.allowanceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.allowanceGridView,
            this.gridView3});
            // 
            // allowanceGridView
            // 
            this.allowanceGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.allowanceGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.allowanceGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.allowanceGridView.ColumnPanelRowHeight = 30;
            this.allowanceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAllowStartDate,
            this.gcAllowEndDate,
            this.gcAllowAmount,
            this.gcAllowBatchId,
            this.gcAllowDescr});
            this.allowanceGridView.GridControl = this.allowanceGrid;
            this.allowanceGridView.Name = "allowanceGridView";
            this.allowanceGridView.OptionsBehavior.Editable = false;
            this.allowanceGridView.OptionsCustomization.AllowFilter = false;
            this.allowanceGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.allowanceGridView.OptionsView.ColumnAutoWidth = false;
            this.allowanceGridView.OptionsView.ShowFooter = true;
            this.allowanceGridView.OptionsView.ShowGroupPanel = false;
            this.allowanceGridView.OptionsView.ShowIndicator = false;
            this.allowanceGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAllowStartDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAllowEndDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcAllowStartDate
            // 
            this.gcAllowStartDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAllowStartDate.AppearanceCell.Options.UseFont = true;
            this.gcAllowStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcAllowStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcAllowStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAllowStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAllowStartDate.Caption = "Start";
            this.gcAllowStartDate.CustomizationCaption = "Start Date";
            this.gcAllowStartDate.DisplayFormat.FormatString = "MM/dd/yy";
            this.gcAllowStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAllowStartDate.FieldName = "AllowanceStartDate";
            this.gcAllowStartDate.Name = "gcAllowStartDate";
            this.gcAllowStartDate.OptionsColumn.AllowEdit = false;
            this.gcAllowStartDate.Visible = true;
            this.gcAllowStartDate.VisibleIndex = 0;
            this.gcAllowStartDate.Width = 63;
            // 
            // gcAllowEndDate
            // 
            this.gcAllowEndDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAllowEndDate.AppearanceCell.Options.UseFont = true;
            this.gcAllowEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcAllowEndDate.AppearanceHeader.Options.UseFont = true;
            this.gcAllowEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAllowEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAllowEndDate.Caption = "End";
            this.gcAllowEndDate.CustomizationCaption = "End Date";
            this.gcAllowEndDate.DisplayFormat.FormatString = "MM/dd/yy";
            this.gcAllowEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAllowEndDate.FieldName = "AllowanceEndDate";
            this.gcAllowEndDate.Name = "gcAllowEndDate";
            this.gcAllowEndDate.OptionsColumn.AllowEdit = false;
            this.gcAllowEndDate.Visible = true;
            this.gcAllowEndDate.VisibleIndex = 1;
            this.gcAllowEndDate.Width = 63;
            // 
            // gcAllowAmount
            // 
            this.gcAllowAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAllowAmount.AppearanceCell.Options.UseFont = true;
            this.gcAllowAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcAllowAmount.AppearanceHeader.Options.UseFont = true;
            this.gcAllowAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAllowAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAllowAmount.Caption = "Amount";
            this.gcAllowAmount.DisplayFormat.FormatString = "n2";
            this.gcAllowAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAllowAmount.FieldName = "AllowanceAmount";
            this.gcAllowAmount.Name = "gcAllowAmount";
            this.gcAllowAmount.OptionsColumn.AllowEdit = false;
            this.gcAllowAmount.Visible = true;
            this.gcAllowAmount.VisibleIndex = 2;
            this.gcAllowAmount.Width = 51;
            // 
            // gcAllowBatchId
            // 
            this.gcAllowBatchId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAllowBatchId.AppearanceCell.Options.UseFont = true;
            this.gcAllowBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcAllowBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcAllowBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAllowBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAllowBatchId.Caption = "Batch Id";
            this.gcAllowBatchId.CustomizationCaption = "Batch Id";
            this.gcAllowBatchId.DisplayFormat.FormatString = "n0";
            this.gcAllowBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAllowBatchId.FieldName = "BatchId";
            this.gcAllowBatchId.Name = "gcAllowBatchId";
            this.gcAllowBatchId.OptionsColumn.AllowEdit = false;
            this.gcAllowBatchId.Visible = true;
            this.gcAllowBatchId.VisibleIndex = 3;
            this.gcAllowBatchId.Width = 42;
            // 
            // gcAllowDescr
            // 
            this.gcAllowDescr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAllowDescr.AppearanceCell.Options.UseFont = true;
            this.gcAllowDescr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcAllowDescr.AppearanceHeader.Options.UseFont = true;
            this.gcAllowDescr.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAllowDescr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAllowDescr.Caption = "Descr";
            this.gcAllowDescr.CustomizationCaption = "Allow Descr";
            this.gcAllowDescr.FieldName = "Description";
            this.gcAllowDescr.Name = "gcAllowDescr";
            this.gcAllowDescr.OptionsColumn.AllowEdit = false;
            this.gcAllowDescr.Visible = true;
            this.gcAllowDescr.VisibleIndex = 4;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.allowanceGrid;
            this.gridView3.Name = "gridView3";
            // 
            // splitterControl3
            // 
            this.splitterControl3.Location = new System.Drawing.Point(759, 0);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl3.Size = new System.Drawing.Size(5, 236);
            this.splitterControl3.TabIndex = 18;
            this.splitterControl3.TabStop = false;
            // 
            // adSalesGroup
            // 
            this.adSalesGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adSalesGroup.Appearance.Options.UseFont = true;
            this.adSalesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adSalesGroup.AppearanceCaption.Options.UseFont = true;
            this.adSalesGroup.Controls.Add(this.adSalesGrid);
            this.adSalesGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.adSalesGroup.Location = new System.Drawing.Point(480, 0);
            this.adSalesGroup.Name = "adSalesGroup";
            this.adSalesGroup.Size = new System.Drawing.Size(279, 236);
            this.adSalesGroup.TabIndex = 15;
            this.adSalesGroup.Text = "Promotion Sales";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(475, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl2.Size = new System.Drawing.Size(5, 236);
            this.splitterControl2.TabIndex = 17;
            this.splitterControl2.TabStop = false;
            // 
            // adHistoryGroup
            // 
            this.adHistoryGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adHistoryGroup.Appearance.Options.UseFont = true;
            this.adHistoryGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adHistoryGroup.AppearanceCaption.Options.UseFont = true;
            this.adHistoryGroup.Controls.Add(this.adHistoryGrid);
            this.adHistoryGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.adHistoryGroup.Location = new System.Drawing.Point(0, 0);
            this.adHistoryGroup.Name = "adHistoryGroup";
            this.adHistoryGroup.Size = new System.Drawing.Size(475, 236);
            this.adHistoryGroup.TabIndex = 16;
            this.adHistoryGroup.Text = "Promotion History";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 398);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl1.Size = new System.Drawing.Size(1014, 5);
            this.splitterControl1.TabIndex = 18;
            this.splitterControl1.TabStop = false;
            // 
            // itemsGridHelper
            // 
            this.itemsGridHelper.CurrentLayoutName = null;
            this.itemsGridHelper.EmptyGridText = "No data to display";
            this.itemsGridHelper.FindPanelVisible = false;
            this.itemsGridHelper.GridControl = this.itemGrid;
            this.itemsGridHelper.NamedLayouts = null;
            this.itemsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemsGridHelper.UserConfig = null;
            // 
            // adHistoryGridHelper
            // 
            this.adHistoryGridHelper.CurrentLayoutName = null;
            this.adHistoryGridHelper.EmptyGridText = "No data to display";
            this.adHistoryGridHelper.FindPanelVisible = false;
            this.adHistoryGridHelper.GridControl = this.adHistoryGrid;
            this.adHistoryGridHelper.NamedLayouts = null;
            this.adHistoryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.adHistoryGridHelper.UserConfig = null;
            // 
            // adSalesGridHelper
            // 
            this.adSalesGridHelper.CurrentLayoutName = null;
            this.adSalesGridHelper.EmptyGridText = "No data to display";
            this.adSalesGridHelper.FindPanelVisible = false;
            this.adSalesGridHelper.GridControl = this.adSalesGrid;
            this.adSalesGridHelper.NamedLayouts = null;
            this.adSalesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.adSalesGridHelper.UserConfig = null;
            // 
            // regularSalesGridHelper
            // 
            this.regularSalesGridHelper.CurrentLayoutName = null;
            this.regularSalesGridHelper.EmptyGridText = "No data to display";
            this.regularSalesGridHelper.FindPanelVisible = false;
            this.regularSalesGridHelper.GridControl = this.regularSalesGrid;
            this.regularSalesGridHelper.NamedLayouts = null;
            this.regularSalesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.regularSalesGridHelper.UserConfig = null;
            // 
            // bqAllow
            // 
            this.bqAllow.ConnectionProfileName = null;
            this.bqAllow.ConnectionStringBuilder = null;
            this.bqAllow.ErrorsOccurred = false;
            this.bqAllow.ParentControl = null;
            this.bqAllow.RowCount = 0;
            this.bqAllow.SelectCommand = null;
            this.bqAllow.Sql = null;
            this.bqAllow.ThreadName = "AbsOrderEditor(bqAllow)";
            this.bqAllow.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAllow_QueryCompleted);
            // 
            // AbsOrderEditor
            // 
            this.Controls.Add(this.itemGrid);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.salesGridsPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AbsOrderEditor";
            this.Size = new System.Drawing.Size(1014, 639);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.AbsOrderEditor_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AbsOrderEditor_RestoreUISettings);
            this.Load += new System.EventHandler(this.AbsOrderEditor_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.topPanel, 0);
            this.Controls.SetChildIndex(this.salesGridsPanel, 0);
            this.Controls.SetChildIndex(this.splitterControl1, 0);
            this.Controls.SetChildIndex(this.itemGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqRegularSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdSales)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.salesGridsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGroup)).EndInit();
            this.weeklySalesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesTabs)).EndInit();
            this.salesTabs.ResumeLayout(false);
            this.weeklySalesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            this.allowancesTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGroup)).EndInit();
            this.adSalesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGroup)).EndInit();
            this.adHistoryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAllow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
