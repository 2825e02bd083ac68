namespace CydeRex.Shared
{
    partial class AllowanceBatch
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllowanceBatch));
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.txtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.txtCreateUser = new DevExpress.XtraEditors.TextEdit();
            this.allowGrid = new DevExpress.XtraGrid.GridControl();
            this.allowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAllowBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAbhBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colAllowDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemInfoPanel1 = new CydeRex.Shared.ItemInfoPanel();
            this.pricingVertGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.riBoolColumnCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.abdGrid = new DevExpress.XtraGrid.GridControl();
            this.abdGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpcHyperLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowanceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAllowanceType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAllowanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAllowanceAmountTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAllowancePercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalCaseCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentChange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherAllowAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpcTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.batchIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.supplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.supplierIdButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.auditButton = new DevExpress.XtraBars.BarButtonItem();
            this.newLineButton = new DevExpress.XtraBars.BarButtonItem();
            this.addItemBySearchButton = new DevExpress.XtraBars.BarButtonItem();
            this.biPasteClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.quickEntryButton = new DevExpress.XtraBars.BarButtonItem();
            this.actionsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.addToPriceBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.optionsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.groupsCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.bsiDefaultAllowanceType = new DevExpress.XtraBars.BarStaticItem();
            this.bciAllowance = new DevExpress.XtraBars.BarCheckItem();
            this.bciNetCost = new DevExpress.XtraBars.BarCheckItem();
            this.deleteLinesButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btsAllowance = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btsNetCost = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.abdGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.allowGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.focusedRowChangedTimer = new System.Windows.Forms.Timer(this.components);
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pnlHqControls = new DevExpress.XtraEditors.PanelControl();
            this.pnlStoreControls = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.pnlTopControls = new DevExpress.XtraEditors.PanelControl();
            this.tmrNewRow = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAbhBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pricingVertGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBoolColumnCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAllowanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAllowanceAmountTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierIdButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHqControls)).BeginInit();
            this.pnlHqControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStoreControls)).BeginInit();
            this.pnlStoreControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopControls)).BeginInit();
            this.pnlTopControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Location = new System.Drawing.Point(67, 16);
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Size = new System.Drawing.Size(96, 20);
            this.startDateDateEdit.TabIndex = 6;
            this.startDateDateEdit.EditValueChanged += new System.EventHandler(this.startDateDateEdit_EditValueChanged);
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreateTime.Location = new System.Drawing.Point(1155, 16);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.Properties.MaxLength = 50;
            this.txtCreateTime.Properties.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(180, 20);
            this.txtCreateTime.TabIndex = 26;
            this.txtCreateTime.TabStop = false;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreateUser.Location = new System.Drawing.Point(1029, 16);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.MaxLength = 50;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(120, 20);
            this.txtCreateUser.TabIndex = 25;
            this.txtCreateUser.TabStop = false;
            // 
            // allowGrid
            // 
            this.allowGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allowGrid.Location = new System.Drawing.Point(423, 2);
            this.allowGrid.MainView = this.allowGridView;
            this.allowGrid.Name = "allowGrid";
            this.allowGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAbhBatchId});
            this.allowGrid.Size = new System.Drawing.Size(915, 159);
            this.allowGrid.TabIndex = 25;
            this.allowGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.allowGridView});
            // 
            // allowGridView
            // 
            this.allowGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.allowGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.allowGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.allowGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.allowGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            this.allowGridView.Appearance.Row.Options.UseFont = true;
            this.allowGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.allowGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.allowGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.allowGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.allowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAllowBatchId,
            this.colAllowDescr,
            this.colAllowStartDate,
            this.colAllowEndDate,
            this.colAllowType,
            this.colAllowAmount,
            this.colAllowPercent});
            this.allowGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.allowGridView.GridControl = this.allowGrid;
            this.allowGridView.Name = "allowGridView";
            this.allowGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.allowGridView.OptionsView.ShowGroupPanel = false;
            this.allowGridView.OptionsView.ShowViewCaption = true;
            this.allowGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAllowEndDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAllowStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.allowGridView.ViewCaption = "Other Allowances";
            this.allowGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.allowGridView_RowStyle);
            this.allowGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.allowGridView_CustomColumnDisplayText);
            // 
            // colAllowBatchId
            // 
            this.colAllowBatchId.Caption = "BatchId";
            this.colAllowBatchId.ColumnEdit = this.riAbhBatchId;
            this.colAllowBatchId.DisplayFormat.FormatString = "n0";
            this.colAllowBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllowBatchId.FieldName = "BatchId";
            this.colAllowBatchId.Name = "colAllowBatchId";
            this.colAllowBatchId.Visible = true;
            this.colAllowBatchId.VisibleIndex = 6;
            this.colAllowBatchId.Width = 141;
            // 
            // riAbhBatchId
            // 
            this.riAbhBatchId.AutoHeight = false;
            this.riAbhBatchId.Name = "riAbhBatchId";
            this.riAbhBatchId.SingleClick = true;
            this.riAbhBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAbhBatchId_OpenLink);
            // 
            // colAllowDescr
            // 
            this.colAllowDescr.Caption = "Descr";
            this.colAllowDescr.FieldName = "Description";
            this.colAllowDescr.Name = "colAllowDescr";
            this.colAllowDescr.OptionsColumn.AllowEdit = false;
            this.colAllowDescr.Visible = true;
            this.colAllowDescr.VisibleIndex = 5;
            this.colAllowDescr.Width = 342;
            // 
            // colAllowStartDate
            // 
            this.colAllowStartDate.Caption = "Start Date";
            this.colAllowStartDate.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.colAllowStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAllowStartDate.FieldName = "AllowanceStartDate";
            this.colAllowStartDate.Name = "colAllowStartDate";
            this.colAllowStartDate.OptionsColumn.AllowEdit = false;
            this.colAllowStartDate.Visible = true;
            this.colAllowStartDate.VisibleIndex = 0;
            this.colAllowStartDate.Width = 125;
            // 
            // colAllowEndDate
            // 
            this.colAllowEndDate.Caption = "End Date";
            this.colAllowEndDate.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.colAllowEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAllowEndDate.FieldName = "AllowanceEndDate";
            this.colAllowEndDate.Name = "colAllowEndDate";
            this.colAllowEndDate.OptionsColumn.AllowEdit = false;
            this.colAllowEndDate.Visible = true;
            this.colAllowEndDate.VisibleIndex = 1;
            this.colAllowEndDate.Width = 125;
            // 
            // colAllowType
            // 
            this.colAllowType.Caption = "Type";
            this.colAllowType.FieldName = "AllowanceType";
            this.colAllowType.Name = "colAllowType";
            this.colAllowType.Visible = true;
            this.colAllowType.VisibleIndex = 2;
            this.colAllowType.Width = 37;
            // 
            // colAllowAmount
            // 
            this.colAllowAmount.Caption = "Amount";
            this.colAllowAmount.DisplayFormat.FormatString = "n2";
            this.colAllowAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllowAmount.FieldName = "AllowanceAmount";
            this.colAllowAmount.Name = "colAllowAmount";
            this.colAllowAmount.OptionsColumn.AllowEdit = false;
            this.colAllowAmount.Visible = true;
            this.colAllowAmount.VisibleIndex = 3;
            this.colAllowAmount.Width = 59;
            // 
            // colAllowPercent
            // 
            this.colAllowPercent.Caption = "Net Cost";
            this.colAllowPercent.DisplayFormat.FormatString = "n2";
            this.colAllowPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllowPercent.FieldName = "AllowancePercent";
            this.colAllowPercent.Name = "colAllowPercent";
            this.colAllowPercent.Visible = true;
            this.colAllowPercent.VisibleIndex = 4;
            this.colAllowPercent.Width = 56;
            // 
            // itemInfoPanel1
            // 
            this.itemInfoPanel1.CurrentLabelType = null;
            this.itemInfoPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemInfoPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.itemInfoPanel1.Location = new System.Drawing.Point(2, 2);
            this.itemInfoPanel1.Name = "itemInfoPanel1";
            this.itemInfoPanel1.Size = new System.Drawing.Size(416, 159);
            this.itemInfoPanel1.TabIndex = 0;
            this.itemInfoPanel1.UpcHyperlinkClick += new CydeRex.Shared.ItemInfoPanel.onUpcHyperlinkClick(this.itemInfoPanel1_UpcHyperlinkClick);
            // 
            // pricingVertGrid
            // 
            this.pricingVertGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.pricingVertGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pricingVertGrid.Location = new System.Drawing.Point(2, 2);
            this.pricingVertGrid.Margin = new System.Windows.Forms.Padding(0);
            this.pricingVertGrid.Name = "pricingVertGrid";
            this.pricingVertGrid.OptionsBehavior.Editable = false;
            this.pricingVertGrid.RecordWidth = 68;
            this.pricingVertGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBoolColumnCheckEdit});
            this.pricingVertGrid.RowHeaderWidth = 113;
            this.pricingVertGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow2,
            this.editorRow3,
            this.editorRow4,
            this.editorRow5,
            this.editorRow12,
            this.categoryRow1});
            this.pricingVertGrid.Size = new System.Drawing.Size(1336, 151);
            this.pricingVertGrid.TabIndex = 9;
            this.pricingVertGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.pricingVertGrid_RecordCellStyle);
            // 
            // riBoolColumnCheckEdit
            // 
            this.riBoolColumnCheckEdit.AutoHeight = false;
            this.riBoolColumnCheckEdit.Caption = "Check";
            this.riBoolColumnCheckEdit.Name = "riBoolColumnCheckEdit";
            // 
            // editorRow1
            // 
            this.editorRow1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editorRow1.Appearance.Options.UseFont = true;
            this.editorRow1.Appearance.Options.UseTextOptions = true;
            this.editorRow1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "Store";
            this.editorRow1.Properties.FieldName = "StoreId";
            // 
            // editorRow2
            // 
            this.editorRow2.Appearance.Options.UseTextOptions = true;
            this.editorRow2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.Properties.Caption = "Price Method";
            this.editorRow2.Properties.FieldName = "RegPriceMethod";
            // 
            // editorRow3
            // 
            this.editorRow3.Appearance.Options.UseTextOptions = true;
            this.editorRow3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = "Reg. Multiple";
            this.editorRow3.Properties.FieldName = "RegDealQty";
            // 
            // editorRow4
            // 
            this.editorRow4.Appearance.Options.UseTextOptions = true;
            this.editorRow4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.Properties.Caption = "Reg. Price";
            this.editorRow4.Properties.FieldName = "RegPrice";
            this.editorRow4.Properties.Format.FormatString = "n2";
            this.editorRow4.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // editorRow5
            // 
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.Properties.Caption = "Pos Valid";
            this.editorRow5.Properties.FieldName = "POSValid";
            this.editorRow5.Properties.RowEdit = this.riBoolColumnCheckEdit;
            // 
            // editorRow12
            // 
            this.editorRow12.Appearance.Options.UseTextOptions = true;
            this.editorRow12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow12.Name = "editorRow12";
            this.editorRow12.Properties.Caption = "CPI";
            this.editorRow12.Properties.FieldName = "RegDealType";
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow6,
            this.editorRow7,
            this.editorRow8,
            this.editorRow9,
            this.editorRow10,
            this.editorRow11});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Primary Supp.";
            // 
            // editorRow6
            // 
            this.editorRow6.Appearance.Options.UseTextOptions = true;
            this.editorRow6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow6.Name = "editorRow6";
            this.editorRow6.Properties.Caption = "Supp. Id";
            this.editorRow6.Properties.FieldName = "SupplierId";
            // 
            // editorRow7
            // 
            this.editorRow7.Appearance.Options.UseTextOptions = true;
            this.editorRow7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow7.Name = "editorRow7";
            this.editorRow7.Properties.Caption = "Sku";
            this.editorRow7.Properties.FieldName = "SupplierSku";
            // 
            // editorRow8
            // 
            this.editorRow8.Appearance.Options.UseTextOptions = true;
            this.editorRow8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow8.Name = "editorRow8";
            this.editorRow8.Properties.Caption = "Case Cost";
            this.editorRow8.Properties.FieldName = "ProductCost";
            this.editorRow8.Properties.Format.FormatString = "n2";
            this.editorRow8.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // editorRow9
            // 
            this.editorRow9.Appearance.Options.UseTextOptions = true;
            this.editorRow9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow9.Name = "editorRow9";
            this.editorRow9.Properties.Caption = "Pack";
            this.editorRow9.Properties.FieldName = "PackageSize";
            this.editorRow9.Properties.Format.FormatString = "n0";
            this.editorRow9.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // editorRow10
            // 
            this.editorRow10.Appearance.Options.UseTextOptions = true;
            this.editorRow10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow10.Name = "editorRow10";
            this.editorRow10.Properties.Caption = "Unit Cost";
            this.editorRow10.Properties.FieldName = "UnitCost";
            this.editorRow10.Properties.Format.FormatString = "n2";
            this.editorRow10.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // editorRow11
            // 
            this.editorRow11.Appearance.Options.UseTextOptions = true;
            this.editorRow11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow11.Name = "editorRow11";
            this.editorRow11.Properties.Caption = "Reg. Margin";
            this.editorRow11.Properties.FieldName = "Margin";
            this.editorRow11.Properties.Format.FormatString = "n2";
            this.editorRow11.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // abdGrid
            // 
            this.abdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.abdGrid.Location = new System.Drawing.Point(0, 72);
            this.abdGrid.MainView = this.abdGridView;
            this.abdGrid.Name = "abdGrid";
            this.abdGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpcHyperLink,
            this.riUpcTextEdit,
            this.riAllowanceAmountTextEdit,
            this.riAllowanceType});
            this.abdGrid.Size = new System.Drawing.Size(1340, 303);
            this.abdGrid.TabIndex = 5;
            this.abdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.abdGridView});
            this.abdGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.abdGrid_EditorKeyDown);
            // 
            // abdGridView
            // 
            this.abdGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.abdGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.abdGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.abdGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.abdGridView.ColumnPanelRowHeight = 30;
            this.abdGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colPackageSize,
            this.colProductCost,
            this.colBaseUnitCost,
            this.colAllowanceType,
            this.colAllowanceAmount,
            this.colAllowancePercent,
            this.colFinalCaseCost,
            this.colFinalUnitCost,
            this.colPercentChange,
            this.colOtherAllowAmt});
            this.abdGridView.CustomizationFormBounds = new System.Drawing.Rectangle(883, 413, 260, 382);
            this.abdGridView.GridControl = this.abdGrid;
            this.abdGridView.Name = "abdGridView";
            this.abdGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.abdGridView.OptionsSelection.MultiSelect = true;
            this.abdGridView.OptionsView.ColumnAutoWidth = false;
            this.abdGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.abdGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.abdGridView.OptionsView.ShowGroupPanel = false;
            this.abdGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUPC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.abdGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.abdGridView_RowCellStyle);
            this.abdGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.abdGridView_CustomRowCellEdit);
            this.abdGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.abdGridView_ShowingEditor);
            this.abdGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.abdGridView_InitNewRow);
            this.abdGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.abdGridView_FocusedRowChanged);
            this.abdGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.abdGridView_FocusedColumnChanged);
            this.abdGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.abdGridView_CellValueChanged);
            this.abdGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.abdGridView_InvalidRowException);
            this.abdGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.abdGridView_ValidateRow);
            this.abdGridView.ColumnFilterChanged += new System.EventHandler(this.abdGridView_ColumnFilterChanged);
            this.abdGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.abdGridView_CustomUnboundColumnData);
            this.abdGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.abdGridView_CustomColumnDisplayText);
            this.abdGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.abdGridView_KeyDown);
            this.abdGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.abdGridView_ValidatingEditor);
            this.abdGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.abdGridView_InvalidValueException);
            // 
            // colUPC
            // 
            this.colUPC.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colUPC.AppearanceCell.Options.UseBackColor = true;
            this.colUPC.Caption = "Upc";
            this.colUPC.ColumnEdit = this.riUpcHyperLink;
            this.colUPC.FieldName = "UPC";
            this.colUPC.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colUPC.Name = "colUPC";
            this.colUPC.Visible = true;
            this.colUPC.VisibleIndex = 0;
            this.colUPC.Width = 95;
            // 
            // riUpcHyperLink
            // 
            this.riUpcHyperLink.AutoHeight = false;
            this.riUpcHyperLink.Name = "riUpcHyperLink";
            this.riUpcHyperLink.SingleClick = true;
            this.riUpcHyperLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpcHyperLink_OpenLink);
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            this.colBrandName.Width = 142;
            // 
            // colBrandItemDescription
            // 
            this.colBrandItemDescription.Caption = "Description";
            this.colBrandItemDescription.FieldName = "BrandItemDescription";
            this.colBrandItemDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBrandItemDescription.Name = "colBrandItemDescription";
            this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colBrandItemDescription.Visible = true;
            this.colBrandItemDescription.VisibleIndex = 2;
            this.colBrandItemDescription.Width = 239;
            // 
            // colProductSize
            // 
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.OptionsColumn.FixedWidth = true;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 52;
            // 
            // colProductUOM
            // 
            this.colProductUOM.Caption = "Uom";
            this.colProductUOM.FieldName = "ProductUOM";
            this.colProductUOM.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.OptionsColumn.FixedWidth = true;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 4;
            this.colProductUOM.Width = 55;
            // 
            // colPackageSize
            // 
            this.colPackageSize.Caption = "Pack";
            this.colPackageSize.DisplayFormat.FormatString = "n0";
            this.colPackageSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageSize.FieldName = "packagesize";
            this.colPackageSize.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPackageSize.Name = "colPackageSize";
            this.colPackageSize.OptionsColumn.AllowEdit = false;
            this.colPackageSize.OptionsColumn.FixedWidth = true;
            this.colPackageSize.Visible = true;
            this.colPackageSize.VisibleIndex = 5;
            this.colPackageSize.Width = 46;
            // 
            // colProductCost
            // 
            this.colProductCost.Caption = "Base Case Cost";
            this.colProductCost.DisplayFormat.FormatString = "#0.00##";
            this.colProductCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductCost.FieldName = "productcost";
            this.colProductCost.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductCost.Name = "colProductCost";
            this.colProductCost.OptionsColumn.AllowEdit = false;
            this.colProductCost.OptionsColumn.FixedWidth = true;
            this.colProductCost.Visible = true;
            this.colProductCost.VisibleIndex = 6;
            this.colProductCost.Width = 58;
            // 
            // colBaseUnitCost
            // 
            this.colBaseUnitCost.Caption = "Base Unit Cost";
            this.colBaseUnitCost.DisplayFormat.FormatString = "#0.00##";
            this.colBaseUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseUnitCost.FieldName = "colBaseUnitCost";
            this.colBaseUnitCost.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colBaseUnitCost.Name = "colBaseUnitCost";
            this.colBaseUnitCost.OptionsColumn.AllowEdit = false;
            this.colBaseUnitCost.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colBaseUnitCost.Visible = true;
            this.colBaseUnitCost.VisibleIndex = 7;
            this.colBaseUnitCost.Width = 53;
            // 
            // colAllowanceType
            // 
            this.colAllowanceType.AppearanceCell.Options.UseTextOptions = true;
            this.colAllowanceType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAllowanceType.Caption = "Type";
            this.colAllowanceType.ColumnEdit = this.riAllowanceType;
            this.colAllowanceType.FieldName = "AllowanceType";
            this.colAllowanceType.Name = "colAllowanceType";
            this.colAllowanceType.Visible = true;
            this.colAllowanceType.VisibleIndex = 8;
            this.colAllowanceType.Width = 39;
            // 
            // riAllowanceType
            // 
            this.riAllowanceType.AutoHeight = false;
            this.riAllowanceType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riAllowanceType.Name = "riAllowanceType";
            this.riAllowanceType.NullText = "";
            // 
            // colAllowanceAmount
            // 
            this.colAllowanceAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colAllowanceAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAllowanceAmount.Caption = "Allowance Amount";
            this.colAllowanceAmount.ColumnEdit = this.riAllowanceAmountTextEdit;
            this.colAllowanceAmount.DisplayFormat.FormatString = "#.00##";
            this.colAllowanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllowanceAmount.FieldName = "AllowanceAmount";
            this.colAllowanceAmount.Name = "colAllowanceAmount";
            this.colAllowanceAmount.Visible = true;
            this.colAllowanceAmount.VisibleIndex = 9;
            this.colAllowanceAmount.Width = 61;
            // 
            // riAllowanceAmountTextEdit
            // 
            this.riAllowanceAmountTextEdit.AutoHeight = false;
            this.riAllowanceAmountTextEdit.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riAllowanceAmountTextEdit.Mask.EditMask = "\\d{0,5}(\\.\\d{0,4})?";
            this.riAllowanceAmountTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riAllowanceAmountTextEdit.Mask.ShowPlaceHolders = false;
            this.riAllowanceAmountTextEdit.Name = "riAllowanceAmountTextEdit";
            // 
            // colAllowancePercent
            // 
            this.colAllowancePercent.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colAllowancePercent.AppearanceCell.Options.UseBackColor = true;
            this.colAllowancePercent.Caption = "Net Cost";
            this.colAllowancePercent.DisplayFormat.FormatString = "#0.00##";
            this.colAllowancePercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllowancePercent.FieldName = "AllowancePercent";
            this.colAllowancePercent.Name = "colAllowancePercent";
            this.colAllowancePercent.Visible = true;
            this.colAllowancePercent.VisibleIndex = 10;
            this.colAllowancePercent.Width = 53;
            // 
            // colFinalCaseCost
            // 
            this.colFinalCaseCost.Caption = "Final Case Cost";
            this.colFinalCaseCost.DisplayFormat.FormatString = "#0.00##";
            this.colFinalCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalCaseCost.FieldName = "colFinalCaseCost";
            this.colFinalCaseCost.Name = "colFinalCaseCost";
            this.colFinalCaseCost.OptionsColumn.AllowEdit = false;
            this.colFinalCaseCost.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colFinalCaseCost.Visible = true;
            this.colFinalCaseCost.VisibleIndex = 12;
            this.colFinalCaseCost.Width = 59;
            // 
            // colFinalUnitCost
            // 
            this.colFinalUnitCost.Caption = "Final Unit Cost";
            this.colFinalUnitCost.DisplayFormat.FormatString = "#0.00##";
            this.colFinalUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalUnitCost.FieldName = "colFinalUnitCost";
            this.colFinalUnitCost.Name = "colFinalUnitCost";
            this.colFinalUnitCost.OptionsColumn.AllowEdit = false;
            this.colFinalUnitCost.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colFinalUnitCost.Visible = true;
            this.colFinalUnitCost.VisibleIndex = 13;
            this.colFinalUnitCost.Width = 50;
            // 
            // colPercentChange
            // 
            this.colPercentChange.AppearanceCell.Options.UseTextOptions = true;
            this.colPercentChange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPercentChange.Caption = "% Chg";
            this.colPercentChange.DisplayFormat.FormatString = "n1";
            this.colPercentChange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentChange.FieldName = "colCostPctChange";
            this.colPercentChange.Name = "colPercentChange";
            this.colPercentChange.OptionsColumn.AllowEdit = false;
            this.colPercentChange.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPercentChange.Visible = true;
            this.colPercentChange.VisibleIndex = 14;
            this.colPercentChange.Width = 46;
            // 
            // colOtherAllowAmt
            // 
            this.colOtherAllowAmt.Caption = "Other Allow Amt";
            this.colOtherAllowAmt.DisplayFormat.FormatString = "#.00##";
            this.colOtherAllowAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOtherAllowAmt.FieldName = "OtherAllowAmt";
            this.colOtherAllowAmt.Name = "colOtherAllowAmt";
            this.colOtherAllowAmt.OptionsColumn.AllowEdit = false;
            this.colOtherAllowAmt.OptionsColumn.FixedWidth = true;
            this.colOtherAllowAmt.Visible = true;
            this.colOtherAllowAmt.VisibleIndex = 11;
            this.colOtherAllowAmt.Width = 62;
            // 
            // riUpcTextEdit
            // 
            this.riUpcTextEdit.AutoHeight = false;
            this.riUpcTextEdit.Mask.EditMask = "\\d{0,13}";
            this.riUpcTextEdit.Mask.IgnoreMaskBlank = false;
            this.riUpcTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riUpcTextEdit.Mask.SaveLiteral = false;
            this.riUpcTextEdit.MaxLength = 13;
            this.riUpcTextEdit.Name = "riUpcTextEdit";
            // 
            // descriptionTextEdit
            // 
            this.descriptionTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextEdit.Location = new System.Drawing.Point(271, 16);
            this.descriptionTextEdit.Name = "descriptionTextEdit";
            this.descriptionTextEdit.Properties.MaxLength = 50;
            this.descriptionTextEdit.Properties.ReadOnly = true;
            this.descriptionTextEdit.Size = new System.Drawing.Size(447, 20);
            this.descriptionTextEdit.TabIndex = 5;
            this.descriptionTextEdit.TabStop = false;
            // 
            // batchIdTextEdit
            // 
            this.batchIdTextEdit.Location = new System.Drawing.Point(5, 16);
            this.batchIdTextEdit.Name = "batchIdTextEdit";
            this.batchIdTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.batchIdTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.batchIdTextEdit.Properties.ReadOnly = true;
            this.batchIdTextEdit.Size = new System.Drawing.Size(56, 20);
            this.batchIdTextEdit.TabIndex = 4;
            this.batchIdTextEdit.TabStop = false;
            // 
            // supplierNameTextEdit
            // 
            this.supplierNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.supplierNameTextEdit.Location = new System.Drawing.Point(795, 16);
            this.supplierNameTextEdit.Name = "supplierNameTextEdit";
            this.supplierNameTextEdit.Properties.ReadOnly = true;
            this.supplierNameTextEdit.Size = new System.Drawing.Size(228, 20);
            this.supplierNameTextEdit.TabIndex = 8;
            this.supplierNameTextEdit.TabStop = false;
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(169, 16);
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Size = new System.Drawing.Size(96, 20);
            this.endDateDateEdit.TabIndex = 7;
            this.endDateDateEdit.EditValueChanged += new System.EventHandler(this.endDateDateEdit_EditValueChanged);
            // 
            // supplierIdButtonEdit
            // 
            this.supplierIdButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.supplierIdButtonEdit.Location = new System.Drawing.Point(724, 16);
            this.supplierIdButtonEdit.Name = "supplierIdButtonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            this.supplierIdButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.supplierIdButtonEdit.Properties.ReadOnly = true;
            this.supplierIdButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.supplierIdButtonEdit.Size = new System.Drawing.Size(65, 20);
            this.supplierIdButtonEdit.TabIndex = 9;
            this.supplierIdButtonEdit.TabStop = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.saveButton,
            this.printButton,
            this.addItemBySearchButton,
            this.deleteBatchButton,
            this.deleteLinesButton,
            this.newLineButton,
            this.quickEntryButton,
            this.editItemsButton,
            this.barButtonItem1,
            this.refreshButton,
            this.actionsBarSubItem,
            this.optionsBarSubItem,
            this.groupsCheckItem,
            this.addToPriceBatchButton,
            this.barSubItem1,
            this.auditButton,
            this.biPasteClipboard,
            this.btsAllowance,
            this.btsNetCost,
            this.bsiDefaultAllowanceType,
            this.bciAllowance,
            this.bciNetCost});
            this.barManager1.MaxItemId = 37;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.auditButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newLineButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addItemBySearchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biPasteClipboard, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.quickEntryButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.actionsBarSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionsBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteLinesButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Save";
            this.saveButton.Id = 1;
            this.saveButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.ImageOptions.Image")));
            this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 20;
            this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 2;
            this.printButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printButton.ImageOptions.Image")));
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // auditButton
            // 
            this.auditButton.Caption = "Audit";
            this.auditButton.Id = 29;
            this.auditButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.audit_history;
            this.auditButton.Name = "auditButton";
            this.auditButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.auditButton_ItemClick);
            // 
            // newLineButton
            // 
            this.newLineButton.Caption = "New";
            this.newLineButton.Id = 8;
            this.newLineButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newLineButton.ImageOptions.Image")));
            this.newLineButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.newLineButton.Name = "newLineButton";
            this.newLineButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newLineButton_ItemClick);
            // 
            // addItemBySearchButton
            // 
            this.addItemBySearchButton.Caption = "Search";
            this.addItemBySearchButton.Id = 4;
            this.addItemBySearchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addItemBySearchButton.ImageOptions.Image")));
            this.addItemBySearchButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.addItemBySearchButton.Name = "addItemBySearchButton";
            this.addItemBySearchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemBySearchButton_ItemClick);
            // 
            // biPasteClipboard
            // 
            this.biPasteClipboard.Caption = "Paste Clipboard";
            this.biPasteClipboard.Id = 30;
            this.biPasteClipboard.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clipboard_next_down;
            this.biPasteClipboard.Name = "biPasteClipboard";
            this.biPasteClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPasteClipboard_ItemClick);
            // 
            // quickEntryButton
            // 
            this.quickEntryButton.Caption = "Quick Entry";
            this.quickEntryButton.Id = 10;
            this.quickEntryButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("quickEntryButton.ImageOptions.Image")));
            this.quickEntryButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.quickEntryButton.Name = "quickEntryButton";
            this.quickEntryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.quickEntryButton_ItemClick);
            // 
            // actionsBarSubItem
            // 
            this.actionsBarSubItem.Caption = "Actions";
            this.actionsBarSubItem.Id = 21;
            this.actionsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addToPriceBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.actionsBarSubItem.Name = "actionsBarSubItem";
            // 
            // addToPriceBatchButton
            // 
            this.addToPriceBatchButton.Caption = "Add to Price Batch";
            this.addToPriceBatchButton.Id = 27;
            this.addToPriceBatchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addToPriceBatchButton.ImageOptions.Image")));
            this.addToPriceBatchButton.Name = "addToPriceBatchButton";
            this.addToPriceBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addToPriceBatchButton_ItemClick);
            // 
            // editItemsButton
            // 
            this.editItemsButton.Caption = "Edit Items";
            this.editItemsButton.Id = 14;
            this.editItemsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editItemsButton.ImageOptions.Image")));
            this.editItemsButton.Name = "editItemsButton";
            this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
            // 
            // optionsBarSubItem
            // 
            this.optionsBarSubItem.Caption = "Options";
            this.optionsBarSubItem.Id = 22;
            this.optionsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.groupsCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiDefaultAllowanceType, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciAllowance),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciNetCost)});
            this.optionsBarSubItem.Name = "optionsBarSubItem";
            // 
            // groupsCheckItem
            // 
            this.groupsCheckItem.BindableChecked = true;
            this.groupsCheckItem.Caption = "Product Groups";
            this.groupsCheckItem.Checked = true;
            this.groupsCheckItem.Id = 24;
            this.groupsCheckItem.Name = "groupsCheckItem";
            // 
            // bsiDefaultAllowanceType
            // 
            this.bsiDefaultAllowanceType.Caption = "Default Allowance Type";
            this.bsiDefaultAllowanceType.Id = 34;
            this.bsiDefaultAllowanceType.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bsiDefaultAllowanceType.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiDefaultAllowanceType.Name = "bsiDefaultAllowanceType";
            // 
            // bciAllowance
            // 
            this.bciAllowance.BindableChecked = true;
            this.bciAllowance.Caption = "Allowance";
            this.bciAllowance.Checked = true;
            this.bciAllowance.GroupIndex = 1;
            this.bciAllowance.Id = 35;
            this.bciAllowance.Name = "bciAllowance";
            this.bciAllowance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciAllowance_ItemClick);
            // 
            // bciNetCost
            // 
            this.bciNetCost.Caption = "Net Cost";
            this.bciNetCost.GroupIndex = 1;
            this.bciNetCost.Id = 36;
            this.bciNetCost.Name = "bciNetCost";
            this.bciNetCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciNetCost_ItemClick);
            // 
            // deleteLinesButton
            // 
            this.deleteLinesButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteLinesButton.Caption = "Delete Lines";
            this.deleteLinesButton.Id = 7;
            this.deleteLinesButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteLinesButton.ImageOptions.Image")));
            this.deleteLinesButton.Name = "deleteLinesButton";
            this.deleteLinesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteLinesButton_ItemClick);
            // 
            // deleteBatchButton
            // 
            this.deleteBatchButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteBatchButton.Caption = "Delete Batch";
            this.deleteBatchButton.Id = 6;
            this.deleteBatchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteBatchButton.ImageOptions.Image")));
            this.deleteBatchButton.Name = "deleteBatchButton";
            this.deleteBatchButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.deleteBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBatchButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1340, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 698);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1340, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 667);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1340, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 667);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Entry Mode:";
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Entry Mode";
            this.barSubItem1.Id = 28;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btsAllowance
            // 
            this.btsAllowance.BindableChecked = true;
            this.btsAllowance.Caption = "Allowance";
            this.btsAllowance.Checked = true;
            this.btsAllowance.Id = 32;
            this.btsAllowance.Name = "btsAllowance";
            // 
            // btsNetCost
            // 
            this.btsNetCost.Caption = "Net Cost";
            this.btsNetCost.Id = 33;
            this.btsNetCost.Name = "btsNetCost";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // abdGridHelper
            // 
            this.abdGridHelper.CurrentLayoutName = null;
            this.abdGridHelper.EmptyGridText = "No data to display";
            this.abdGridHelper.FindPanelVisible = false;
            this.abdGridHelper.GridControl = this.abdGrid;
            this.abdGridHelper.NamedLayouts = null;
            this.abdGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.abdGridHelper.UserConfig = null;
            this.abdGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.abdGridHelper_CustomHeaderFooter);
            // 
            // allowGridHelper
            // 
            this.allowGridHelper.CurrentLayoutName = null;
            this.allowGridHelper.EmptyGridText = "No data to display";
            this.allowGridHelper.FindPanelVisible = false;
            this.allowGridHelper.GridControl = this.allowGrid;
            this.allowGridHelper.NamedLayouts = null;
            this.allowGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.allowGridHelper.UserConfig = null;
            // 
            // focusedRowChangedTimer
            // 
            this.focusedRowChangedTimer.Interval = 200;
            this.focusedRowChangedTimer.Tick += new System.EventHandler(this.focusedRowChangedTimer_Tick);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtCreateUser;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem8.Location = new System.Drawing.Point(780, 0);
            this.layoutControlItem8.Name = "layoutControlItem1";
            this.layoutControlItem8.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(126, 13);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 11);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Batch Id";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(1155, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 11);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "Create Time";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(67, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 11);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Start Date";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(169, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(39, 11);
            this.labelControl5.TabIndex = 28;
            this.labelControl5.Text = "End Date";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(271, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 11);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "Description";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(724, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(45, 11);
            this.labelControl8.TabIndex = 30;
            this.labelControl8.Text = "Supplier Id";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(795, 5);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 11);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "Supplier Name";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(1029, 5);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(50, 11);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Create User";
            // 
            // pnlHqControls
            // 
            this.pnlHqControls.Controls.Add(this.pricingVertGrid);
            this.pnlHqControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHqControls.Location = new System.Drawing.Point(0, 543);
            this.pnlHqControls.Name = "pnlHqControls";
            this.pnlHqControls.Size = new System.Drawing.Size(1340, 155);
            this.pnlHqControls.TabIndex = 26;
            // 
            // pnlStoreControls
            // 
            this.pnlStoreControls.Controls.Add(this.allowGrid);
            this.pnlStoreControls.Controls.Add(this.splitterControl1);
            this.pnlStoreControls.Controls.Add(this.itemInfoPanel1);
            this.pnlStoreControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStoreControls.Location = new System.Drawing.Point(0, 380);
            this.pnlStoreControls.Name = "pnlStoreControls";
            this.pnlStoreControls.Size = new System.Drawing.Size(1340, 163);
            this.pnlStoreControls.TabIndex = 27;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(418, 2);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl1.Size = new System.Drawing.Size(5, 159);
            this.splitterControl1.TabIndex = 26;
            this.splitterControl1.TabStop = false;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 375);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl2.Size = new System.Drawing.Size(1340, 5);
            this.splitterControl2.TabIndex = 34;
            this.splitterControl2.TabStop = false;
            // 
            // pnlTopControls
            // 
            this.pnlTopControls.Controls.Add(this.labelControl1);
            this.pnlTopControls.Controls.Add(this.supplierNameTextEdit);
            this.pnlTopControls.Controls.Add(this.batchIdTextEdit);
            this.pnlTopControls.Controls.Add(this.txtCreateUser);
            this.pnlTopControls.Controls.Add(this.labelControl3);
            this.pnlTopControls.Controls.Add(this.labelControl16);
            this.pnlTopControls.Controls.Add(this.txtCreateTime);
            this.pnlTopControls.Controls.Add(this.labelControl15);
            this.pnlTopControls.Controls.Add(this.labelControl4);
            this.pnlTopControls.Controls.Add(this.supplierIdButtonEdit);
            this.pnlTopControls.Controls.Add(this.startDateDateEdit);
            this.pnlTopControls.Controls.Add(this.labelControl8);
            this.pnlTopControls.Controls.Add(this.labelControl5);
            this.pnlTopControls.Controls.Add(this.descriptionTextEdit);
            this.pnlTopControls.Controls.Add(this.endDateDateEdit);
            this.pnlTopControls.Controls.Add(this.labelControl6);
            this.pnlTopControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopControls.Location = new System.Drawing.Point(0, 31);
            this.pnlTopControls.Name = "pnlTopControls";
            this.pnlTopControls.Size = new System.Drawing.Size(1340, 41);
            this.pnlTopControls.TabIndex = 35;
            // 
            // tmrNewRow
            // 
            this.tmrNewRow.Interval = 50;
            this.tmrNewRow.Tick += new System.EventHandler(this.tmrNewRow_Tick);
            // 
            // AllowanceBatch
            // 
            this.Controls.Add(this.abdGrid);
            this.Controls.Add(this.pnlTopControls);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.pnlStoreControls);
            this.Controls.Add(this.pnlHqControls);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AllowanceBatch";
            this.Size = new System.Drawing.Size(1340, 698);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.AllowanceBatch_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AllowanceBatch_RestoreUISettings);
            this.Load += new System.EventHandler(this.AllowanceBatch_Load);
            this.Enter += new System.EventHandler(this.AllowanceBatch_Enter);
            this.Leave += new System.EventHandler(this.AllowanceBatch_Leave);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlHqControls, 0);
            this.Controls.SetChildIndex(this.pnlStoreControls, 0);
            this.Controls.SetChildIndex(this.splitterControl2, 0);
            this.Controls.SetChildIndex(this.pnlTopControls, 0);
            this.Controls.SetChildIndex(this.abdGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAbhBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pricingVertGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBoolColumnCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAllowanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAllowanceAmountTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierIdButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHqControls)).EndInit();
            this.pnlHqControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStoreControls)).EndInit();
            this.pnlStoreControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopControls)).EndInit();
            this.pnlTopControls.ResumeLayout(false);
            this.pnlTopControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Drawing.Font _activeAllowfont;
        private System.Drawing.Font _futureAllowFont;
        private DevExpress.XtraGrid.GridControl abdGrid;
        private WELVANIX.UI.Controls.XtraGridHelper abdGridHelper;
        private DevExpress.XtraGrid.Views.Grid.GridView abdGridView;
        private DevExpress.XtraBars.BarSubItem actionsBarSubItem;
        private DevExpress.XtraBars.BarButtonItem addItemBySearchButton;
        private DevExpress.XtraBars.BarButtonItem addToPriceBatchButton;
        private DevExpress.XtraGrid.GridControl allowGrid;
        private WELVANIX.UI.Controls.XtraGridHelper allowGridHelper;
        private DevExpress.XtraGrid.Views.Grid.GridView allowGridView;
        private DevExpress.XtraBars.BarButtonItem auditButton;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraEditors.TextEdit batchIdTextEdit;
        private DevExpress.XtraBars.BarCheckItem bciAllowance;
        private DevExpress.XtraBars.BarCheckItem bciNetCost;
        private DevExpress.XtraBars.BarButtonItem biPasteClipboard;
        private DevExpress.XtraBars.BarStaticItem bsiDefaultAllowanceType;
        private DevExpress.XtraBars.BarToggleSwitchItem btsAllowance;
        private DevExpress.XtraBars.BarToggleSwitchItem btsNetCost;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowDescr;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowType;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowanceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowancePercent;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowanceType;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalCaseCost;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalUnitCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherAllowAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageSize;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentChange;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
        private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
        private DevExpress.XtraGrid.Columns.GridColumn colUPC;
        private System.ComponentModel.Container components;
        private DevExpress.XtraBars.BarButtonItem deleteBatchButton;
        private DevExpress.XtraBars.BarButtonItem deleteLinesButton;
        internal DevExpress.XtraEditors.TextEdit descriptionTextEdit;
        private DevExpress.XtraBars.BarButtonItem editItemsButton;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow12;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
        private DevExpress.XtraEditors.DateEdit endDateDateEdit;
        private System.Windows.Forms.Timer focusedRowChangedTimer;
        internal DevExpress.XtraBars.BarCheckItem groupsCheckItem;
        private CydeRex.Shared.ItemInfoPanel itemInfoPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem newLineButton;
        private DevExpress.XtraBars.BarSubItem optionsBarSubItem;
        private DevExpress.XtraEditors.PanelControl pnlHqControls;
        private DevExpress.XtraEditors.PanelControl pnlStoreControls;
        private DevExpress.XtraEditors.PanelControl pnlTopControls;
        private DevExpress.XtraVerticalGrid.VGridControl pricingVertGrid;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem quickEntryButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riAbhBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riAllowanceAmountTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riAllowanceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riBoolColumnCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpcHyperLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riUpcTextEdit;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.DateEdit startDateDateEdit;
        internal DevExpress.XtraEditors.ButtonEdit supplierIdButtonEdit;
        internal DevExpress.XtraEditors.TextEdit supplierNameTextEdit;
        private System.Windows.Forms.Timer tmrNewRow;
        private DevExpress.XtraEditors.TextEdit txtCreateTime;
        private DevExpress.XtraEditors.TextEdit txtCreateUser;
    }
}
