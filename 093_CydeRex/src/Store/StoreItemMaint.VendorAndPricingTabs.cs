namespace CydeRex.Store
{
    partial class StoreItemMaint
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(StoreItemMaint));
            global::DevExpress.XtraGrid.StyleFormatCondition styleFormatRule4 = new global::DevExpress.XtraGrid.StyleFormatCondition();
            this.colCaseCost.ColumnEdit = this.riCaseCost;
            this.colCaseCost.DisplayFormat.FormatString = "#0.00##";
            this.colCaseCost.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colCaseCost.FieldName = "ProductCost";
            this.colCaseCost.Name = "colCaseCost";
            this.colCaseCost.Visible = true;
            this.colCaseCost.VisibleIndex = 4;
            this.colCaseCost.Width = 81;
            // 
            // riCaseCost
            // 
            this.riCaseCost.AutoHeight = false;
            this.riCaseCost.Mask.AutoComplete = global::DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riCaseCost.Mask.EditMask = "\\d{0,5}(\\.\\d{0,4})?";
            this.riCaseCost.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riCaseCost.Mask.SaveLiteral = false;
            this.riCaseCost.Mask.ShowPlaceHolders = false;
            this.riCaseCost.Name = "riCaseCost";
            //
            // colUnitCost
            //
            this.colUnitCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colUnitCost.AppearanceHeader.Options.UseFont = true;
            this.colUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitCost.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colUnitCost.Caption = "Unit Cost";
            this.colUnitCost.DisplayFormat.FormatString = "#0.00##";
            this.colUnitCost.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colUnitCost.FieldName = "UnitCost";
            this.colUnitCost.Name = "colUnitCost";
            this.colUnitCost.OptionsColumn.AllowEdit = false;
            this.colUnitCost.Visible = true;
            this.colUnitCost.VisibleIndex = 5;
            //
            // colSplitCharge            
            //
            this.colSplitCharge.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSplitCharge.AppearanceHeader.Options.UseFont = true;
            this.colSplitCharge.AppearanceHeader.Options.UseTextOptions = true;
            this.colSplitCharge.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colSplitCharge.Caption = "Split Charge";
            this.colSplitCharge.ColumnEdit = this.colSplitChargeLookupEdit;
            this.colSplitCharge.FieldName = "MarkupId";
            this.colSplitCharge.Name = "colSplitCharge";
            this.colSplitCharge.Visible = true;
            this.colSplitCharge.VisibleIndex = 10;
            this.colSplitCharge.Width = 86;
            //
            //colSplitChargeLookupEdit
            //
            this.colSplitChargeLookupEdit.AutoHeight = false;
            this.colSplitChargeLookupEdit.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.colContainerUpc.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colContainerUpc.Caption = "Container Upc";
            this.colContainerUpc.ColumnEdit = this.riContainerUpcButtonEdit;
            this.colContainerUpc.FieldName = "ContainerUpc";
            this.colContainerUpc.Name = "colContainerUpc";
            this.colContainerUpc.Visible = true;
            this.colContainerUpc.VisibleIndex = 11;
            this.colContainerUpc.Width = 96;
            //
            // riContainerUpcButtonEdit
            //
            this.riContainerUpcButtonEdit.AutoHeight = false;
            this.riContainerUpcButtonEdit.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.riContainerUpcButtonEdit.Name = "riContainerUpcButtonEdit";
            this.riContainerUpcButtonEdit.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.riContainerUpcButtonEdit.ButtonClick += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riContainerUpcButtonEdit_ButtonClick);
            // 
            // colSmi
            // 
            this.colSmi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSmi.AppearanceHeader.Options.UseFont = true;
            this.colSmi.AppearanceHeader.Options.UseTextOptions = true;
            this.colSmi.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colSmi.Caption = "Reclaim";
            this.colSmi.FieldName = "SMI";
            this.colSmi.Name = "colSmi";
            this.colSmi.OptionsColumn.AllowEdit = false;
            this.colSmi.Visible = true;
            this.colSmi.VisibleIndex = 12;
            this.colSmi.Width = 43;
            //
            // colShipType
            //
            this.colShipType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colShipType.AppearanceHeader.Options.UseFont = true;
            this.colShipType.AppearanceHeader.Options.UseTextOptions = true;
            this.colShipType.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colShipType.Caption = "Ship Type";
            this.colShipType.FieldName = "LongName";
            this.colShipType.Name = "colShipType";
            this.colShipType.OptionsColumn.AllowEdit = false;
            this.colShipType.Visible = true;
            this.colShipType.VisibleIndex = 13;
            this.colShipType.Width = 84;
            //
            // colAuthToOrder
            //
            this.colAuthToOrder.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colAuthToOrder.AppearanceHeader.Options.UseFont = true;
            this.colAuthToOrder.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuthToOrder.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colAuthToOrder.Caption = "ATO";
            this.colAuthToOrder.ColumnEdit = this.riDefaultBoolCheckEdit;
            this.colAuthToOrder.FieldName = "IsAuthorizedForOrdering";
            this.colAuthToOrder.Name = "colAuthToOrder";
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
            this.colAuthToReceive.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colAuthToReceive.Caption = "ATR";
            this.colAuthToReceive.FieldName = "IsAuthorizedForReceiving";
            this.colAuthToReceive.Name = "colAuthToReceive";
            this.colAuthToReceive.Visible = true;
            this.colAuthToReceive.VisibleIndex = 7;
            this.colAuthToReceive.Width = 37;
            //
            // colMsrp
            //
            this.colMsrp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colMsrp.AppearanceHeader.Options.UseFont = true;
            this.colMsrp.AppearanceHeader.Options.UseTextOptions = true;
            this.colMsrp.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colMsrp.Caption = "Msrp";
            this.colMsrp.DisplayFormat.FormatString = "n2";
            this.colMsrp.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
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
            this.colMsrpQty.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.colMsrpQty.Caption = "Msrp Qty";
            this.colMsrpQty.DisplayFormat.FormatString = "n0";
            this.colMsrpQty.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colMsrpQty.FieldName = "PackMsrpQty";
            this.colMsrpQty.Name = "colMsrpQty";
            this.colMsrpQty.OptionsColumn.AllowEdit = false;
            this.colMsrpQty.Visible = true;
            this.colMsrpQty.VisibleIndex = 9;
            this.colMsrpQty.Width = 48;
            // 
            // riPrimarySupplierName
            // 
            this.riPrimarySupplierName.AutoHeight = false;
            this.riPrimarySupplierName.ContextImageOptions.SvgImage = ((global::DevExpress.Utils.Svg.SvgImage)(resources.GetObject("riPrimarySupplierName.ContextImageOptions.SvgImage")));
            this.riPrimarySupplierName.ContextImageOptions.SvgImageSize = new global::System.Drawing.Size(12, 12);
            this.riPrimarySupplierName.Name = "riPrimarySupplierName";
            //
            // vendorTabs
            // 
            this.vendorTabs.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.vendorTabs.HeaderLocation = global::DevExpress.XtraTab.TabHeaderLocation.Top;
            this.vendorTabs.HeaderOrientation = global::DevExpress.XtraTab.TabOrientation.Horizontal;
            this.vendorTabs.Location = new System.Drawing.Point(-1, 87);
            this.vendorTabs.Margin = new global::System.Windows.Forms.Padding(0);
            this.vendorTabs.Name = "vendorTabs";
            this.vendorTabs.PaintStyleName = "PropertyView";
            this.vendorTabs.SelectedTabPage = this.xtraTabPage1;
            this.vendorTabs.Size = new System.Drawing.Size(1068, 105);
            this.vendorTabs.TabIndex = 22;
            this.vendorTabs.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.skuXrefTab});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.vendorSplitContainerControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(947, 103);
            this.xtraTabPage1.Text = "Allow/Cost Batches";
            // 
            // vendorSplitContainerControl
            // 
            this.vendorSplitContainerControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.vendorSplitContainerControl.FixedPanel = global::DevExpress.XtraEditors.SplitFixedPanel.None;
            this.vendorSplitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.vendorSplitContainerControl.Margin = new global::System.Windows.Forms.Padding(0);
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
            this.vendorSplitContainerControl.ShowSplitGlyph = global::DevExpress.Utils.DefaultBoolean.True;
            this.vendorSplitContainerControl.Size = new System.Drawing.Size(947, 103);
            this.vendorSplitContainerControl.SplitterPosition = 538;
            this.vendorSplitContainerControl.TabIndex = 17;
            this.vendorSplitContainerControl.Text = "splitContainerControl1";
            // 
            // allowGrid
            // 
            this.allowGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.allowGrid.Location = new System.Drawing.Point(0, 0);
            this.allowGrid.MainView = this.allowGridView;
            this.allowGrid.Name = "allowGrid";
            this.allowGrid.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAbhBatchId});
            this.allowGrid.Size = new System.Drawing.Size(538, 103);
            this.allowGrid.TabIndex = 0;
            this.allowGrid.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.allowGridView});
            // 
            // allowGridView
            // 
            this.allowGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.allowGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.allowGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.allowGridView.Appearance.HeaderPanel.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.allowGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAllowBatchId,
            this.colAllowDescr,
            this.colAllowStartDate,
            this.colAllowEndDate,
            this.colAllowAmount});
            this.allowGridView.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.allowGridView.GridControl = this.allowGrid;
            this.allowGridView.Name = "allowGridView";
            this.allowGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.allowGridView.OptionsView.ShowGroupPanel = false;
            this.allowGridView.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAllowBatchId, global::DevExpress.Data.ColumnSortOrder.Descending)});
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
            this.riAbhBatchId.OpenLink += new global::DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAbhBatchId_OpenLink);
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
            this.colAllowStartDate.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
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
            this.colAllowEndDate.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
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
            this.colAllowAmount.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.colAllowAmount.FieldName = "AllowanceAmount";
            this.colAllowAmount.Name = "colAllowAmount";
            this.colAllowAmount.OptionsColumn.AllowEdit = false;
            this.colAllowAmount.Visible = true;
            this.colAllowAmount.VisibleIndex = 4;
            this.colAllowAmount.Width = 69;
            // 
            // costChangeGrid
            // 
            this.costChangeGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.costChangeGrid.Location = new System.Drawing.Point(0, 0);
            this.costChangeGrid.MainView = this.costChangeGridView;
            this.costChangeGrid.Name = "costChangeGrid";
            this.costChangeGrid.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCbhBatchId});
            this.costChangeGrid.Size = new System.Drawing.Size(399, 103);
            this.costChangeGrid.TabIndex = 1;
            this.costChangeGrid.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costChangeGridView});
            // 
            // costChangeGridView
            // 
            this.costChangeGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.costChangeGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.costChangeGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.costChangeGridView.Appearance.HeaderPanel.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.costChangeGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCostBatchId,
            this.colCostBatchDescr,
            this.colCostBatchStartDate,
            this.colCostBatchSku,
            this.colCostBatchPack,
            this.colCostBatchCost});
            this.costChangeGridView.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.costChangeGridView.GridControl = this.costChangeGrid;
            this.costChangeGridView.Name = "costChangeGridView";
            this.costChangeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.costChangeGridView.OptionsView.ShowGroupPanel = false;
            this.costChangeGridView.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCostBatchId, global::DevExpress.Data.ColumnSortOrder.Descending)});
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
            this.riCbhBatchId.OpenLink += new global::DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riCbhBatchId_OpenLink);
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
            this.colCostBatchStartDate.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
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
            this.colCostBatchSku.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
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
            this.colCostBatchPack.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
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
            this.colCostBatchCost.DisplayFormat.FormatString = "n3";
            this.colCostBatchCost.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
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
            this.skuXrefTab.Size = new System.Drawing.Size(947, 103);
            this.skuXrefTab.Text = "SKU Xrefs";
            // 
            // skuXrefGrid
            // 
            this.skuXrefGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.skuXrefGrid.Location = new System.Drawing.Point(0, 0);
            this.skuXrefGrid.MainView = this.skuXrefGridView;
            this.skuXrefGrid.Name = "skuXrefGrid";
            this.skuXrefGrid.Size = new System.Drawing.Size(947, 103);
            this.skuXrefGrid.TabIndex = 1;
            this.skuXrefGrid.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.skuXrefGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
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
            styleFormatRule4.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            styleFormatRule4.Appearance.ForeColor = global::System.Drawing.Color.Red;
            styleFormatRule4.Appearance.Options.UseFont = true;
            styleFormatRule4.Appearance.Options.UseForeColor = true;
            styleFormatRule4.ApplyToRow = true;
            styleFormatRule4.Column = this.gridColumn3;
            styleFormatRule4.Condition = global::DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatRule4.Value1 = "Y";
            this.skuXrefGridView.FormatConditions.AddRange(new global::DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatRule4});
            this.skuXrefGridView.GridControl = this.skuXrefGrid;
            this.skuXrefGridView.Name = "skuXrefGridView";
            this.skuXrefGridView.OptionsBehavior.Editable = false;
            this.skuXrefGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.skuXrefGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.skuXrefGridView.OptionsView.ColumnAutoWidth = false;
            this.skuXrefGridView.OptionsView.ShowGroupPanel = false;
            this.skuXrefGridView.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, global::DevExpress.Data.ColumnSortOrder.Descending),
            new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcXrefSkuUpc, global::DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.removeVendorButton.Location = new System.Drawing.Point(5, 61);
            this.removeVendorButton.Name = "removeVendorButton";
            this.removeVendorButton.Size = new System.Drawing.Size(58, 23);
            this.removeVendorButton.TabIndex = 20;
            this.removeVendorButton.Text = "Unassign";
            this.removeVendorButton.Click += new System.EventHandler(this.removeVendorButton_Click);
            //
            // addVendorButton
            //
            this.addVendorButton.Location = new System.Drawing.Point(3, 3);
            this.addVendorButton.Name = "addVendorButton";
            this.addVendorButton.Size = new System.Drawing.Size(89, 23);
            this.addVendorButton.TabIndex = 19;
            this.addVendorButton.Text = "Assign";
            this.addVendorButton.Click += new System.EventHandler(this.addVendorButton_Click);
            //
            // pricingTab
            //
            this.pricingTab.Controls.Add(this.competPriceGrid);
            this.pricingTab.Name = "pricingTab";
            this.pricingTab.Size = new System.Drawing.Size(1070, 192);
            this.pricingTab.Text = "Pricing";
            // 
            // competPriceGrid
            // 
            this.competPriceGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.competPriceGrid.Location = new System.Drawing.Point(0, 0);
            this.competPriceGrid.MainView = this.competPriceGridView;
            this.competPriceGrid.MenuManager = this.barManager1;
            this.competPriceGrid.Name = "competPriceGrid";
            this.competPriceGrid.Size = new System.Drawing.Size(1070, 192);
            this.competPriceGrid.TabIndex = 0;
            this.competPriceGrid.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.competPriceGridView});
            // 
            // competPriceGridView
            // 
            this.competPriceGridView.Bands.AddRange(new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.competitorBand,
            this.regRetailBand,
            this.primSuppBand});
            this.competPriceGridView.ColumnPanelRowHeight = 30;
            this.competPriceGridView.Columns.AddRange(new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.compIdCol,
            this.compMultCol,
            this.compPriceCol,
            this.compUnitPriceCol,
            this.compUnitPriceDiffCol,
            this.compMarginCol,
            this.compDateCol,
            this.compRegMult,
            this.compRegPrice,
            this.compRegUnitPriceCol,
            this.compRegMargin,
            this.compSupplierId,
            this.compSupplierName,
            this.compCaseCost,
            this.compUnitCost});
            this.competPriceGridView.GridControl = this.competPriceGrid;
            this.competPriceGridView.Name = "competPriceGridView";
            this.competPriceGridView.OptionsView.ShowGroupPanel = false;
            // 
            // competitorBand
            // 
            this.competitorBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.competitorBand.AppearanceHeader.Options.UseFont = true;
            this.competitorBand.Caption = "Competitor";
            this.competitorBand.Columns.Add(this.compIdCol);
            this.competitorBand.Columns.Add(this.compDateCol);
            this.competitorBand.Columns.Add(this.compMultCol);
            this.competitorBand.Columns.Add(this.compPriceCol);
            this.competitorBand.Columns.Add(this.compUnitPriceCol);
            this.competitorBand.Columns.Add(this.compMarginCol);
            this.competitorBand.Columns.Add(this.compUnitPriceDiffCol);
            this.competitorBand.Name = "competitorBand";
            this.competitorBand.VisibleIndex = 0;
            this.competitorBand.Width = 378;
            // 
            // compIdCol
            // 
            this.compIdCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compIdCol.AppearanceHeader.Options.UseFont = true;
            this.compIdCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compIdCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compIdCol.Caption = "Comp. #";
            this.compIdCol.CustomizationCaption = "Competitor #";
            this.compIdCol.DisplayFormat.FormatString = "n0";
            this.compIdCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compIdCol.FieldName = "CompId";
            this.compIdCol.Name = "compIdCol";
            this.compIdCol.OptionsColumn.AllowEdit = false;
            this.compIdCol.Visible = true;
            this.compIdCol.Width = 57;
            // 
            // compDateCol
            // 
            this.compDateCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compDateCol.AppearanceHeader.Options.UseFont = true;
            this.compDateCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compDateCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compDateCol.Caption = "Date";
            this.compDateCol.CustomizationCaption = "Competitor Check Date";
            this.compDateCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.compDateCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.DateTime;
            this.compDateCol.FieldName = "CompDate";
            this.compDateCol.Name = "compDateCol";
            this.compDateCol.OptionsColumn.AllowEdit = false;
            this.compDateCol.Visible = true;
            this.compDateCol.Width = 69;
            // 
            // compMultCol
            // 
            this.compMultCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compMultCol.AppearanceHeader.Options.UseFont = true;
            this.compMultCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compMultCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compMultCol.Caption = "Multiple";
            this.compMultCol.CustomizationCaption = "Competitor Multiple";
            this.compMultCol.DisplayFormat.FormatString = "n0";
            this.compMultCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compMultCol.FieldName = "CompMult";
            this.compMultCol.Name = "compMultCol";
            this.compMultCol.OptionsColumn.AllowEdit = false;
            this.compMultCol.Visible = true;
            this.compMultCol.Width = 51;
            // 
            // compPriceCol
            // 
            this.compPriceCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compPriceCol.AppearanceHeader.Options.UseFont = true;
            this.compPriceCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compPriceCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compPriceCol.Caption = "Price";
            this.compPriceCol.CustomizationCaption = "Competitor Price";
            this.compPriceCol.DisplayFormat.FormatString = "n2";
            this.compPriceCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compPriceCol.FieldName = "CompPrice";
            this.compPriceCol.Name = "compPriceCol";
            this.compPriceCol.OptionsColumn.AllowEdit = false;
            this.compPriceCol.Visible = true;
            this.compPriceCol.Width = 49;
            // 
            // compUnitPriceCol
            // 
            this.compUnitPriceCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compUnitPriceCol.AppearanceHeader.Options.UseFont = true;
            this.compUnitPriceCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compUnitPriceCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compUnitPriceCol.Caption = "Unit Price";
            this.compUnitPriceCol.CustomizationCaption = "CompetitorUnitPrice";
            this.compUnitPriceCol.DisplayFormat.FormatString = "n2";
            this.compUnitPriceCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compUnitPriceCol.FieldName = "CompUnitPrice";
            this.compUnitPriceCol.Name = "compUnitPriceCol";
            this.compUnitPriceCol.OptionsColumn.AllowEdit = false;
            this.compUnitPriceCol.Visible = true;
            this.compUnitPriceCol.Width = 53;
            // 
            // compMarginCol
            // 
            this.compMarginCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compMarginCol.AppearanceHeader.Options.UseFont = true;
            this.compMarginCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compMarginCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compMarginCol.Caption = "Margin";
            this.compMarginCol.CustomizationCaption = "Competitor Margin";
            this.compMarginCol.DisplayFormat.FormatString = "n2";
            this.compMarginCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compMarginCol.FieldName = "CompetMargin";
            this.compMarginCol.Name = "compMarginCol";
            this.compMarginCol.OptionsColumn.AllowEdit = false;
            this.compMarginCol.Visible = true;
            this.compMarginCol.Width = 49;
            // 
            // compUnitPriceDiffCol
            // 
            this.compUnitPriceDiffCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compUnitPriceDiffCol.AppearanceHeader.Options.UseFont = true;
            this.compUnitPriceDiffCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compUnitPriceDiffCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compUnitPriceDiffCol.Caption = "Diff";
            this.compUnitPriceDiffCol.CustomizationCaption = "Competitor Unit Price Diff";
            this.compUnitPriceDiffCol.DisplayFormat.FormatString = "n2";
            this.compUnitPriceDiffCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compUnitPriceDiffCol.FieldName = "CompUnitPriceDiff";
            this.compUnitPriceDiffCol.Name = "compUnitPriceDiffCol";
            this.compUnitPriceDiffCol.OptionsColumn.AllowEdit = false;
            this.compUnitPriceDiffCol.Visible = true;
            this.compUnitPriceDiffCol.Width = 50;
            // 
            // regRetailBand
            // 
            this.regRetailBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.regRetailBand.AppearanceHeader.Options.UseFont = true;
            this.regRetailBand.Caption = "Regular Retail";
            this.regRetailBand.Columns.Add(this.compRegMult);
            this.regRetailBand.Columns.Add(this.compRegPrice);
            this.regRetailBand.Columns.Add(this.compRegUnitPriceCol);
            this.regRetailBand.Columns.Add(this.compRegMargin);
            this.regRetailBand.Name = "regRetailBand";
            this.regRetailBand.VisibleIndex = 1;
            this.regRetailBand.Width = 211;
            // 
            // compRegMult
            // 
            this.compRegMult.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compRegMult.AppearanceHeader.Options.UseFont = true;
            this.compRegMult.AppearanceHeader.Options.UseTextOptions = true;
            this.compRegMult.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compRegMult.Caption = "Multiple";
            this.compRegMult.CustomizationCaption = "Regular Multiple";
            this.compRegMult.DisplayFormat.FormatString = "n0";
            this.compRegMult.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compRegMult.FieldName = "RegMultiple";
            this.compRegMult.Name = "compRegMult";
            this.compRegMult.OptionsColumn.AllowEdit = false;
            this.compRegMult.Visible = true;
            this.compRegMult.Width = 60;
            // 
            // compRegPrice
            // 
            this.compRegPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compRegPrice.AppearanceHeader.Options.UseFont = true;
            this.compRegPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.compRegPrice.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compRegPrice.Caption = "Price";
            this.compRegPrice.CustomizationCaption = "Regular Price";
            this.compRegPrice.DisplayFormat.FormatString = "n2";
            this.compRegPrice.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compRegPrice.FieldName = "RegPrice";
            this.compRegPrice.Name = "compRegPrice";
            this.compRegPrice.OptionsColumn.AllowEdit = false;
            this.compRegPrice.Visible = true;
            this.compRegPrice.Width = 41;
            // 
            // compRegUnitPriceCol
            // 
            this.compRegUnitPriceCol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compRegUnitPriceCol.AppearanceHeader.Options.UseFont = true;
            this.compRegUnitPriceCol.AppearanceHeader.Options.UseTextOptions = true;
            this.compRegUnitPriceCol.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compRegUnitPriceCol.Caption = "Unit Price";
            this.compRegUnitPriceCol.CustomizationCaption = "Regular Unit Price";
            this.compRegUnitPriceCol.DisplayFormat.FormatString = "n2";
            this.compRegUnitPriceCol.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compRegUnitPriceCol.FieldName = "RegUnitPrice";
            this.compRegUnitPriceCol.Name = "compRegUnitPriceCol";
            this.compRegUnitPriceCol.OptionsColumn.AllowEdit = false;
            this.compRegUnitPriceCol.Visible = true;
            this.compRegUnitPriceCol.Width = 57;
            // 
            // compRegMargin
            // 
            this.compRegMargin.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compRegMargin.AppearanceHeader.Options.UseFont = true;
            this.compRegMargin.AppearanceHeader.Options.UseTextOptions = true;
            this.compRegMargin.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compRegMargin.Caption = "Margin";
            this.compRegMargin.CustomizationCaption = "Regular Margin";
            this.compRegMargin.DisplayFormat.FormatString = "n2";
            this.compRegMargin.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.compRegMargin.FieldName = "RegMargin";
            this.compRegMargin.Name = "compRegMargin";
            this.compRegMargin.OptionsColumn.AllowEdit = false;
            this.compRegMargin.Visible = true;
            this.compRegMargin.Width = 53;
            // 
            // primSuppBand
            // 
            this.primSuppBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.primSuppBand.AppearanceHeader.Options.UseFont = true;
            this.primSuppBand.Caption = "Primary Supplier";
            this.primSuppBand.Columns.Add(this.compSupplierId);
            this.primSuppBand.Columns.Add(this.compSupplierName);
            this.primSuppBand.Columns.Add(this.compCaseCost);
            this.primSuppBand.Columns.Add(this.compUnitCost);
            this.primSuppBand.Name = "primSuppBand";
            this.primSuppBand.VisibleIndex = 2;
            this.primSuppBand.Width = 392;
            // 
            // compSupplierId
            // 
            this.compSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compSupplierId.AppearanceHeader.Options.UseFont = true;
            this.compSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.compSupplierId.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compSupplierId.Caption = "Supplier Id";
            this.compSupplierId.CustomizationCaption = "Primary Supplier Id";
            this.compSupplierId.FieldName = "SupplierId";
            this.compSupplierId.Name = "compSupplierId";
            this.compSupplierId.OptionsColumn.AllowEdit = false;
            this.compSupplierId.Visible = true;
            this.compSupplierId.Width = 68;
            // 
            // compSupplierName
            // 
            this.compSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.compSupplierName.AppearanceHeader.Options.UseFont = true;
            this.compSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.compSupplierName.AppearanceHeader.TextOptions.WordWrap = global::DevExpress.Utils.WordWrap.Wrap;
            this.compSupplierName.Caption = "Supplier Name";
            this.compSupplierName.CustomizationCaption = "Primary Supplier Name";
            this.compSupplierName.FieldName = "PrimSupplier";
            this.compSupplierName.Name = "compSupplierName";
            this.compSupplierName.OptionsColumn.AllowEdit = false;
            this.compSupplierName.Visible = true;
            this.compSupplierName.Width = 141;
        }

        #endregion
    }
}
