namespace CydeRex.Hq
{
	partial class HqItemMaint
	{
		#region Designer Components

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart5()
		{
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.erIbm1QtyRequired.Properties.FieldName = "QtyRequired";
			this.erIbm1QtyRequired.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1WeightRequired
			// 
			this.erIbm1WeightRequired.Name = "erIbm1WeightRequired";
			this.erIbm1WeightRequired.Properties.Caption = "Weight Price Req\'d";
			this.erIbm1WeightRequired.Properties.FieldName = "WeightPriceRequired";
			this.erIbm1WeightRequired.Properties.RowEdit = this.riIbm1BitColumn;
			this.erItem1TareWeight.AppearanceCell.Options.UseTextOptions = true;
			this.erItem1TareWeight.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erItem1TareWeight.Name = "erItem1TareWeight";
			this.erItem1TareWeight.Properties.Caption = "Tare Weight";
			this.erItem1TareWeight.Properties.FieldName = "TareWeight";
			this.erItem1TareWeight.Properties.RowEdit = this.riTareWeight;
			// 
			// crIbmCoupons
			// 
			this.crIbmCoupons.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erIbm1CouponMultiple,
            this.erIbm1CouponValueCurrent,
            this.erIbm1CouponValuePrior});
			this.crIbmCoupons.Expanded = false;
			this.crIbmCoupons.Name = "crIbmCoupons";
			this.crIbmCoupons.OptionsRow.AllowFocus = false;
			this.crIbmCoupons.Properties.Caption = "Coupons";
			// 
			// erIbm1CouponMultiple
			// 
			this.erIbm1CouponMultiple.Name = "erIbm1CouponMultiple";
			this.erIbm1CouponMultiple.Properties.Caption = "Coupon Value Mult.";
			this.erIbm1CouponMultiple.Properties.FieldName = "CouponMultiple";
			this.erIbm1CouponMultiple.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1CouponValueCurrent
			// 
			this.erIbm1CouponValueCurrent.AppearanceCell.Options.UseTextOptions = true;
			this.erIbm1CouponValueCurrent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erIbm1CouponValueCurrent.Name = "erIbm1CouponValueCurrent";
			this.erIbm1CouponValueCurrent.Properties.Caption = "Coupon Value Current";
			this.erIbm1CouponValueCurrent.Properties.FieldName = "CouponFamilyCurrent";
			this.erIbm1CouponValueCurrent.Properties.RowEdit = this.riIbm1CouponValuePriorCurrent;
			// 
			// erIbm1CouponValuePrior
			// 
			this.erIbm1CouponValuePrior.AppearanceCell.Options.UseTextOptions = true;
			this.erIbm1CouponValuePrior.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erIbm1CouponValuePrior.Name = "erIbm1CouponValuePrior";
			this.erIbm1CouponValuePrior.Properties.Caption = "Coupon Value Prev.";
			this.erIbm1CouponValuePrior.Properties.FieldName = "CouponFamilyPrevious";
			this.erIbm1CouponValuePrior.Properties.RowEdit = this.riIbm1CouponValuePriorCurrent;
			// 
			// crIbmMisc
			// 
			this.crIbmMisc.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erIbm1KeepItemMovement,
            this.erIbm1ExceptLogItemSale,
            this.erIbm1TerminalItem,
            this.erIbm1ApplyPoints,
            this.erIbm1Advertized,
            this.erIbm1AllowPrint});
			this.crIbmMisc.Expanded = false;
			this.crIbmMisc.Name = "crIbmMisc";
			this.crIbmMisc.OptionsRow.AllowFocus = false;
			this.crIbmMisc.Properties.Caption = "Miscellaneous";
			// 
			// erIbm1KeepItemMovement
			// 
			this.erIbm1KeepItemMovement.Name = "erIbm1KeepItemMovement";
			this.erIbm1KeepItemMovement.Properties.Caption = "Keep Item Mvmt";
			this.erIbm1KeepItemMovement.Properties.FieldName = "KeepItemMovement";
			this.erIbm1KeepItemMovement.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1ExceptLogItemSale
			// 
			this.erIbm1ExceptLogItemSale.Name = "erIbm1ExceptLogItemSale";
			this.erIbm1ExceptLogItemSale.Properties.Caption = "Except Log Item Sale";
			this.erIbm1ExceptLogItemSale.Properties.FieldName = "ExceptLogItemSale";
			this.erIbm1ExceptLogItemSale.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1TerminalItem
			// 
			this.erIbm1TerminalItem.Name = "erIbm1TerminalItem";
			this.erIbm1TerminalItem.Properties.Caption = "Terminal Item";
			this.erIbm1TerminalItem.Properties.FieldName = "TerminalItemRecord";
			this.erIbm1TerminalItem.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1ApplyPoints
			// 
			this.erIbm1ApplyPoints.Name = "erIbm1ApplyPoints";
			this.erIbm1ApplyPoints.Properties.Caption = "Points Apply";
			this.erIbm1ApplyPoints.Properties.FieldName = "ApplyPoints";
			this.erIbm1ApplyPoints.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1Advertized
			// 
			this.erIbm1Advertized.Name = "erIbm1Advertized";
			this.erIbm1Advertized.Properties.Caption = "Points Only";
			this.erIbm1Advertized.Properties.FieldName = "Advertized";
			this.erIbm1Advertized.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1AllowPrint
			// 
			this.erIbm1AllowPrint.Name = "erIbm1AllowPrint";
			this.erIbm1AllowPrint.Properties.Caption = "Allow Print";
			this.erIbm1AllowPrint.Properties.FieldName = "Allow Print";
			this.erIbm1AllowPrint.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// vendorTab
			// 
			this.vendorTab.Controls.Add(this.supplierGrid);
			this.vendorTab.Controls.Add(this.vendorTabs);
			this.vendorTab.Controls.Add(this.removeVendorButton);
			this.vendorTab.Controls.Add(this.addVendorButton);
			this.vendorTab.Name = "vendorTab";
			this.vendorTab.Size = new System.Drawing.Size(987, 282);
			this.vendorTab.Text = "Suppliers";
			// 
			// supplierGrid
			// 
			this.supplierGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right));
			this.supplierGrid.Location = new System.Drawing.Point(75, 3);
			this.supplierGrid.MainView = this.supplierGridView;
			this.supplierGrid.MenuManager = this.barManager1;
			this.supplierGrid.Name = "supplierGrid";
			this.supplierGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colSplitChargeLookupEdit,
            this.colSupplierIdHyperlinkEdit,
            this.riIsPrimarySupplier,
            this.riDefaultBoolCheckEdit,
            this.riSku,
            this.riCaseCost,
            this.riPack,
            this.riContainerUpcButtonEdit});
			this.supplierGrid.Size = new System.Drawing.Size(909, 138);
			this.supplierGrid.TabIndex = 23;
			this.supplierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.supplierGridView});
			this.supplierGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.supplierGrid_EditorKeyDown);
			// 
			// supplierGridView
			// 
			this.supplierGridView.ColumnPanelRowHeight = 28;
			this.supplierGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsPrimarySupplier,
            this.colSupplierName,
            this.colSupplierId,
            this.colSku,
            this.colPack,
            this.colCaseCost,
            this.colUnitCost,
            this.colSplitCharge,
            this.colContainerUpc,
            this.colSmi,
            this.colShipType,
            this.colAuthToOrder,
            this.colAuthToReceive,
            this.colMsrp,
            this.colMsrpQty});
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.colIsPrimarySupplier;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = true;
			this.supplierGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
			this.supplierGridView.GridControl = this.supplierGrid;
			this.supplierGridView.Name = "supplierGridView";
			this.supplierGridView.OptionsFilter.UseNewCustomFilterDialog = true;
			this.supplierGridView.OptionsSelection.MultiSelect = true;
			this.supplierGridView.OptionsView.ColumnAutoWidth = false;
			this.supplierGridView.OptionsView.ShowGroupPanel = false;
			this.supplierGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSupplierName, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.supplierGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.supplierGridView_FocusedRowChanged);
			// 
			// colSupplierName
			// 
			this.colSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colSupplierName.AppearanceHeader.Options.UseFont = true;
			this.colSupplierName.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierName.Caption = "Supplier Name";
			this.colSupplierName.FieldName = "SupplierName";
			this.colSupplierName.Name = "colSupplierName";
			this.colSupplierName.OptionsColumn.AllowEdit = false;
			this.colSupplierName.OptionsFilter.AllowFilter = false;
			this.colSupplierName.Visible = true;
			this.colSupplierName.VisibleIndex = 0;
			this.colSupplierName.Width = 134;
			// 
			// colSupplierId
			// 
			this.colSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colSupplierId.AppearanceHeader.Options.UseFont = true;
			this.colSupplierId.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSupplierId.Caption = "Supplier Id";
			this.colSupplierId.ColumnEdit = this.colSupplierIdHyperlinkEdit;
			this.colSupplierId.FieldName = "SupplierId";
			this.colSupplierId.Name = "colSupplierId";
			this.colSupplierId.OptionsFilter.AllowFilter = false;
			this.colSupplierId.Visible = true;
			this.colSupplierId.VisibleIndex = 1;
			this.colSupplierId.Width = 98;
			// 
			// colSupplierIdHyperlinkEdit
			// 
			this.colSupplierIdHyperlinkEdit.AutoHeight = false;
			this.colSupplierIdHyperlinkEdit.Name = "colSupplierIdHyperlinkEdit";
			this.colSupplierIdHyperlinkEdit.SingleClick = true;
			this.colSupplierIdHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.colSupplierIdHyperlinkEdit_OpenLink);
			// 
			// colSku
			// 
			this.colSku.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colSku.AppearanceHeader.Options.UseFont = true;
			this.colSku.AppearanceHeader.Options.UseTextOptions = true;
			this.colSku.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSku.Caption = "Sku";
			this.colSku.ColumnEdit = this.riSku;
			this.colSku.FieldName = "SupplierSku";
			this.colSku.Name = "colSku";
			this.colSku.OptionsFilter.AllowFilter = false;
			this.colSku.Visible = true;
			this.colSku.VisibleIndex = 2;
			this.colSku.Width = 101;
			// 
			// riSku
			// 
			this.riSku.AutoHeight = false;
			this.riSku.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.riSku.Mask.EditMask = "\\d{1,13}";
			this.riSku.Mask.IgnoreMaskBlank = false;
			this.riSku.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riSku.Mask.ShowPlaceHolders = false;
			this.riSku.Name = "riSku";
			// 
			// colPack
			// 
			this.colPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colPack.AppearanceHeader.Options.UseFont = true;
			this.colPack.AppearanceHeader.Options.UseTextOptions = true;
			this.colPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colPack.Caption = "Pack";
			this.colPack.ColumnEdit = this.riPack;
			this.colPack.DisplayFormat.FormatString = "n0";
			this.colPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPack.FieldName = "PackageSize";
			this.colPack.Name = "colPack";
			this.colPack.OptionsFilter.AllowFilter = false;
			this.colPack.Visible = true;
			this.colPack.VisibleIndex = 3;
			this.colPack.Width = 44;
			// 
			// riPack
			// 
			this.riPack.AutoHeight = false;
			this.riPack.DisplayFormat.FormatString = "n0";
			this.riPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riPack.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
			this.riPack.Mask.EditMask = "[1-9]\\d{0,3}";
			this.riPack.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riPack.Mask.ShowPlaceHolders = false;
			this.riPack.Name = "riPack";
			// 
			// colCaseCost
			// 
			this.colCaseCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colCaseCost.AppearanceHeader.Options.UseFont = true;
			this.colCaseCost.AppearanceHeader.Options.UseTextOptions = true;
			this.colCaseCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colCaseCost.Caption = "Case Cost";
			this.colCaseCost.ColumnEdit = this.riCaseCost;
			this.colCaseCost.DisplayFormat.FormatString = "#0.00##";
			this.colCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCaseCost.FieldName = "ProductCost";
			this.colCaseCost.Name = "colCaseCost";
			this.colCaseCost.OptionsFilter.AllowFilter = false;
			this.colCaseCost.Visible = true;
			this.colCaseCost.VisibleIndex = 4;
			this.colCaseCost.Width = 50;
			// 
			// riCaseCost
			// 
			this.riCaseCost.AutoHeight = false;
			this.riCaseCost.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
			this.riCaseCost.Mask.EditMask = "\\d{0,5}(\\.\\d{0,4})?";
			this.riCaseCost.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riCaseCost.Mask.SaveLiteral = false;
			this.riCaseCost.Mask.ShowPlaceHolders = false;
			this.riCaseCost.Name = "riCaseCost";
			// 
			// colUnitCost
			// 
			this.colUnitCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colUnitCost.AppearanceHeader.Options.UseFont = true;
			this.colUnitCost.AppearanceHeader.Options.UseTextOptions = true;
			this.colUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colUnitCost.Caption = "Unit Cost";
			this.colUnitCost.DisplayFormat.FormatString = "#0.00##";
			this.colUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colUnitCost.FieldName = "UnitCost";
			this.colUnitCost.Name = "colUnitCost";
			this.colUnitCost.OptionsColumn.AllowEdit = false;
			this.colUnitCost.OptionsFilter.AllowFilter = false;
			this.colUnitCost.Visible = true;
			this.colUnitCost.VisibleIndex = 5;
			this.colUnitCost.Width = 42;
			// 
			// colSplitCharge
			// 
			this.colSplitCharge.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colSplitCharge.AppearanceHeader.Options.UseFont = true;
			this.colSplitCharge.AppearanceHeader.Options.UseTextOptions = true;
			this.colSplitCharge.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSplitCharge.Caption = "Split Charge";
			this.colSplitCharge.ColumnEdit = this.colSplitChargeLookupEdit;
			this.colSplitCharge.FieldName = "MarkupId";
			this.colSplitCharge.Name = "colSplitCharge";
			this.colSplitCharge.OptionsFilter.AllowFilter = false;
			this.colSplitCharge.Visible = true;
			this.colSplitCharge.VisibleIndex = 10;
			this.colSplitCharge.Width = 58;
			// 
			// colSplitChargeLookupEdit
			// 
			this.colSplitChargeLookupEdit.AutoHeight = false;
			this.colSplitChargeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colSplitChargeLookupEdit.DisplayMember = "MarkupAmountAndDescription";
			this.colSplitChargeLookupEdit.Name = "colSplitChargeLookupEdit";
			this.colSplitChargeLookupEdit.NullText = "";
			this.colSplitChargeLookupEdit.ValueMember = "MarkupId";
			// 
			// colContainerUpc
			// 
			this.colContainerUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colContainerUpc.AppearanceHeader.Options.UseFont = true;
			this.colContainerUpc.AppearanceHeader.Options.UseTextOptions = true;
			this.colContainerUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colContainerUpc.Caption = "Container Upc";
			this.colContainerUpc.ColumnEdit = this.riContainerUpcButtonEdit;
			this.colContainerUpc.FieldName = "ContainerUpc";
			this.colContainerUpc.Name = "colContainerUpc";
			this.colContainerUpc.OptionsFilter.AllowFilter = false;
			this.colContainerUpc.Visible = true;
			this.colContainerUpc.VisibleIndex = 11;
			this.colContainerUpc.Width = 96;
			// 
			// riContainerUpcButtonEdit
			// 
			this.riContainerUpcButtonEdit.AutoHeight = false;
			this.riContainerUpcButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.riContainerUpcButtonEdit.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.riContainerUpcButtonEdit.Mask.EditMask = "\\d{1,13}";
			this.riContainerUpcButtonEdit.Mask.IgnoreMaskBlank = false;
			this.riContainerUpcButtonEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riContainerUpcButtonEdit.Mask.ShowPlaceHolders = false;
			this.riContainerUpcButtonEdit.Name = "riContainerUpcButtonEdit";
			this.riContainerUpcButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.riContainerUpcButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riContainerUpcButtonEdit_ButtonClick);
			// 
			// colSmi
			// 
			this.colSmi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colSmi.AppearanceHeader.Options.UseFont = true;
			this.colSmi.AppearanceHeader.Options.UseTextOptions = true;
			this.colSmi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colSmi.Caption = "Reclaim";
			this.colSmi.FieldName = "SMI";
			this.colSmi.Name = "colSmi";
			this.colSmi.OptionsColumn.AllowEdit = false;
			this.colSmi.OptionsFilter.AllowFilter = false;
			this.colSmi.Visible = true;
			this.colSmi.VisibleIndex = 12;
			this.colSmi.Width = 43;
			// 
			// colShipType
			// 
			this.colShipType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colShipType.AppearanceHeader.Options.UseFont = true;
			this.colShipType.AppearanceHeader.Options.UseTextOptions = true;
			this.colShipType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colShipType.Caption = "Ship Type";
			this.colShipType.FieldName = "LongName";
			this.colShipType.Name = "colShipType";
			this.colShipType.OptionsColumn.AllowEdit = false;
			this.colShipType.OptionsFilter.AllowFilter = false;
			this.colShipType.Visible = true;
			this.colShipType.VisibleIndex = 13;
			this.colShipType.Width = 52;
			// 
			// colAuthToOrder
			// 
			this.colAuthToOrder.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colAuthToOrder.AppearanceHeader.Options.UseFont = true;
			this.colAuthToOrder.AppearanceHeader.Options.UseTextOptions = true;
			this.colAuthToOrder.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colAuthToOrder.Caption = "ATO";
			this.colAuthToOrder.ColumnEdit = this.riDefaultBoolCheckEdit;
			this.colAuthToOrder.FieldName = "IsAuthorizedForOrdering";
			this.colAuthToOrder.Name = "colAuthToOrder";
			this.colAuthToOrder.OptionsFilter.AllowFilter = false;
			this.colAuthToOrder.Visible = true;
			this.colAuthToOrder.VisibleIndex = 6;
			this.colAuthToOrder.Width = 39;
			// 
			// riDefaultBoolCheckEdit
			// 
			this.riDefaultBoolCheckEdit.AutoHeight = false;
			this.riDefaultBoolCheckEdit.Caption = "Check";
			this.riDefaultBoolCheckEdit.Name = "riDefaultBoolCheckEdit";
			this.riDefaultBoolCheckEdit.EditValueChanged += new System.EventHandler(this.riDefaultBoolCheckEdit_EditValueChanged);
			// 
			// colAuthToReceive
			// 
			this.colAuthToReceive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colAuthToReceive.AppearanceHeader.Options.UseFont = true;
			this.colAuthToReceive.AppearanceHeader.Options.UseTextOptions = true;
			this.colAuthToReceive.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colAuthToReceive.Caption = "ATR";
			this.colAuthToReceive.FieldName = "IsAuthorizedForReceiving";
			this.colAuthToReceive.Name = "colAuthToReceive";
			this.colAuthToReceive.OptionsFilter.AllowFilter = false;
			this.colAuthToReceive.Visible = true;
			this.colAuthToReceive.VisibleIndex = 7;
			this.colAuthToReceive.Width = 37;
			// 
			// colMsrp
			// 
			this.colMsrp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colMsrp.AppearanceHeader.Options.UseFont = true;
			this.colMsrp.AppearanceHeader.Options.UseTextOptions = true;
			this.colMsrp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colMsrp.Caption = "Msrp";
			this.colMsrp.DisplayFormat.FormatString = "n2";
			this.colMsrp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMsrp.FieldName = "Msrp";
			this.colMsrp.Name = "colMsrp";
			this.colMsrp.OptionsColumn.AllowEdit = false;
			this.colMsrp.Visible = true;
			this.colMsrp.VisibleIndex = 8;
			this.colMsrp.Width = 54;
			// 
			// colMsrpQty
			// 
			this.colMsrpQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.colMsrpQty.AppearanceHeader.Options.UseFont = true;
			this.colMsrpQty.AppearanceHeader.Options.UseTextOptions = true;
			this.colMsrpQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colMsrpQty.Caption = "Msrp Qty";
			this.colMsrpQty.DisplayFormat.FormatString = "n0";
			this.colMsrpQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMsrpQty.FieldName = "PackMsrpQty";
			this.colMsrpQty.Name = "colMsrpQty";
			this.colMsrpQty.OptionsColumn.AllowEdit = false;
			this.colMsrpQty.Visible = true;
			this.colMsrpQty.VisibleIndex = 9;
			this.colMsrpQty.Width = 48;
			// 
			// vendorTabs
			// 
			this.vendorTabs.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.vendorTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
			this.vendorTabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			this.vendorTabs.Location = new System.Drawing.Point(0, 147);
			this.vendorTabs.Margin = new System.Windows.Forms.Padding(0);
			this.vendorTabs.Name = "vendorTabs";
			this.vendorTabs.PaintStyleName = "PropertyView";
			this.vendorTabs.SelectedTabPage = this.xtraTabPage1;
			this.vendorTabs.Size = new System.Drawing.Size(987, 135);
			this.vendorTabs.TabIndex = 22;
			this.vendorTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.skuXrefTab});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.vendorSplitContainerControl);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(866, 133);
			this.xtraTabPage1.Text = "Allow/Cost Batches";
			// 
			// vendorSplitContainerControl
			// 
			this.vendorSplitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vendorSplitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.vendorSplitContainerControl.Location = new System.Drawing.Point(0, 0);
			this.vendorSplitContainerControl.Margin = new System.Windows.Forms.Padding(0);
			this.vendorSplitContainerControl.Name = "vendorSplitContainerControl";
			// 
			// vendorSplitContainerControl.Panel1
			// 
			this.vendorSplitContainerControl.Panel1.Controls.Add(this.allowGrid);
			this.vendorSplitContainerControl.Panel1.ShowCaption = true;
			this.vendorSplitContainerControl.Panel1.Text = "Allowances";
			// 
			// vendorSplitContainerControl.Panel2
			// 
			this.vendorSplitContainerControl.Panel2.Controls.Add(this.costChangeGrid);
			this.vendorSplitContainerControl.Panel2.ShowCaption = true;
			this.vendorSplitContainerControl.Panel2.Text = "Cost Changes";
			this.vendorSplitContainerControl.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.vendorSplitContainerControl.Size = new System.Drawing.Size(866, 133);
			this.vendorSplitContainerControl.SplitterPosition = 497;
			this.vendorSplitContainerControl.TabIndex = 17;
			this.vendorSplitContainerControl.Text = "splitContainerControl1";
			// 
			// allowGrid
			// 
			this.allowGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.allowGrid.Location = new System.Drawing.Point(0, 0);
			this.allowGrid.MainView = this.allowGridView;
			this.allowGrid.Name = "allowGrid";
			this.allowGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAbhBatchId});
			this.allowGrid.Size = new System.Drawing.Size(497, 133);
			this.allowGrid.TabIndex = 0;
			this.allowGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.allowGridView});
			// 
			// allowGridView
			// 
			this.allowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAllowBatchId,
            this.colAllowDescr,
            this.colAllowStartDate,
            this.colAllowEndDate,
            this.colAllowAmount});
			this.allowGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.allowGridView.GridControl = this.allowGrid;
			this.allowGridView.Name = "allowGridView";
			this.allowGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.allowGridView.OptionsView.ShowGroupPanel = false;
			this.allowGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAllowBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// colAllowBatchId
			// 
			this.colAllowBatchId.Caption = "BatchId";
			this.colAllowBatchId.ColumnEdit = this.riAbhBatchId;
			this.colAllowBatchId.FieldName = "BatchId";
			this.colAllowBatchId.Name = "colAllowBatchId";
			this.colAllowBatchId.Visible = true;
			this.colAllowBatchId.VisibleIndex = 0;
			this.colAllowBatchId.Width = 72;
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
			this.colAllowDescr.VisibleIndex = 1;
			this.colAllowDescr.Width = 130;
			// 
			// colAllowStartDate
			// 
			this.colAllowStartDate.Caption = "Start Date";
			this.colAllowStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.colAllowStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colAllowStartDate.FieldName = "AllowanceStartDate";
			this.colAllowStartDate.Name = "colAllowStartDate";
			this.colAllowStartDate.OptionsColumn.AllowEdit = false;
			this.colAllowStartDate.Visible = true;
			this.colAllowStartDate.VisibleIndex = 2;
			this.colAllowStartDate.Width = 106;
			// 
			// colAllowEndDate
			// 
			this.colAllowEndDate.Caption = "End Date";
			this.colAllowEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.colAllowEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colAllowEndDate.FieldName = "AllowanceEndDate";
			this.colAllowEndDate.Name = "colAllowEndDate";
			this.colAllowEndDate.OptionsColumn.AllowEdit = false;
			this.colAllowEndDate.Visible = true;
			this.colAllowEndDate.VisibleIndex = 3;
			this.colAllowEndDate.Width = 108;
			// 
			// colAllowAmount
			// 
			this.colAllowAmount.Caption = "Amount";
			this.colAllowAmount.DisplayFormat.FormatString = "#0.00##";
			this.colAllowAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAllowAmount.FieldName = "AllowanceAmount";
			this.colAllowAmount.Name = "colAllowAmount";
			this.colAllowAmount.OptionsColumn.AllowEdit = false;
			this.colAllowAmount.Visible = true;
			this.colAllowAmount.VisibleIndex = 4;
			this.colAllowAmount.Width = 69;
			// 
			// costChangeGrid
			// 
			this.costChangeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.costChangeGrid.Location = new System.Drawing.Point(0, 0);
			this.costChangeGrid.MainView = this.costChangeGridView;
			this.costChangeGrid.Name = "costChangeGrid";
			this.costChangeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCbhBatchId});
			this.costChangeGrid.Size = new System.Drawing.Size(359, 133);
			this.costChangeGrid.TabIndex = 1;
			this.costChangeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costChangeGridView});
			// 
			// costChangeGridView
			// 
			this.costChangeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCostBatchId,
            this.colCostBatchDescr,
            this.colCostBatchStartDate,
            this.colCostBatchSku,
            this.colCostBatchPack,
            this.colCostBatchCost});
			this.costChangeGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.costChangeGridView.GridControl = this.costChangeGrid;
			this.costChangeGridView.Name = "costChangeGridView";
			this.costChangeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.costChangeGridView.OptionsView.ShowGroupPanel = false;
			this.costChangeGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCostBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// colCostBatchId
			// 
			this.colCostBatchId.Caption = "BatchId";
			this.colCostBatchId.ColumnEdit = this.riCbhBatchId;
			this.colCostBatchId.FieldName = "BatchId";
			this.colCostBatchId.Name = "colCostBatchId";
			this.colCostBatchId.Visible = true;
			this.colCostBatchId.VisibleIndex = 0;
			this.colCostBatchId.Width = 68;
			// 
			// riCbhBatchId
			// 
			this.riCbhBatchId.AutoHeight = false;
			this.riCbhBatchId.Name = "riCbhBatchId";
			this.riCbhBatchId.SingleClick = true;
			this.riCbhBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riCbhBatchId_OpenLink);
			// 
			// colCostBatchDescr
			// 
			this.colCostBatchDescr.Caption = "Descr";
			this.colCostBatchDescr.FieldName = "Description";
			this.colCostBatchDescr.Name = "colCostBatchDescr";
			this.colCostBatchDescr.OptionsColumn.AllowEdit = false;
			this.colCostBatchDescr.Visible = true;
			this.colCostBatchDescr.VisibleIndex = 1;
			this.colCostBatchDescr.Width = 112;
			// 
			// colCostBatchStartDate
			// 
			this.colCostBatchStartDate.Caption = "Start Date";
			this.colCostBatchStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.colCostBatchStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCostBatchStartDate.FieldName = "StartDate";
			this.colCostBatchStartDate.Name = "colCostBatchStartDate";
			this.colCostBatchStartDate.OptionsColumn.AllowEdit = false;
			this.colCostBatchStartDate.Visible = true;
			this.colCostBatchStartDate.VisibleIndex = 2;
			this.colCostBatchStartDate.Width = 62;
			// 
			// colCostBatchSku
			// 
			this.colCostBatchSku.Caption = "SKU";
			this.colCostBatchSku.DisplayFormat.FormatString = "n2";
			this.colCostBatchSku.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCostBatchSku.FieldName = "SKU";
			this.colCostBatchSku.Name = "colCostBatchSku";
			this.colCostBatchSku.OptionsColumn.AllowEdit = false;
			this.colCostBatchSku.Visible = true;
			this.colCostBatchSku.VisibleIndex = 3;
			this.colCostBatchSku.Width = 63;
			// 
			// colCostBatchPack
			// 
			this.colCostBatchPack.Caption = "Pack";
			this.colCostBatchPack.DisplayFormat.FormatString = "n0";
			this.colCostBatchPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCostBatchPack.FieldName = "PackSize";
			this.colCostBatchPack.Name = "colCostBatchPack";
			this.colCostBatchPack.OptionsColumn.AllowEdit = false;
			this.colCostBatchPack.Visible = true;
			this.colCostBatchPack.VisibleIndex = 5;
			this.colCostBatchPack.Width = 45;
			// 
			// colCostBatchCost
			// 
			this.colCostBatchCost.Caption = "Cost";
			this.colCostBatchCost.DisplayFormat.FormatString = "#0.00##";
			this.colCostBatchCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCostBatchCost.FieldName = "Cost";
			this.colCostBatchCost.Name = "colCostBatchCost";
			this.colCostBatchCost.OptionsColumn.AllowEdit = false;
			this.colCostBatchCost.Visible = true;
			this.colCostBatchCost.VisibleIndex = 4;
			this.colCostBatchCost.Width = 42;
			// 
			// skuXrefTab
			// 
			this.skuXrefTab.Controls.Add(this.skuXrefGrid);
			this.skuXrefTab.Name = "skuXrefTab";
			this.skuXrefTab.Size = new System.Drawing.Size(866, 133);
			this.skuXrefTab.Text = "SKU Xrefs";
			// 
			// skuXrefGrid
			// 
			this.skuXrefGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skuXrefGrid.Location = new System.Drawing.Point(0, 0);
			this.skuXrefGrid.MainView = this.skuXrefGridView;
			this.skuXrefGrid.Name = "skuXrefGrid";
			this.skuXrefGrid.Size = new System.Drawing.Size(866, 133);
			this.skuXrefGrid.TabIndex = 1;
			this.skuXrefGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.skuXrefGridView});
			// 
			// skuXrefGridView
			// 
			this.skuXrefGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.skuXrefGridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.skuXrefGridView.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.DetailTip.Options.UseFont = true;
			this.skuXrefGridView.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.Empty.Options.UseFont = true;
			this.skuXrefGridView.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.EvenRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.skuXrefGridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.FilterPanel.Options.UseFont = true;
			this.skuXrefGridView.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.FixedLine.Options.UseFont = true;
			this.skuXrefGridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.FocusedCell.Options.UseFont = true;
			this.skuXrefGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.FocusedRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.FooterPanel.Options.UseFont = true;
			this.skuXrefGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.GroupButton.Options.UseFont = true;
			this.skuXrefGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.GroupFooter.Options.UseFont = true;
			this.skuXrefGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.GroupPanel.Options.UseFont = true;
			this.skuXrefGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.GroupRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.skuXrefGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.HorzLine.Options.UseFont = true;
			this.skuXrefGridView.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.OddRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.Preview.Options.UseFont = true;
			this.skuXrefGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.Row.Options.UseFont = true;
			this.skuXrefGridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.RowSeparator.Options.UseFont = true;
			this.skuXrefGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.SelectedRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.TopNewRow.Options.UseFont = true;
			this.skuXrefGridView.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.skuXrefGridView.Appearance.VertLine.Options.UseFont = true;
			this.skuXrefGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gcXrefSkuUpc,
            this.gridColumn4,
            this.skuXrefBrandName,
            this.skuXrefBrandItemDescription,
            this.skuXrefUpcOnFile,
            this.skuXrefSupplierId,
            this.gridColumn7,
            this.gridColumn3,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
			styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
			styleFormatCondition2.Appearance.Options.UseFont = true;
			styleFormatCondition2.Appearance.Options.UseForeColor = true;
			styleFormatCondition2.ApplyToRow = true;
			styleFormatCondition2.Column = this.gridColumn3;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition2.Value1 = "Y";
			this.skuXrefGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
			this.skuXrefGridView.GridControl = this.skuXrefGrid;
			this.skuXrefGridView.Name = "skuXrefGridView";
			this.skuXrefGridView.OptionsBehavior.Editable = false;
			this.skuXrefGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.skuXrefGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.skuXrefGridView.OptionsView.ColumnAutoWidth = false;
			this.skuXrefGridView.OptionsView.ShowGroupPanel = false;
			this.skuXrefGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcXrefSkuUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "SKU";
			this.gridColumn6.FieldName = "SupplierSKU";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 2;
			this.gridColumn6.Width = 50;
			// 
			// gcXrefSkuUpc
			// 
			this.gcXrefSkuUpc.Caption = "UPC";
			this.gcXrefSkuUpc.FieldName = "UPC";
			this.gcXrefSkuUpc.Name = "gcXrefSkuUpc";
			this.gcXrefSkuUpc.Visible = true;
			this.gcXrefSkuUpc.VisibleIndex = 3;
			this.gcXrefSkuUpc.Width = 95;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Orderable Description";
			this.gridColumn4.FieldName = "OrdDescription";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 5;
			this.gridColumn4.Width = 173;
			// 
			// skuXrefBrandName
			// 
			this.skuXrefBrandName.Caption = "Brand";
			this.skuXrefBrandName.FieldName = "BrandName";
			this.skuXrefBrandName.Name = "skuXrefBrandName";
			this.skuXrefBrandName.Visible = true;
			this.skuXrefBrandName.VisibleIndex = 6;
			// 
			// skuXrefBrandItemDescription
			// 
			this.skuXrefBrandItemDescription.Caption = "Item Description";
			this.skuXrefBrandItemDescription.FieldName = "BrandItemDescription";
			this.skuXrefBrandItemDescription.Name = "skuXrefBrandItemDescription";
			this.skuXrefBrandItemDescription.Visible = true;
			this.skuXrefBrandItemDescription.VisibleIndex = 7;
			// 
			// skuXrefUpcOnFile
			// 
			this.skuXrefUpcOnFile.Caption = "On File";
			this.skuXrefUpcOnFile.FieldName = "OnFile";
			this.skuXrefUpcOnFile.Name = "skuXrefUpcOnFile";
			this.skuXrefUpcOnFile.Visible = true;
			this.skuXrefUpcOnFile.VisibleIndex = 4;
			this.skuXrefUpcOnFile.Width = 55;
			// 
			// skuXrefSupplierId
			// 
			this.skuXrefSupplierId.Caption = "SuppId";
			this.skuXrefSupplierId.FieldName = "SupplierId";
			this.skuXrefSupplierId.Name = "skuXrefSupplierId";
			this.skuXrefSupplierId.Visible = true;
			this.skuXrefSupplierId.VisibleIndex = 1;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Facility";
			this.gridColumn7.FieldName = "FAC";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 8;
			this.gridColumn7.Width = 52;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Pack";
			this.gridColumn8.FieldName = "PackageSize";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 9;
			this.gridColumn8.Width = 34;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Case Weight";
			this.gridColumn9.FieldName = "CaseWeight";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 11;
			this.gridColumn9.Width = 78;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Cost";
			this.gridColumn10.FieldName = "ProductCost";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 10;
			this.gridColumn10.Width = 42;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Status";
			this.gridColumn11.FieldName = "ProductStatus";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 12;
			this.gridColumn11.Width = 53;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "ShipType";
			this.gridColumn12.FieldName = "ShipType";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 13;
			this.gridColumn12.Width = 61;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "Ship Type Descr";
			this.gridColumn13.FieldName = "LongName";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 14;
			this.gridColumn13.Width = 91;
			// 
			// removeVendorButton
			// 
			this.removeVendorButton.Location = new System.Drawing.Point(3, 32);
			this.removeVendorButton.Name = "removeVendorButton";
			this.removeVendorButton.Size = new System.Drawing.Size(69, 23);
			this.removeVendorButton.TabIndex = 20;
			this.removeVendorButton.Text = "Unassign";
			this.removeVendorButton.Click += new System.EventHandler(this.removeVendorButton_Click);
			// 
			// addVendorButton
			// 
			this.addVendorButton.Location = new System.Drawing.Point(3, 3);
			this.addVendorButton.Name = "addVendorButton";
			this.addVendorButton.Size = new System.Drawing.Size(69, 23);
			this.addVendorButton.TabIndex = 19;
			this.addVendorButton.Text = "Assign";
			this.addVendorButton.Click += new System.EventHandler(this.addVendorButton_Click);
			// 
			// xrefTab
			// 
			this.xrefTab.Controls.Add(this.xrefUpcGrid);
			this.xrefTab.Name = "xrefTab";
			this.xrefTab.Size = new System.Drawing.Size(987, 282);
			this.xrefTab.Text = "Xref";
			// 
			// xrefUpcGrid
			// 
			this.xrefUpcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xrefUpcGrid.Location = new System.Drawing.Point(0, 0);
			this.xrefUpcGrid.MainView = this.xrefUpcGridView;
			this.xrefUpcGrid.Name = "xrefUpcGrid";
			this.xrefUpcGrid.Size = new System.Drawing.Size(987, 282);
			this.xrefUpcGrid.TabIndex = 1;
			this.xrefUpcGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xrefUpcGridView});
			// 
			// xrefUpcGridView
			// 
			this.xrefUpcGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.xrefUpcGridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.xrefUpcGridView.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.DetailTip.Options.UseFont = true;
			this.xrefUpcGridView.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.Empty.Options.UseFont = true;
			this.xrefUpcGridView.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.EvenRow.Options.UseFont = true;
			this.xrefUpcGridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.xrefUpcGridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrefUpcGridView.Appearance.FilterPanel.Options.UseFont = true;
		}

		#endregion

		#endregion
	}
}
