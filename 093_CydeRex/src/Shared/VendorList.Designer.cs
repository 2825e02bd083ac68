namespace CydeRex.Shared
{
	partial class VendorList
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorList));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.newButton = new DevExpress.XtraBars.BarButtonItem();
			this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.vendorGrid = new DevExpress.XtraGrid.GridControl();
			this.vendorGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riSupplierId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierZip = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierPhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierPhone3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierFax = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierModem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierContact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderSendProgram = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsDsd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsAuthorizedForOrdering = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsAuthorizedForReceiving = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsTotalsOnly = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInvoiceToleranceType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInvoiceToleranceValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInvoiceTolerancePercent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsApExport = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsAutoReconcile = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsHighRisk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalsOnlyMarkupAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierShortName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAllowAdjustCostDuringReceiving = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riGreenCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAllowAdjustCostDuringReconciliation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCanOrderFrom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riIsDsd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.riIsTotalsOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.vendorGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riGreenCheck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riIsDsd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riIsTotalsOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorGridHelper)).BeginInit();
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
			this.refreshButton});
			this.barManager1.MaxItemId = 7;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Custom 2";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DisableClose = true;
			this.toolbar.OptionsBar.DisableCustomization = true;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Toolbar";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Id = 0;
			this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// newButton
			// 
			this.newButton.Caption = "New";
			this.newButton.Id = 2;
			this.newButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newButton.ImageOptions.Image")));
			this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
			this.newButton.Name = "newButton";
			this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
			// 
			// refreshButton
			// 
			this.refreshButton.Caption = "Refresh";
			this.refreshButton.Id = 3;
			this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(976, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(976, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 529);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(976, 31);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 529);
			// 
			// vendorGrid
			// 
			this.vendorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vendorGrid.Location = new System.Drawing.Point(0, 31);
			this.vendorGrid.MainView = this.vendorGridView;
			this.vendorGrid.Name = "vendorGrid";
			this.vendorGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.riIsDsd,
			this.riIsTotalsOnly,
			this.riGreenCheck,
			this.riSupplierId});
			this.vendorGrid.Size = new System.Drawing.Size(976, 529);
			this.vendorGrid.TabIndex = 0;
			this.vendorGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.vendorGridView});
			// 
			// vendorGridView
			// 
			this.vendorGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.vendorGridView.ColumnPanelRowHeight = 35;
			this.vendorGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSupplierId,
			this.colSupplierName,
			this.colSupplierAddress1,
			this.colSupplierAddress2,
			this.colSupplierCity,
			this.colSupplierState,
			this.colSupplierZip,
			this.colSupplierPhone,
			this.colSupplierPhone2,
			this.colSupplierPhone3,
			this.colSupplierFax,
			this.colSupplierModem,
			this.colSupplierContact,
			this.colOrderSendProgram,
			this.colIsActive,
			this.colIsDsd,
			this.colIsAuthorizedForOrdering,
			this.colIsAuthorizedForReceiving,
			this.colIsTotalsOnly,
			this.colInvoiceToleranceType,
			this.colInvoiceToleranceValue,
			this.colInvoiceTolerancePercent,
			this.colIsApExport,
			this.colIsAutoReconcile,
			this.colIsHighRisk,
			this.colTotalsOnlyMarkupAmount,
			this.colSupplierShortName,
			this.colAllowAdjustCostDuringReceiving,
			this.colAllowAdjustCostDuringReconciliation,
			this.colCanOrderFrom});
			this.vendorGridView.GridControl = this.vendorGrid;
			this.vendorGridView.Name = "vendorGridView";
			this.vendorGridView.OptionsDetail.EnableMasterViewMode = false;
			this.vendorGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.vendorGridView.OptionsView.ColumnAutoWidth = false;
			this.vendorGridView.OptionsView.ShowAutoFilterRow = true;
			this.vendorGridView.OptionsView.ShowFooter = true;
			this.vendorGridView.OptionsView.ShowGroupPanel = false;
			this.vendorGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSupplierId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.vendorGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.vendorGridView_RowStyle);
			// 
			// colSupplierId
			// 
			this.colSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierId.AppearanceHeader.Options.UseFont = true;
			this.colSupplierId.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierId.Caption = "Supplier Id";
			this.colSupplierId.ColumnEdit = this.riSupplierId;
			this.colSupplierId.DisplayFormat.FormatString = "n0";
			this.colSupplierId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSupplierId.FieldName = "NumericSupplierId";
			this.colSupplierId.Name = "colSupplierId";
			this.colSupplierId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			this.colSupplierId.Visible = true;
			this.colSupplierId.VisibleIndex = 0;
			this.colSupplierId.Width = 71;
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
			this.colSupplierName.Caption = "Name";
			this.colSupplierName.FieldName = "SupplierName";
			this.colSupplierName.Name = "colSupplierName";
			this.colSupplierName.OptionsColumn.AllowEdit = false;
			this.colSupplierName.Visible = true;
			this.colSupplierName.VisibleIndex = 1;
			this.colSupplierName.Width = 228;
			// 
			// colSupplierAddress1
			// 
			this.colSupplierAddress1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierAddress1.AppearanceHeader.Options.UseFont = true;
			this.colSupplierAddress1.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierAddress1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierAddress1.Caption = "Address1";
			this.colSupplierAddress1.FieldName = "SupplierAddress1";
			this.colSupplierAddress1.Name = "colSupplierAddress1";
			this.colSupplierAddress1.OptionsColumn.AllowEdit = false;
			this.colSupplierAddress1.Width = 55;
			// 
			// colSupplierAddress2
			// 
			this.colSupplierAddress2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierAddress2.AppearanceHeader.Options.UseFont = true;
			this.colSupplierAddress2.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierAddress2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierAddress2.Caption = "Address2";
			this.colSupplierAddress2.FieldName = "SupplierAddress2";
			this.colSupplierAddress2.Name = "colSupplierAddress2";
			this.colSupplierAddress2.OptionsColumn.AllowEdit = false;
			this.colSupplierAddress2.Width = 55;
			// 
			// colSupplierCity
			// 
			this.colSupplierCity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierCity.AppearanceHeader.Options.UseFont = true;
			this.colSupplierCity.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierCity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierCity.Caption = "City";
			this.colSupplierCity.FieldName = "SupplierCity";
			this.colSupplierCity.Name = "colSupplierCity";
			this.colSupplierCity.OptionsColumn.AllowEdit = false;
			this.colSupplierCity.Visible = true;
			this.colSupplierCity.VisibleIndex = 3;
			this.colSupplierCity.Width = 152;
			// 
			// colSupplierState
			// 
			this.colSupplierState.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierState.AppearanceHeader.Options.UseFont = true;
			this.colSupplierState.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierState.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierState.Caption = "State";
			this.colSupplierState.FieldName = "SupplierState";
			this.colSupplierState.Name = "colSupplierState";
			this.colSupplierState.OptionsColumn.AllowEdit = false;
			this.colSupplierState.Visible = true;
			this.colSupplierState.VisibleIndex = 4;
			this.colSupplierState.Width = 46;
			// 
			// colSupplierZip
			// 
			this.colSupplierZip.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierZip.AppearanceHeader.Options.UseFont = true;
			this.colSupplierZip.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierZip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierZip.Caption = "Zip";
			this.colSupplierZip.FieldName = "SupplierZip";
			this.colSupplierZip.Name = "colSupplierZip";
			this.colSupplierZip.OptionsColumn.AllowEdit = false;
			this.colSupplierZip.Visible = true;
			this.colSupplierZip.VisibleIndex = 5;
			this.colSupplierZip.Width = 34;
			// 
			// colSupplierPhone
			// 
			this.colSupplierPhone.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierPhone.AppearanceHeader.Options.UseFont = true;
			this.colSupplierPhone.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierPhone.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierPhone.Caption = "Phone";
			this.colSupplierPhone.FieldName = "SupplierPhone";
			this.colSupplierPhone.Name = "colSupplierPhone";
			this.colSupplierPhone.OptionsColumn.AllowEdit = false;
			this.colSupplierPhone.Width = 40;
			// 
			// colSupplierPhone2
			// 
			this.colSupplierPhone2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierPhone2.AppearanceHeader.Options.UseFont = true;
			this.colSupplierPhone2.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierPhone2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierPhone2.Caption = "Phone2";
			this.colSupplierPhone2.FieldName = "SupplierPhone2";
			this.colSupplierPhone2.Name = "colSupplierPhone2";
			this.colSupplierPhone2.OptionsColumn.AllowEdit = false;
			this.colSupplierPhone2.Width = 46;
			// 
			// colSupplierPhone3
			// 
			this.colSupplierPhone3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierPhone3.AppearanceHeader.Options.UseFont = true;
			this.colSupplierPhone3.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierPhone3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierPhone3.Caption = "Phone3";
			this.colSupplierPhone3.FieldName = "SupplierPhone3";
			this.colSupplierPhone3.Name = "colSupplierPhone3";
			this.colSupplierPhone3.OptionsColumn.AllowEdit = false;
			this.colSupplierPhone3.Width = 46;
			// 
			// colSupplierFax
			// 
			this.colSupplierFax.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierFax.AppearanceHeader.Options.UseFont = true;
			this.colSupplierFax.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierFax.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierFax.Caption = "Fax";
			this.colSupplierFax.FieldName = "SupplierFax";
			this.colSupplierFax.Name = "colSupplierFax";
			this.colSupplierFax.OptionsColumn.AllowEdit = false;
			this.colSupplierFax.Width = 28;
			// 
			// colSupplierModem
			// 
			this.colSupplierModem.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierModem.AppearanceHeader.Options.UseFont = true;
			this.colSupplierModem.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierModem.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierModem.Caption = "Modem";
			this.colSupplierModem.FieldName = "SupplierModem";
			this.colSupplierModem.Name = "colSupplierModem";
			this.colSupplierModem.OptionsColumn.AllowEdit = false;
			this.colSupplierModem.Width = 44;
			// 
			// colSupplierContact
			// 
			this.colSupplierContact.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierContact.AppearanceHeader.Options.UseFont = true;
			this.colSupplierContact.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierContact.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierContact.Caption = "Contact";
			this.colSupplierContact.FieldName = "SupplierContact";
			this.colSupplierContact.Name = "colSupplierContact";
			this.colSupplierContact.OptionsColumn.AllowEdit = false;
			this.colSupplierContact.Width = 48;
			// 
			// colOrderSendProgram
			// 
			this.colOrderSendProgram.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colOrderSendProgram.AppearanceHeader.Options.UseFont = true;
			this.colOrderSendProgram.AppearanceHeader.Options.UseTextOptions = true;
			this.colOrderSendProgram.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colOrderSendProgram.Caption = "OrderSendProgram";
			this.colOrderSendProgram.FieldName = "OrderSendProgram";
			this.colOrderSendProgram.Name = "colOrderSendProgram";
			this.colOrderSendProgram.OptionsColumn.AllowEdit = false;
			this.colOrderSendProgram.Width = 102;
			// 
			// colIsActive
			// 
			this.colIsActive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsActive.AppearanceHeader.Options.UseFont = true;
			this.colIsActive.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsActive.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsActive.Caption = "Active";
			this.colIsActive.FieldName = "IsActive";
			this.colIsActive.Name = "colIsActive";
			this.colIsActive.OptionsColumn.AllowEdit = false;
			this.colIsActive.Visible = true;
			this.colIsActive.VisibleIndex = 6;
			this.colIsActive.Width = 50;
			// 
			// colIsDsd
			// 
			this.colIsDsd.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsDsd.AppearanceHeader.Options.UseFont = true;
			this.colIsDsd.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsDsd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsDsd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsDsd.Caption = "Dsd";
			this.colIsDsd.FieldName = "IsDsd";
			this.colIsDsd.Name = "colIsDsd";
			this.colIsDsd.OptionsColumn.AllowEdit = false;
			this.colIsDsd.Visible = true;
			this.colIsDsd.VisibleIndex = 7;
			this.colIsDsd.Width = 38;
			// 
			// colIsAuthorizedForOrdering
			// 
			this.colIsAuthorizedForOrdering.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsAuthorizedForOrdering.AppearanceHeader.Options.UseFont = true;
			this.colIsAuthorizedForOrdering.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsAuthorizedForOrdering.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsAuthorizedForOrdering.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsAuthorizedForOrdering.Caption = "Authorized for Ordering";
			this.colIsAuthorizedForOrdering.FieldName = "IsAuthorizedForOrdering";
			this.colIsAuthorizedForOrdering.Name = "colIsAuthorizedForOrdering";
			this.colIsAuthorizedForOrdering.OptionsColumn.AllowEdit = false;
			this.colIsAuthorizedForOrdering.Visible = true;
			this.colIsAuthorizedForOrdering.VisibleIndex = 8;
			this.colIsAuthorizedForOrdering.Width = 88;
			// 
			// colIsAuthorizedForReceiving
			// 
			this.colIsAuthorizedForReceiving.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsAuthorizedForReceiving.AppearanceHeader.Options.UseFont = true;
			this.colIsAuthorizedForReceiving.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsAuthorizedForReceiving.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsAuthorizedForReceiving.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsAuthorizedForReceiving.Caption = "Authorized For Receiving";
			this.colIsAuthorizedForReceiving.FieldName = "IsAuthorizedForReceiving";
			this.colIsAuthorizedForReceiving.Name = "colIsAuthorizedForReceiving";
			this.colIsAuthorizedForReceiving.OptionsColumn.AllowEdit = false;
			this.colIsAuthorizedForReceiving.Visible = true;
			this.colIsAuthorizedForReceiving.VisibleIndex = 9;
			this.colIsAuthorizedForReceiving.Width = 94;
			// 
			// colIsTotalsOnly
			// 
			this.colIsTotalsOnly.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsTotalsOnly.AppearanceHeader.Options.UseFont = true;
			this.colIsTotalsOnly.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsTotalsOnly.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsTotalsOnly.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsTotalsOnly.Caption = "Totals Only";
			this.colIsTotalsOnly.FieldName = "IsTotalsOnly";
			this.colIsTotalsOnly.Name = "colIsTotalsOnly";
			this.colIsTotalsOnly.OptionsColumn.AllowEdit = false;
			this.colIsTotalsOnly.Visible = true;
			this.colIsTotalsOnly.VisibleIndex = 10;
			this.colIsTotalsOnly.Width = 61;
			// 
			// colInvoiceToleranceType
			// 
			this.colInvoiceToleranceType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colInvoiceToleranceType.AppearanceHeader.Options.UseFont = true;
			this.colInvoiceToleranceType.AppearanceHeader.Options.UseTextOptions = true;
			this.colInvoiceToleranceType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colInvoiceToleranceType.Caption = "Invoice Tolerance Type";
			this.colInvoiceToleranceType.FieldName = "InvoiceToleranceType";
			this.colInvoiceToleranceType.Name = "colInvoiceToleranceType";
			this.colInvoiceToleranceType.OptionsColumn.AllowEdit = false;
			this.colInvoiceToleranceType.Width = 122;
			// 
			// colInvoiceToleranceValue
			// 
			this.colInvoiceToleranceValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colInvoiceToleranceValue.AppearanceHeader.Options.UseFont = true;
			this.colInvoiceToleranceValue.AppearanceHeader.Options.UseTextOptions = true;
			this.colInvoiceToleranceValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colInvoiceToleranceValue.Caption = "Invoice Tolerance Value";
			this.colInvoiceToleranceValue.FieldName = "InvoiceToleranceValue";
			this.colInvoiceToleranceValue.Name = "colInvoiceToleranceValue";
			this.colInvoiceToleranceValue.OptionsColumn.AllowEdit = false;
			this.colInvoiceToleranceValue.Width = 124;
			// 
			// colInvoiceTolerancePercent
			// 
			this.colInvoiceTolerancePercent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colInvoiceTolerancePercent.AppearanceHeader.Options.UseFont = true;
			this.colInvoiceTolerancePercent.AppearanceHeader.Options.UseTextOptions = true;
			this.colInvoiceTolerancePercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colInvoiceTolerancePercent.Caption = "Invoice Tolerance Percent";
			this.colInvoiceTolerancePercent.FieldName = "InvoiceTolerancePercent";
			this.colInvoiceTolerancePercent.Name = "colInvoiceTolerancePercent";
			this.colInvoiceTolerancePercent.OptionsColumn.AllowEdit = false;
			this.colInvoiceTolerancePercent.Width = 135;
			// 
			// colIsApExport
			// 
			this.colIsApExport.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsApExport.AppearanceHeader.Options.UseFont = true;
			this.colIsApExport.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsApExport.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsApExport.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsApExport.Caption = "Ap Export";
			this.colIsApExport.FieldName = "IsApExport";
			this.colIsApExport.Name = "colIsApExport";
			this.colIsApExport.OptionsColumn.AllowEdit = false;
			this.colIsApExport.Width = 70;
			// 
			// colIsAutoReconcile
			// 
			this.colIsAutoReconcile.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsAutoReconcile.AppearanceHeader.Options.UseFont = true;
			this.colIsAutoReconcile.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsAutoReconcile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsAutoReconcile.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsAutoReconcile.Caption = "Auto Reconcile";
			this.colIsAutoReconcile.FieldName = "IsAutoReconcile";
			this.colIsAutoReconcile.Name = "colIsAutoReconcile";
			this.colIsAutoReconcile.OptionsColumn.AllowEdit = false;
			this.colIsAutoReconcile.Width = 93;
			// 
			// colIsHighRisk
			// 
			this.colIsHighRisk.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colIsHighRisk.AppearanceHeader.Options.UseFont = true;
			this.colIsHighRisk.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsHighRisk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsHighRisk.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colIsHighRisk.Caption = "High Risk";
			this.colIsHighRisk.FieldName = "IsHighRisk";
			this.colIsHighRisk.Name = "colIsHighRisk";
			this.colIsHighRisk.OptionsColumn.AllowEdit = false;
			this.colIsHighRisk.Width = 65;
			// 
			// colTotalsOnlyMarkupAmount
			// 
			this.colTotalsOnlyMarkupAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colTotalsOnlyMarkupAmount.AppearanceHeader.Options.UseFont = true;
			this.colTotalsOnlyMarkupAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalsOnlyMarkupAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colTotalsOnlyMarkupAmount.Caption = "Totals Only Markup %";
			this.colTotalsOnlyMarkupAmount.DisplayFormat.FormatString = "p2";
			this.colTotalsOnlyMarkupAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalsOnlyMarkupAmount.FieldName = "TotalsOnlyMarkupAmount";
			this.colTotalsOnlyMarkupAmount.Name = "colTotalsOnlyMarkupAmount";
			this.colTotalsOnlyMarkupAmount.OptionsColumn.AllowEdit = false;
			this.colTotalsOnlyMarkupAmount.Width = 142;
			// 
			// colSupplierShortName
			// 
			this.colSupplierShortName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierShortName.AppearanceHeader.Options.UseFont = true;
			this.colSupplierShortName.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierShortName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierShortName.Caption = "Short Name";
			this.colSupplierShortName.FieldName = "SupplierShortName";
			this.colSupplierShortName.Name = "colSupplierShortName";
			this.colSupplierShortName.OptionsColumn.AllowEdit = false;
			this.colSupplierShortName.Visible = true;
			this.colSupplierShortName.VisibleIndex = 2;
			this.colSupplierShortName.Width = 98;
			// 
			// colAllowAdjustCostDuringReceiving
			// 
			this.colAllowAdjustCostDuringReceiving.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colAllowAdjustCostDuringReceiving.AppearanceHeader.Options.UseFont = true;
			this.colAllowAdjustCostDuringReceiving.AppearanceHeader.Options.UseTextOptions = true;
			this.colAllowAdjustCostDuringReceiving.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAllowAdjustCostDuringReceiving.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colAllowAdjustCostDuringReceiving.Caption = "Allow Adjust Cost During Receiving";
			this.colAllowAdjustCostDuringReceiving.ColumnEdit = this.riGreenCheck;
			this.colAllowAdjustCostDuringReceiving.FieldName = "AllowAdjustCostDuringReceiving";
			this.colAllowAdjustCostDuringReceiving.Name = "colAllowAdjustCostDuringReceiving";
			this.colAllowAdjustCostDuringReceiving.OptionsColumn.AllowEdit = false;
			this.colAllowAdjustCostDuringReceiving.Width = 150;
			// 
			// riGreenCheck
			// 
			this.riGreenCheck.AllowGrayed = true;
			this.riGreenCheck.AutoHeight = false;
			this.riGreenCheck.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.riGreenCheck.ImageOptions.ImageChecked = global::CydeRex.UI.Properties.Resources.checkbox;
			this.riGreenCheck.ImageOptions.ImageGrayed = global::CydeRex.UI.Properties.Resources.unknown;
			this.riGreenCheck.ImageOptions.ImageUnchecked = global::CydeRex.UI.Properties.Resources.checkbox_unchecked;
			this.riGreenCheck.Name = "riGreenCheck";
			// 
			// colAllowAdjustCostDuringReconciliation
			// 
			this.colAllowAdjustCostDuringReconciliation.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colAllowAdjustCostDuringReconciliation.AppearanceHeader.Options.UseFont = true;
			this.colAllowAdjustCostDuringReconciliation.AppearanceHeader.Options.UseTextOptions = true;
			this.colAllowAdjustCostDuringReconciliation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colAllowAdjustCostDuringReconciliation.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colAllowAdjustCostDuringReconciliation.Caption = "Allow Adjust Cost During Reconciliation";
			this.colAllowAdjustCostDuringReconciliation.ColumnEdit = this.riGreenCheck;
			this.colAllowAdjustCostDuringReconciliation.FieldName = "AllowAdjustCostDuringReconciliation";
			this.colAllowAdjustCostDuringReconciliation.Name = "colAllowAdjustCostDuringReconciliation";
			this.colAllowAdjustCostDuringReconciliation.OptionsColumn.AllowEdit = false;
			this.colAllowAdjustCostDuringReconciliation.Width = 150;
			// 
			// colCanOrderFrom
			// 
			this.colCanOrderFrom.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colCanOrderFrom.AppearanceHeader.Options.UseFont = true;
			this.colCanOrderFrom.AppearanceHeader.Options.UseTextOptions = true;
			this.colCanOrderFrom.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colCanOrderFrom.Caption = "Orderable Commodities";
			this.colCanOrderFrom.FieldName = "CanOrderFrom";
			this.colCanOrderFrom.Name = "colCanOrderFrom";
			this.colCanOrderFrom.OptionsColumn.AllowEdit = false;
			this.colCanOrderFrom.Visible = true;
			this.colCanOrderFrom.VisibleIndex = 11;
			// 
			// riIsDsd
			// 
			this.riIsDsd.AutoHeight = false;
			this.riIsDsd.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.riIsDsd.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("riIsDsd.ImageOptions.ImageChecked")));
			this.riIsDsd.Name = "riIsDsd";
			this.riIsDsd.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			// 
			// riIsTotalsOnly
			// 
			this.riIsTotalsOnly.AutoHeight = false;
			this.riIsTotalsOnly.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.riIsTotalsOnly.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("riIsTotalsOnly.ImageOptions.ImageChecked")));
			this.riIsTotalsOnly.Name = "riIsTotalsOnly";
			this.riIsTotalsOnly.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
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
			// VendorList
			// 
			this.Controls.Add(this.vendorGrid);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "VendorList";
			this.Size = new System.Drawing.Size(976, 560);
			this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.VendorList_RestoreUISettings);
			this.Load += new System.EventHandler(this.VendorMaintenance_Load);
			this.Enter += new System.EventHandler(this.VendorList_Enter);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.vendorGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGreenCheck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riIsDsd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riIsTotalsOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraGrid.GridControl vendorGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView vendorGridView;
		private DevExpress.XtraBars.BarButtonItem newButton;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riIsDsd;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riIsTotalsOnly;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riGreenCheck;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSupplierId;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierAddress1;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierAddress2;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierCity;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierState;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierZip;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierPhone;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierPhone2;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierPhone3;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierFax;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierModem;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierContact;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderSendProgram;
		private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDsd;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		private WELVANIX.UI.Controls.XtraGridHelper vendorGridHelper;
		private DevExpress.XtraGrid.Columns.GridColumn colIsAuthorizedForOrdering;
		private DevExpress.XtraGrid.Columns.GridColumn colIsAuthorizedForReceiving;
		private DevExpress.XtraGrid.Columns.GridColumn colIsTotalsOnly;
		private DevExpress.XtraGrid.Columns.GridColumn colInvoiceToleranceType;
		private DevExpress.XtraGrid.Columns.GridColumn colInvoiceToleranceValue;
		private DevExpress.XtraGrid.Columns.GridColumn colInvoiceTolerancePercent;
		private DevExpress.XtraGrid.Columns.GridColumn colIsApExport;
		private DevExpress.XtraGrid.Columns.GridColumn colIsAutoReconcile;
		private DevExpress.XtraGrid.Columns.GridColumn colIsHighRisk;
		private DevExpress.XtraGrid.Columns.GridColumn colTotalsOnlyMarkupAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colSupplierShortName;
		private DevExpress.XtraGrid.Columns.GridColumn colAllowAdjustCostDuringReceiving;
		private DevExpress.XtraGrid.Columns.GridColumn colAllowAdjustCostDuringReconciliation;
		private DevExpress.XtraGrid.Columns.GridColumn colCanOrderFrom;
	}
}
