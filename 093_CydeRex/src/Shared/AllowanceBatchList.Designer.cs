namespace CydeRex.Shared {
    partial class AllowanceBatchList {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.cloneButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.batchesGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchIdHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSupplierId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDsd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDefaultBoolean = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAllowanceStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowanceEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.topPanel = new System.Windows.Forms.Panel();
            this.includeExpiredCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.includeNonDsd = new DevExpress.XtraEditors.CheckEdit();
            this.includeDsd = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.queryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.searchModeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.batchedGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.includeExpiredCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeNonDsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeDsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchModeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchedGridHelper)).BeginInit();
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
            this.closeButton,
            this.newButton,
            this.cloneButton,
            this.deleteButton});
            this.barManager1.MaxItemId = 4;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.cloneButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New";
            this.newButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.Id = 1;
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // cloneButton
            // 
            this.cloneButton.Caption = "Clone";
            this.cloneButton.Glyph = global::CydeRex.UI.Properties.Resources.sheep_16x16;
            this.cloneButton.Id = 2;
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cloneButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Id = 3;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(900, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 497);
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 466);
            // 
            // batchesGrid
            // 
            this.batchesGrid.DataMember = "Abh";
            this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesGrid.Location = new System.Drawing.Point(0, 77);
            this.batchesGrid.LookAndFeel.UseWindowsXPTheme = true;
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.batchIdHyperlinkEdit,
            this.statusLookUpEdit,
            this.riSupplierId,
            this.riDefaultBoolean});
            this.batchesGrid.Size = new System.Drawing.Size(900, 420);
            this.batchesGrid.TabIndex = 8;
            this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesGridView});
            // 
            // batchesGridView
            // 
            this.batchesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.batchesGridView.ColumnPanelRowHeight = 32;
            this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBatchId,
            this.colDescription,
            this.colSupplierId,
            this.colSupplierName,
            this.colIsDsd,
            this.colAllowanceStartDate,
            this.colAllowanceEndDate,
            this.colHostCreated,
            this.colHostKey,
            this.colItemCount});
            this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", null, "({0} batches)")});
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.batchesGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.batchesGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesGridView.OptionsSelection.MultiSelect = true;
            this.batchesGridView.OptionsView.ShowAutoFilterRow = true;
            this.batchesGridView.OptionsView.ShowGroupPanel = false;
            this.batchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.batchesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.batchesGridView_KeyDown);
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchId.Caption = "Batch Id";
            this.colBatchId.ColumnEdit = this.batchIdHyperlinkEdit;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 61;
            // 
            // batchIdHyperlinkEdit
            // 
            this.batchIdHyperlinkEdit.AutoHeight = false;
            this.batchIdHyperlinkEdit.Name = "batchIdHyperlinkEdit";
            this.batchIdHyperlinkEdit.SingleClick = true;
            this.batchIdHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.batchIdHyperlinkEdit_OpenLink);
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 179;
            // 
            // colSupplierId
            // 
            this.colSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSupplierId.AppearanceHeader.Options.UseFont = true;
            this.colSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierId.Caption = "Supplier Id";
            this.colSupplierId.ColumnEdit = this.riSupplierId;
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.Visible = true;
            this.colSupplierId.VisibleIndex = 2;
            this.colSupplierId.Width = 63;
            // 
            // riSupplierId
            // 
            this.riSupplierId.AutoHeight = false;
            this.riSupplierId.Name = "riSupplierId";
            this.riSupplierId.SingleClick = true;
            this.riSupplierId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riSupplierId_OpenLink);
            // 
            // colSupplierName
            // 
            this.colSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSupplierName.AppearanceHeader.Options.UseFont = true;
            this.colSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierName.Caption = "Supplier Name";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            this.colSupplierName.Width = 199;
            // 
            // colIsDsd
            // 
            this.colIsDsd.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colIsDsd.AppearanceHeader.Options.UseFont = true;
            this.colIsDsd.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsDsd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colIsDsd.Caption = "DSD";
            this.colIsDsd.ColumnEdit = this.riDefaultBoolean;
            this.colIsDsd.FieldName = "IsDsd";
            this.colIsDsd.Name = "colIsDsd";
            this.colIsDsd.Visible = true;
            this.colIsDsd.VisibleIndex = 4;
            this.colIsDsd.Width = 46;
            // 
            // riDefaultBoolean
            // 
            this.riDefaultBoolean.AutoHeight = false;
            this.riDefaultBoolean.Name = "riDefaultBoolean";
            this.riDefaultBoolean.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colAllowanceStartDate
            // 
            this.colAllowanceStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAllowanceStartDate.AppearanceHeader.Options.UseFont = true;
            this.colAllowanceStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAllowanceStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAllowanceStartDate.Caption = "Start Date";
            this.colAllowanceStartDate.FieldName = "AllowanceStartDate";
            this.colAllowanceStartDate.Name = "colAllowanceStartDate";
            this.colAllowanceStartDate.OptionsColumn.AllowEdit = false;
            this.colAllowanceStartDate.Visible = true;
            this.colAllowanceStartDate.VisibleIndex = 5;
            this.colAllowanceStartDate.Width = 97;
            // 
            // colAllowanceEndDate
            // 
            this.colAllowanceEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAllowanceEndDate.AppearanceHeader.Options.UseFont = true;
            this.colAllowanceEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAllowanceEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAllowanceEndDate.Caption = "End Date";
            this.colAllowanceEndDate.FieldName = "AllowanceEndDate";
            this.colAllowanceEndDate.Name = "colAllowanceEndDate";
            this.colAllowanceEndDate.OptionsColumn.AllowEdit = false;
            this.colAllowanceEndDate.Visible = true;
            this.colAllowanceEndDate.VisibleIndex = 6;
            this.colAllowanceEndDate.Width = 97;
            // 
            // colHostCreated
            // 
            this.colHostCreated.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colHostCreated.AppearanceHeader.Options.UseFont = true;
            this.colHostCreated.AppearanceHeader.Options.UseTextOptions = true;
            this.colHostCreated.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colHostCreated.Caption = "Host Created";
            this.colHostCreated.FieldName = "HostCreated";
            this.colHostCreated.Name = "colHostCreated";
            this.colHostCreated.OptionsColumn.AllowEdit = false;
            this.colHostCreated.Visible = true;
            this.colHostCreated.VisibleIndex = 7;
            this.colHostCreated.Width = 59;
            // 
            // colHostKey
            // 
            this.colHostKey.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colHostKey.AppearanceHeader.Options.UseFont = true;
            this.colHostKey.AppearanceHeader.Options.UseTextOptions = true;
            this.colHostKey.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colHostKey.Caption = "Host Key";
            this.colHostKey.FieldName = "HostKey";
            this.colHostKey.Name = "colHostKey";
            this.colHostKey.OptionsColumn.AllowEdit = false;
            this.colHostKey.Visible = true;
            this.colHostKey.VisibleIndex = 8;
            this.colHostKey.Width = 78;
            // 
            // colItemCount
            // 
            this.colItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colItemCount.AppearanceHeader.Options.UseFont = true;
            this.colItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemCount.Caption = "Item Count";
            this.colItemCount.DisplayFormat.FormatString = "n0";
            this.colItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCount.FieldName = "ItemCount";
            this.colItemCount.Name = "colItemCount";
            this.colItemCount.OptionsColumn.AllowEdit = false;
            this.colItemCount.Width = 113;
            // 
            // statusLookUpEdit
            // 
            this.statusLookUpEdit.AutoHeight = false;
            this.statusLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusLookUpEdit.Name = "statusLookUpEdit";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.includeExpiredCheckEdit);
            this.topPanel.Controls.Add(this.includeNonDsd);
            this.topPanel.Controls.Add(this.includeDsd);
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.searchButton);
            this.topPanel.Controls.Add(this.queryTextEdit);
            this.topPanel.Controls.Add(this.searchModeRadioGroup);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 31);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(900, 46);
            this.topPanel.TabIndex = 7;
            // 
            // includeExpiredCheckEdit
            // 
            this.includeExpiredCheckEdit.Location = new System.Drawing.Point(633, 6);
            this.includeExpiredCheckEdit.MenuManager = this.barManager1;
            this.includeExpiredCheckEdit.Name = "includeExpiredCheckEdit";
            this.includeExpiredCheckEdit.Properties.Caption = "Expired";
            this.includeExpiredCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.includeExpiredCheckEdit.TabIndex = 7;
            // 
            // includeNonDsd
            // 
            this.includeNonDsd.EditValue = true;
            this.includeNonDsd.Location = new System.Drawing.Point(536, 22);
            this.includeNonDsd.MenuManager = this.barManager1;
            this.includeNonDsd.Name = "includeNonDsd";
            this.includeNonDsd.Properties.Caption = "Non-DSD";
            this.includeNonDsd.Size = new System.Drawing.Size(75, 19);
            this.includeNonDsd.TabIndex = 6;
            // 
            // includeDsd
            // 
            this.includeDsd.EditValue = true;
            this.includeDsd.Location = new System.Drawing.Point(536, 6);
            this.includeDsd.MenuManager = this.barManager1;
            this.includeDsd.Name = "includeDsd";
            this.includeDsd.Properties.Caption = "DSD";
            this.includeDsd.Size = new System.Drawing.Size(75, 19);
            this.includeDsd.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(104, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "leave blank to show all batches";
            // 
            // searchButton
            // 
            this.searchButton.ImageIndex = 5;
            this.searchButton.Location = new System.Drawing.Point(248, 7);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(72, 24);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // queryTextEdit
            // 
            this.queryTextEdit.EditValue = "";
            this.queryTextEdit.Location = new System.Drawing.Point(104, 9);
            this.queryTextEdit.Name = "queryTextEdit";
            this.queryTextEdit.Size = new System.Drawing.Size(136, 20);
            this.queryTextEdit.TabIndex = 1;
            this.queryTextEdit.TextChanged += new System.EventHandler(this.queryTextEdit_TextChanged);
            this.queryTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.queryTextEdit_KeyDown);
            // 
            // searchModeRadioGroup
            // 
            this.searchModeRadioGroup.EditValue = 2;
            this.searchModeRadioGroup.Location = new System.Drawing.Point(326, 4);
            this.searchModeRadioGroup.Margin = new System.Windows.Forms.Padding(0);
            this.searchModeRadioGroup.Name = "searchModeRadioGroup";
            this.searchModeRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.searchModeRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.searchModeRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.searchModeRadioGroup.Properties.Columns = 2;
            this.searchModeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "By Batch Id"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "By Batch Name"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "By Upc Code"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "By Supplier Id")});
            this.searchModeRadioGroup.Size = new System.Drawing.Size(207, 39);
            this.searchModeRadioGroup.TabIndex = 3;
            this.searchModeRadioGroup.SelectedIndexChanged += new System.EventHandler(this.searchModeRadioGroup_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search for batch:";
            // 
            // batchedGridHelper
            // 
            this.batchedGridHelper.CurrentLayoutName = null;
            this.batchedGridHelper.EmptyGridText = "No data to display";
            this.batchedGridHelper.GridControl = this.batchesGrid;
            this.batchedGridHelper.NamedLayouts = null;
            this.batchedGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchedGridHelper.UserConfig = null;
            // 
            // AllowanceBatchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.batchesGrid);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AllowanceBatchList";
            this.Size = new System.Drawing.Size(900, 497);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AllowanceBatchList_RestoreUISettings);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.includeExpiredCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeNonDsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.includeDsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchModeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchedGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraBars.BarButtonItem cloneButton;
        private DevExpress.XtraGrid.GridControl batchesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView batchesGridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit batchIdHyperlinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit statusLookUpEdit;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.TextEdit queryTextEdit;
        private DevExpress.XtraEditors.RadioGroup searchModeRadioGroup;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowanceStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowanceEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHostCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colHostKey;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSupplierId;
        private WELVANIX.UI.Controls.XtraGridHelper batchedGridHelper;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDsd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riDefaultBoolean;
        private DevExpress.XtraEditors.CheckEdit includeNonDsd;
        private DevExpress.XtraEditors.CheckEdit includeDsd;
        private DevExpress.XtraEditors.CheckEdit includeExpiredCheckEdit;
    }
}
