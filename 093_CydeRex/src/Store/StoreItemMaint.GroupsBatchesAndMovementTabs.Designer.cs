#pragma warning disable CA1303

namespace CydeRex.Store
{
    public partial class StoreItemMaint : WELVANIX.UI.PluginModule
    {
        #region Component Designer generated code
        private void InitializeComponentPart8()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.groupGrid.Size = new System.Drawing.Size(1070, 168);
            this.groupGrid.TabIndex = 0;
            this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.groupGridView});
            this.groupGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.groupGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.groupGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.groupGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagGroup,
            this.colTagName,
            this.colTagId,
            this.colUseForPricing,
            this.colUseForAllowance,
            this.colUseForCostBatch,
            this.colIsActive,
            this.colItemCount});
            this.groupGridView.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.groupGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsActive;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            this.groupGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.groupGridView.GridControl = this.groupGrid;
            this.groupGridView.Name = "groupGridView";
            this.groupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.groupGridView.OptionsSelection.MultiSelect = true;
            this.groupGridView.OptionsView.ShowGroupPanel = false;
            this.colTagGroup.Caption = "Group Type";
            this.colTagGroup.FieldName = "TagGroup";
            this.colTagGroup.Name = "colTagGroup";
            this.colTagGroup.OptionsColumn.AllowEdit = false;
            this.colTagGroup.Visible = true;
            this.colTagGroup.VisibleIndex = 1;
            this.colTagGroup.Width = 135;
            this.colTagName.Caption = "Group Name";
            this.colTagName.FieldName = "TagName";
            this.colTagName.Name = "colTagName";
            this.colTagName.OptionsColumn.AllowEdit = false;
            this.colTagName.Visible = true;
            this.colTagName.VisibleIndex = 2;
            this.colTagName.Width = 387;
            this.colTagId.Caption = "Id";
            this.colTagId.ColumnEdit = this.riGroupId;
            this.colTagId.FieldName = "TagId";
            this.colTagId.Name = "colTagId";
            this.colTagId.OptionsColumn.FixedWidth = true;
            this.colTagId.Visible = true;
            this.colTagId.VisibleIndex = 0;
            this.colTagId.Width = 52;
            this.riGroupId.AutoHeight = false;
            this.riGroupId.Name = "riGroupId";
            this.riGroupId.SingleClick = true;
            this.riGroupId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riGroupId_OpenLink);
            this.colUseForPricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colUseForPricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUseForPricing.Caption = "Pricing";
            this.colUseForPricing.FieldName = "UseForPricing";
            this.colUseForPricing.Name = "colUseForPricing";
            this.colUseForPricing.OptionsColumn.AllowEdit = false;
            this.colUseForPricing.Visible = true;
            this.colUseForPricing.VisibleIndex = 4;
            this.colUseForPricing.Width = 100;
            this.colUseForAllowance.AppearanceHeader.Options.UseTextOptions = true;
            this.colUseForAllowance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUseForAllowance.Caption = "Allowance";
            this.colUseForAllowance.FieldName = "UseForAllowance";
            this.colUseForAllowance.Name = "colUseForAllowance";
            this.colUseForAllowance.OptionsColumn.AllowEdit = false;
            this.colUseForAllowance.Visible = true;
            this.colUseForAllowance.VisibleIndex = 5;
            this.colUseForAllowance.Width = 100;
            this.colUseForCostBatch.AppearanceHeader.Options.UseTextOptions = true;
            this.colUseForCostBatch.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUseForCostBatch.Caption = "Cost Batch";
            this.colUseForCostBatch.FieldName = "UseForCostBatch";
            this.colUseForCostBatch.Name = "colUseForCostBatch";
            this.colUseForCostBatch.OptionsColumn.AllowEdit = false;
            this.colUseForCostBatch.Visible = true;
            this.colUseForCostBatch.VisibleIndex = 6;
            this.colUseForCostBatch.Width = 100;
            this.colItemCount.Caption = "Item Count";
            this.colItemCount.DisplayFormat.FormatString = "n0";
            this.colItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCount.FieldName = "ItemCount";
            this.colItemCount.Name = "colItemCount";
            this.colItemCount.OptionsColumn.AllowEdit = false;
            this.colItemCount.Visible = true;
            this.colItemCount.VisibleIndex = 3;
            this.priceBatchTab.Controls.Add(this.otherBatchesGrid);
            this.priceBatchTab.Name = "priceBatchTab";
            this.priceBatchTab.Size = new System.Drawing.Size(1070, 192);
            this.priceBatchTab.Text = "Price Batches";
            this.otherBatchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherBatchesGrid.Location = new System.Drawing.Point(0, 0);
            this.otherBatchesGrid.MainView = this.otherBatchesGridView;
            this.otherBatchesGrid.Name = "otherBatchesGrid";
            this.otherBatchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colBatchIdRepositoryItemHyperLinkEdit});
            this.otherBatchesGrid.Size = new System.Drawing.Size(1070, 192);
            this.otherBatchesGrid.TabIndex = 3;
            this.otherBatchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.otherBatchesGridView});
            this.otherBatchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActive,
            this.colBatchId,
            this.colStartDate,
            this.colEndDate,
            this.colBatchDescr,
            this.colBatchPm,
            this.colBatchPrice,
            this.colBatchDq,
            this.colBatchDealPrice,
            this.colCoup,
            this.colCoupPrice,
            this.colCoupDq,
            this.colAdvertised,
            this.colHasStarted,
            this.colHasEnded});
            this.otherBatchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.otherBatchesGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.otherBatchesGridView.GridControl = this.otherBatchesGrid;
            this.otherBatchesGridView.Name = "otherBatchesGridView";
            this.otherBatchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.otherBatchesGridView.OptionsView.ShowGroupPanel = false;
            this.otherBatchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEndDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.colActive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colActive.AppearanceHeader.Options.UseFont = true;
            this.colActive.Caption = "Effective";
            this.colActive.FieldName = "Active";
            this.colActive.Name = "colActive";
            this.colActive.OptionsColumn.AllowEdit = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 2;
            this.colActive.Width = 46;
            this.colBatchId.AppearanceCell.Options.UseTextOptions = true;
            this.colBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBatchId.Caption = "BatchId";
            this.colBatchId.ColumnEdit = this.colBatchIdRepositoryItemHyperLinkEdit;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 3;
            this.colBatchId.Width = 51;
            this.colBatchIdRepositoryItemHyperLinkEdit.AutoHeight = false;
            this.colBatchIdRepositoryItemHyperLinkEdit.Name = "colBatchIdRepositoryItemHyperLinkEdit";
            this.colBatchIdRepositoryItemHyperLinkEdit.SingleClick = true;
            this.colBatchIdRepositoryItemHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.colBatchIdRepositoryItemHyperLinkEdit_OpenLink);
            this.colStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 4;
            this.colStartDate.Width = 68;
            this.colEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colEndDate.AppearanceHeader.Options.UseFont = true;
            this.colEndDate.Caption = "End Date";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 5;
            this.colEndDate.Width = 63;
            this.colBatchDescr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchDescr.AppearanceHeader.Options.UseFont = true;
            this.colBatchDescr.Caption = "Batch Descr";
            this.colBatchDescr.FieldName = "BatchDescr";
            this.colBatchDescr.Name = "colBatchDescr";
            this.colBatchDescr.OptionsColumn.AllowEdit = false;
            this.colBatchDescr.Visible = true;
            this.colBatchDescr.VisibleIndex = 6;
            this.colBatchDescr.Width = 182;
            this.colBatchPm.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchPm.AppearanceHeader.Options.UseFont = true;
            this.colBatchPm.Caption = "PM";
            this.colBatchPm.FieldName = "BatchPriceMethod";
            this.colBatchPm.Name = "colBatchPm";
            this.colBatchPm.OptionsColumn.AllowEdit = false;
            this.colBatchPm.Visible = true;
            this.colBatchPm.VisibleIndex = 7;
            this.colBatchPm.Width = 40;
            this.colBatchPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchPrice.AppearanceHeader.Options.UseFont = true;
            this.colBatchPrice.Caption = "Price";
            this.colBatchPrice.FieldName = "BatchPrice";
            this.colBatchPrice.Name = "colBatchPrice";
            this.colBatchPrice.OptionsColumn.AllowEdit = false;
            this.colBatchPrice.Visible = true;
            this.colBatchPrice.VisibleIndex = 8;
            this.colBatchPrice.Width = 64;
            this.colBatchDq.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchDq.AppearanceHeader.Options.UseFont = true;
            this.colBatchDq.Caption = "Deal Qty";
            this.colBatchDq.FieldName = "BatchDq";
            this.colBatchDq.Name = "colBatchDq";
            this.colBatchDq.OptionsColumn.AllowEdit = false;
            this.colBatchDq.Visible = true;
            this.colBatchDq.VisibleIndex = 9;
            this.colBatchDq.Width = 52;
            this.colBatchDealPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchDealPrice.AppearanceHeader.Options.UseFont = true;
            this.colBatchDealPrice.Caption = "Deal Price";
            this.colBatchDealPrice.FieldName = "BatchDealPrice";
            this.colBatchDealPrice.Name = "colBatchDealPrice";
            this.colBatchDealPrice.OptionsColumn.AllowEdit = false;
            this.colBatchDealPrice.Visible = true;
            this.colBatchDealPrice.VisibleIndex = 10;
            this.colBatchDealPrice.Width = 56;
            this.colCoup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoup.AppearanceHeader.Options.UseFont = true;
            this.colCoup.Caption = "Coup";
            this.colCoup.FieldName = "Coup";
            this.colCoup.Name = "colCoup";
            this.colCoup.OptionsColumn.AllowEdit = false;
            this.colCoup.Visible = true;
            this.colCoup.VisibleIndex = 11;
            this.colCoup.Width = 66;
            this.colCoupPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoupPrice.AppearanceHeader.Options.UseFont = true;
            this.colCoupPrice.Caption = "Coup Price";
            this.colCoupPrice.FieldName = "CoupPrice";
            this.colCoupPrice.Name = "colCoupPrice";
            this.colCoupPrice.OptionsColumn.AllowEdit = false;
            this.colCoupPrice.Visible = true;
            this.colCoupPrice.VisibleIndex = 12;
            this.colCoupPrice.Width = 61;
            this.colCoupDq.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoupDq.AppearanceHeader.Options.UseFont = true;
            this.colCoupDq.Caption = "Coup Dq";
            this.colCoupDq.FieldName = "CoupDq";
            this.colCoupDq.Name = "colCoupDq";
            this.colCoupDq.OptionsColumn.AllowEdit = false;
            this.colCoupDq.Visible = true;
            this.colCoupDq.VisibleIndex = 13;
            this.colCoupDq.Width = 49;
            this.colAdvertised.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdvertised.AppearanceHeader.Options.UseFont = true;
            this.colAdvertised.Caption = "Advertised";
            this.colAdvertised.FieldName = "Advertised";
            this.colAdvertised.Name = "colAdvertised";
            this.colAdvertised.OptionsColumn.AllowEdit = false;
            this.colAdvertised.Visible = true;
            this.colAdvertised.VisibleIndex = 14;
            this.colAdvertised.Width = 109;
            this.colHasStarted.Caption = "ON";
            this.colHasStarted.FieldName = "HasStarted";
            this.colHasStarted.Name = "colHasStarted";
            this.colHasStarted.Visible = true;
            this.colHasStarted.VisibleIndex = 0;
            this.colHasStarted.Width = 44;
            this.colHasEnded.Caption = "Off";
            this.colHasEnded.FieldName = "HasEnded";
            this.colHasEnded.Name = "colHasEnded";
            this.colHasEnded.Visible = true;
            this.colHasEnded.VisibleIndex = 1;
            this.colHasEnded.Width = 33;
            this.costAdjTab.Controls.Add(this.costAdjGrid);
            this.costAdjTab.Controls.Add(this.costAdjStandaloneDock);
            this.costAdjTab.Name = "costAdjTab";
            this.costAdjTab.Size = new System.Drawing.Size(1070, 192);
            this.costAdjTab.Text = "Cost Adj.";
            this.costAdjGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costAdjGrid.Location = new System.Drawing.Point(0, 24);
            this.costAdjGrid.MainView = this.costAdjGridView;
            this.costAdjGrid.Name = "costAdjGrid";
            this.costAdjGrid.Size = new System.Drawing.Size(1070, 168);
            this.costAdjGrid.TabIndex = 2;
            this.costAdjGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costAdjGridView});
            this.costAdjGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.costAdjGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.costAdjGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.costAdjGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.costAdjGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.costAdjStartDate,
            this.costAdjEndDate,
            this.costAdjAmount,
            this.costAdjInflationFactor,
            this.costAdjCostAdjustmentType,
            this.costAdjGroupCode,
            this.costAdjCreateDateTime,
            this.costAdjChangeDateTime,
            this.costAdjRowId});
            this.costAdjGridView.GridControl = this.costAdjGrid;
            this.costAdjGridView.Name = "costAdjGridView";
            this.costAdjGridView.OptionsBehavior.Editable = false;
            this.costAdjGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.costAdjGridView.OptionsSelection.MultiSelect = true;
            this.costAdjGridView.OptionsView.ColumnAutoWidth = false;
            this.costAdjGridView.OptionsView.ShowGroupPanel = false;
            this.costAdjStartDate.Caption = "Start Date";
            this.costAdjStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.costAdjStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.costAdjStartDate.FieldName = "StartDate";
            this.costAdjStartDate.Name = "costAdjStartDate";
            this.costAdjStartDate.Visible = true;
            this.costAdjStartDate.VisibleIndex = 0;
            this.costAdjStartDate.Width = 101;
            this.costAdjEndDate.Caption = "End Date";
            this.costAdjEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.costAdjEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.costAdjEndDate.FieldName = "EndDate";
            this.costAdjEndDate.Name = "costAdjEndDate";
            this.costAdjEndDate.Visible = true;
            this.costAdjEndDate.VisibleIndex = 1;
            this.costAdjEndDate.Width = 98;
            this.costAdjAmount.Caption = "Amount";
            this.costAdjAmount.DisplayFormat.FormatString = "n2";
            this.costAdjAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costAdjAmount.FieldName = "Amount";
            this.costAdjAmount.Name = "costAdjAmount";
            this.costAdjAmount.Visible = true;
            this.costAdjAmount.VisibleIndex = 2;
            this.costAdjAmount.Width = 67;
            this.costAdjInflationFactor.Caption = "Inflation Factor";
            this.costAdjInflationFactor.FieldName = "InflationFactor";
            this.costAdjInflationFactor.Name = "costAdjInflationFactor";
            this.costAdjInflationFactor.Visible = true;
            this.costAdjInflationFactor.VisibleIndex = 3;
            this.costAdjInflationFactor.Width = 93;
            this.costAdjCostAdjustmentType.Caption = "Type";
            this.costAdjCostAdjustmentType.FieldName = "CostAdjustmentType";
            this.costAdjCostAdjustmentType.Name = "costAdjCostAdjustmentType";
            this.costAdjCostAdjustmentType.Visible = true;
            this.costAdjCostAdjustmentType.VisibleIndex = 4;
            this.costAdjGroupCode.Caption = "Group Code";
            this.costAdjGroupCode.FieldName = "GroupCode";
            this.costAdjGroupCode.Name = "costAdjGroupCode";
            this.costAdjGroupCode.Visible = true;
            this.costAdjGroupCode.VisibleIndex = 5;
            this.costAdjCreateDateTime.Caption = "Created";
            this.costAdjCreateDateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.costAdjCreateDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.costAdjCreateDateTime.FieldName = "CreateDateTime";
            this.costAdjCreateDateTime.Name = "costAdjCreateDateTime";
            this.costAdjCreateDateTime.Visible = true;
            this.costAdjCreateDateTime.VisibleIndex = 6;
            this.costAdjCreateDateTime.Width = 165;
            this.costAdjChangeDateTime.Caption = "Changed";
            this.costAdjChangeDateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.costAdjChangeDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.costAdjChangeDateTime.FieldName = "ChangeDateTime";
            this.costAdjChangeDateTime.Name = "costAdjChangeDateTime";
            this.costAdjChangeDateTime.Visible = true;
            this.costAdjChangeDateTime.VisibleIndex = 7;
            this.costAdjChangeDateTime.Width = 173;
            this.costAdjRowId.Caption = "RowId";
            this.costAdjRowId.FieldName = "RowId";
            this.costAdjRowId.Name = "costAdjRowId";
            this.costAdjRowId.OptionsColumn.ShowInCustomizationForm = false;
            this.movementTab.Controls.Add(this.movementTabs);
            this.movementTab.Controls.Add(this.splitterControl1);
            this.movementTab.Controls.Add(this.groupControl4);
            this.movementTab.Name = "movementTab";
            this.movementTab.Size = new System.Drawing.Size(1070, 192);
            this.movementTab.Text = "Movement";
            this.movementTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.movementTabs.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.movementTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.movementTabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.movementTabs.Location = new System.Drawing.Point(0, 0);
            this.movementTabs.Name = "movementTabs";
            this.movementTabs.SelectedTabPage = this.xtraTabPage2;
            this.movementTabs.Size = new System.Drawing.Size(755, 192);
            this.movementTabs.TabIndex = 4;
            this.movementTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.movementTabs.TabPageWidth = 60;
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.calendar_1));
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(678, 190);
            this.xtraTabPage2.Text = "Day";
            this.groupControl2.Controls.Add(this.dailySalesGrid);
            this.groupControl2.Controls.Add(this.dailySalesBarDock);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(678, 190);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Day";
            this.dailySalesGrid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dailySalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dailySalesGrid.Location = new System.Drawing.Point(2, 26);
            this.dailySalesGrid.MainView = this.dailySalesGridView;
            this.dailySalesGrid.Name = "dailySalesGrid";
            this.dailySalesGrid.Size = new System.Drawing.Size(674, 162);
            this.dailySalesGrid.TabIndex = 6;
            this.dailySalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dailySalesGridView});
            this.dailySalesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.dailySalesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.dailySalesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.dailySalesGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.dailySalesGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.dailySalesGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dailySalesGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dailySalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalesWeek,
            this.colSalesYear,
            this.colDayOfWeek,
            this.colCalendarDate,
            this.colSalesQty,
            this.colSalesDollarAmount,
            this.colCostDollarAmount,
            this.colGmDollarAmount,
            this.colGmPercent,
            this.colAvgPrice});
            this.dailySalesGridView.GridControl = this.dailySalesGrid;
            this.dailySalesGridView.Name = "dailySalesGridView";
            this.dailySalesGridView.OptionsBehavior.Editable = false;
            this.dailySalesGridView.OptionsView.ShowFooter = true;
            this.dailySalesGridView.OptionsView.ShowGroupPanel = false;
            this.colSalesWeek.Caption = "Week";
            this.colSalesWeek.FieldName = "sales_week";
            this.colSalesWeek.Name = "colSalesWeek";
            this.colSalesYear.Caption = "year";
            this.colSalesYear.FieldName = "sales_year";
            this.colSalesYear.Name = "colSalesYear";
            this.colDayOfWeek.Caption = "Day";
            this.colDayOfWeek.FieldName = "day_of_week";
            this.colDayOfWeek.Name = "colDayOfWeek";
            this.colDayOfWeek.Visible = true;
            this.colDayOfWeek.VisibleIndex = 1;
            this.colDayOfWeek.Width = 41;
            this.colCalendarDate.Caption = "Date";
            this.colCalendarDate.FieldName = "calendar_date";
            this.colCalendarDate.Name = "colCalendarDate";
            this.colCalendarDate.Visible = true;
            this.colCalendarDate.VisibleIndex = 0;
            this.colCalendarDate.Width = 70;
            this.colSalesQty.Caption = "Qty";
            this.colSalesQty.DisplayFormat.FormatString = "n2";
            this.colSalesQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalesQty.FieldName = "sales_quantity";
            this.colSalesQty.Name = "colSalesQty";
            this.colSalesQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.colSalesQty.Visible = true;
            this.colSalesQty.VisibleIndex = 2;
            this.colSalesQty.Width = 55;
            this.colSalesDollarAmount.Caption = "Sales";
            this.colSalesDollarAmount.DisplayFormat.FormatString = "n2";
            this.colSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalesDollarAmount.FieldName = "sales_dollar_amount";
            this.colSalesDollarAmount.Name = "colSalesDollarAmount";
            this.colSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.colSalesDollarAmount.Visible = true;
            this.colSalesDollarAmount.VisibleIndex = 3;
            this.colSalesDollarAmount.Width = 50;
            this.colCostDollarAmount.Caption = "Cost";
            this.colCostDollarAmount.DisplayFormat.FormatString = "n2";
            this.colCostDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCostDollarAmount.FieldName = "cost_dollar_amount";
            this.colCostDollarAmount.Name = "colCostDollarAmount";
            this.colCostDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", "{0:n2}")});
            this.colCostDollarAmount.Visible = true;
            this.colCostDollarAmount.VisibleIndex = 4;
            this.colCostDollarAmount.Width = 58;
            this.colGmDollarAmount.Caption = "GM$";
            this.colGmDollarAmount.DisplayFormat.FormatString = "n2";
            this.colGmDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGmDollarAmount.FieldName = "gm_dollars";
            this.colGmDollarAmount.Name = "colGmDollarAmount";
            this.colGmDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gm_dollars", "{0:n2}")});
            this.colGmDollarAmount.Visible = true;
            this.colGmDollarAmount.VisibleIndex = 5;
            this.colGmDollarAmount.Width = 59;
            this.colGmPercent.Caption = "GM%";
            this.colGmPercent.DisplayFormat.FormatString = "n2";
            this.colGmPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGmPercent.FieldName = "gm_percent";
            this.colGmPercent.Name = "colGmPercent";
            this.colGmPercent.Visible = true;
            this.colGmPercent.VisibleIndex = 6;
            this.colGmPercent.Width = 44;
            this.colAvgPrice.Caption = "Avg $";
            this.colAvgPrice.DisplayFormat.FormatString = "n2";
            this.colAvgPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgPrice.FieldName = "avg_price";
            this.colAvgPrice.Name = "colAvgPrice";
            this.colAvgPrice.Visible = true;
            this.colAvgPrice.VisibleIndex = 7;
            this.colAvgPrice.Width = 60;
            this.xtraTabPage3.Controls.Add(this.groupControl3);
            this.xtraTabPage3.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.calendar_71));
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(678, 190);
            this.xtraTabPage3.Text = "Week";
            this.groupControl3.Controls.Add(this.weeklySalesGrid);
            this.groupControl3.Controls.Add(this.weeklySalesBarDock);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(678, 190);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Week";
            this.weeklySalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weeklySalesGrid.Location = new System.Drawing.Point(2, 26);
            this.weeklySalesGrid.MainView = this.weeklySalesGridView;
            this.weeklySalesGrid.Name = "weeklySalesGrid";
            this.weeklySalesGrid.Size = new System.Drawing.Size(674, 162);
            this.weeklySalesGrid.TabIndex = 1;
            this.weeklySalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.weeklySalesGridView});
            this.weeklySalesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.weeklySalesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.weeklySalesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.weeklySalesGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.weeklySalesGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.weeklySalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateGridCol,
            this.salesYearGridCol,
            this.salesWeekGridCol,
            this.quantityGridCol,
            this.salesGridCol,
            this.costGridCol,
            this.markdownGridCol});
            this.weeklySalesGridView.GridControl = this.weeklySalesGrid;
            this.weeklySalesGridView.Name = "weeklySalesGridView";
            this.weeklySalesGridView.OptionsBehavior.Editable = false;
            this.weeklySalesGridView.OptionsCustomization.AllowGroup = false;
            this.weeklySalesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.weeklySalesGridView.OptionsView.ShowFooter = true;
            this.weeklySalesGridView.OptionsView.ShowGroupPanel = false;
            this.weeklySalesGridView.OptionsView.ShowIndicator = false;
            this.weeklySalesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dateGridCol, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.quantityGridCol, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.dateGridCol.Caption = "Date";
            this.dateGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.dateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateGridCol.FieldName = "week_start_date";
            this.dateGridCol.Name = "dateGridCol";
            this.dateGridCol.Visible = true;
            this.dateGridCol.VisibleIndex = 0;
            this.dateGridCol.Width = 65;
            this.salesYearGridCol.Caption = "Yr";
            this.salesYearGridCol.FieldName = "sales_year";
            this.salesYearGridCol.Name = "salesYearGridCol";
            this.salesYearGridCol.Visible = true;
            this.salesYearGridCol.VisibleIndex = 1;
            this.salesYearGridCol.Width = 38;
            this.salesWeekGridCol.Caption = "Wk";
            this.salesWeekGridCol.FieldName = "sales_week";
            this.salesWeekGridCol.Name = "salesWeekGridCol";
            this.salesWeekGridCol.Visible = true;
            this.salesWeekGridCol.VisibleIndex = 2;
            this.salesWeekGridCol.Width = 33;
            this.quantityGridCol.Caption = "Qty";
            this.quantityGridCol.DisplayFormat.FormatString = "n2";
            this.quantityGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityGridCol.FieldName = "sales_quantity";
            this.quantityGridCol.Name = "quantityGridCol";
            this.quantityGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.quantityGridCol.Visible = true;
            this.quantityGridCol.VisibleIndex = 3;
            this.quantityGridCol.Width = 45;
            this.salesGridCol.Caption = "Sales";
            this.salesGridCol.DisplayFormat.FormatString = "n2";
            this.salesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.salesGridCol.FieldName = "sales_dollar_amount";
            this.salesGridCol.Name = "salesGridCol";
            this.salesGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.salesGridCol.Visible = true;
            this.salesGridCol.VisibleIndex = 4;
            this.salesGridCol.Width = 45;
            this.costGridCol.Caption = "Cost";
            this.costGridCol.DisplayFormat.FormatString = "n2";
            this.costGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.costGridCol.FieldName = "cost_dollar_amount";
            this.costGridCol.Name = "costGridCol";
            this.costGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", "{0:n2}")});
            this.costGridCol.Visible = true;
            this.costGridCol.VisibleIndex = 5;
            this.costGridCol.Width = 53;
            this.markdownGridCol.Caption = "Markdown";
            this.markdownGridCol.DisplayFormat.FormatString = "n2";
            this.markdownGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.markdownGridCol.FieldName = "markdown_dollar_amount";
            this.markdownGridCol.Name = "markdownGridCol";
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(755, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitterControl1.Size = new System.Drawing.Size(10, 192);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            this.groupControl4.Controls.Add(this.yearlySalesGrid);
            this.groupControl4.Controls.Add(this.yearlySalesBarDock);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl4.Location = new System.Drawing.Point(765, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(305, 192);
            this.groupControl4.TabIndex = 2;
            this.groupControl4.Text = "Year";
            this.yearlySalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yearlySalesGrid.Location = new System.Drawing.Point(2, 47);
            this.yearlySalesGrid.MainView = this.yearlySalesGridView;
            this.yearlySalesGrid.Name = "yearlySalesGrid";
            this.yearlySalesGrid.Size = new System.Drawing.Size(301, 143);
            this.yearlySalesGrid.TabIndex = 2;
            this.yearlySalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.yearlySalesGridView});
            this.yearlySalesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.yearlySalesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.yearlySalesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.yearlySalesGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.yearlySalesGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.yearlySalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.yearlySalesGridView.GridControl = this.yearlySalesGrid;
            this.yearlySalesGridView.Name = "yearlySalesGridView";
            this.yearlySalesGridView.OptionsBehavior.Editable = false;
            this.yearlySalesGridView.OptionsCustomization.AllowGroup = false;
            this.yearlySalesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.yearlySalesGridView.OptionsView.ShowFooter = true;
            this.yearlySalesGridView.OptionsView.ShowGroupPanel = false;
            this.yearlySalesGridView.OptionsView.ShowIndicator = false;
            this.yearlySalesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridColumn2.Caption = "Yr";
            this.gridColumn2.FieldName = "calendar_year";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 49;
            this.gridColumn5.Caption = "Qty";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "sales_quantity";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 78;
            this.gridColumn14.Caption = "Sales";
            this.gridColumn14.DisplayFormat.FormatString = "n2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "sales_dollar_amount";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 78;
            this.gridColumn15.Caption = "Cost";
            this.gridColumn15.DisplayFormat.FormatString = "n2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "cost_dollar_amount";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "cost_dollar_amount", "{0:n2}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 94;
            this.gridColumn16.Caption = "Markdown";
            this.gridColumn16.DisplayFormat.FormatString = "n2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "markdown_dollar_amount";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Width = 62;
            this.costPriceHistoryTab.Controls.Add(this.costPriceHistorySplitPanel);
            this.costPriceHistoryTab.Controls.Add(this.costPriceHistoryPanel);
            this.costPriceHistoryTab.Name = "costPriceHistoryTab";
            this.costPriceHistoryTab.Size = new System.Drawing.Size(1070, 192);
            this.costPriceHistoryTab.Text = "Cost/Price History";
            this.costPriceHistorySplitPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.costPriceHistorySplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costPriceHistorySplitPanel.Location = new System.Drawing.Point(97, 0);
            this.costPriceHistorySplitPanel.Name = "costPriceHistorySplitPanel";
            this.costPriceHistorySplitPanel.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.costPriceHistorySplitPanel.Panel1.Controls.Add(this.priceHistoryGrid);
            this.costPriceHistorySplitPanel.Panel1.ShowCaption = true;
            this.costPriceHistorySplitPanel.Panel1.Text = "Price History";
            this.costPriceHistorySplitPanel.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.costPriceHistorySplitPanel.Panel2.Controls.Add(this.costHistoryGrid);
            this.costPriceHistorySplitPanel.Panel2.ShowCaption = true;
            this.costPriceHistorySplitPanel.Panel2.Text = "Cost History";
            this.costPriceHistorySplitPanel.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.costPriceHistorySplitPanel.Size = new System.Drawing.Size(973, 192);
            this.costPriceHistorySplitPanel.SplitterPosition = 309;
            this.costPriceHistorySplitPanel.TabIndex = 0;
            this.costPriceHistorySplitPanel.Text = "splitContainerControl1";
            this.priceHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priceHistoryGrid.Location = new System.Drawing.Point(0, 0);
            this.priceHistoryGrid.MainView = this.priceHistoryGridView;
            this.priceHistoryGrid.MenuManager = this.barManager1;
            this.priceHistoryGrid.Name = "priceHistoryGrid";
            this.priceHistoryGrid.Size = new System.Drawing.Size(305, 163);
            this.priceHistoryGrid.TabIndex = 0;
            this.priceHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.priceHistoryGridView});
            this.priceHistoryGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.priceHistoryGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.priceHistoryGridView.ColumnPanelRowHeight = 35;
            this.priceHistoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPriceHistoryDate,
            this.gcPriceHistoryBucketName,
            this.gcPriceHistoryLowPrice,
            this.gcPriceHistoryRegularUnitPrice});
            this.priceHistoryGridView.GridControl = this.priceHistoryGrid;
            this.priceHistoryGridView.Name = "priceHistoryGridView";
            this.priceHistoryGridView.OptionsView.ShowGroupPanel = false;
            this.priceHistoryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPriceHistoryDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gcPriceHistoryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPriceHistoryDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPriceHistoryDate.Caption = "Date";
            this.gcPriceHistoryDate.FieldName = "calendar_date";
            this.gcPriceHistoryDate.Name = "gcPriceHistoryDate";
            this.gcPriceHistoryDate.OptionsColumn.AllowEdit = false;
            this.gcPriceHistoryDate.Visible = true;
            this.gcPriceHistoryDate.VisibleIndex = 0;
            this.gcPriceHistoryDate.Width = 67;
            this.gcPriceHistoryBucketName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPriceHistoryBucketName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPriceHistoryBucketName.Caption = "Bucket";
            this.gcPriceHistoryBucketName.FieldName = "bucket_name";
            this.gcPriceHistoryBucketName.Name = "gcPriceHistoryBucketName";
            this.gcPriceHistoryBucketName.OptionsColumn.AllowEdit = false;
            this.gcPriceHistoryBucketName.Visible = true;
            this.gcPriceHistoryBucketName.VisibleIndex = 1;
            this.gcPriceHistoryBucketName.Width = 80;
            this.gcPriceHistoryLowPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPriceHistoryLowPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPriceHistoryLowPrice.Caption = "Low Unit Price";
            this.gcPriceHistoryLowPrice.DisplayFormat.FormatString = "n2";
            this.gcPriceHistoryLowPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPriceHistoryLowPrice.FieldName = "lowest_unit_price";
            this.gcPriceHistoryLowPrice.Name = "gcPriceHistoryLowPrice";
            this.gcPriceHistoryLowPrice.OptionsColumn.AllowEdit = false;
            this.gcPriceHistoryLowPrice.Visible = true;
            this.gcPriceHistoryLowPrice.VisibleIndex = 2;
            this.gcPriceHistoryLowPrice.Width = 61;
            this.gcPriceHistoryRegularUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPriceHistoryRegularUnitPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPriceHistoryRegularUnitPrice.Caption = "Reg. Unit Price";
            this.gcPriceHistoryRegularUnitPrice.DisplayFormat.FormatString = "n2";
            this.gcPriceHistoryRegularUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPriceHistoryRegularUnitPrice.FieldName = "normal_unit_price";
            this.gcPriceHistoryRegularUnitPrice.Name = "gcPriceHistoryRegularUnitPrice";
            this.gcPriceHistoryRegularUnitPrice.OptionsColumn.AllowEdit = false;
            this.gcPriceHistoryRegularUnitPrice.Visible = true;
            this.gcPriceHistoryRegularUnitPrice.VisibleIndex = 3;
            this.gcPriceHistoryRegularUnitPrice.Width = 78;
            this.costHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costHistoryGrid.Location = new System.Drawing.Point(0, 0);
            this.costHistoryGrid.MainView = this.costHistoryGridView;
            this.costHistoryGrid.MenuManager = this.barManager1;
            this.costHistoryGrid.Name = "costHistoryGrid";
            this.costHistoryGrid.Size = new System.Drawing.Size(646, 163);
            this.costHistoryGrid.TabIndex = 1;
            this.costHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costHistoryGridView});
            this.costHistoryGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.costHistoryGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.costHistoryGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.costHistoryGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.costHistoryGridView.ColumnPanelRowHeight = 35;
            this.costHistoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCostHistoryCalendarDate,
            this.gcCostHistorySupplierId,
            this.gcCostHistorySupplierName,
            this.gcCostHistoryBaseUnitCost,
            this.gcCostHistoryUnitAllowanceAmount,
            this.gcCostHistoryScanbackAmount,
            this.gcCostHistoryExtendedUnitCost});
            this.costHistoryGridView.GridControl = this.costHistoryGrid;
            this.costHistoryGridView.Name = "costHistoryGridView";
            this.costHistoryGridView.OptionsView.ShowGroupPanel = false;
            this.costHistoryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcCostHistoryCalendarDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gcCostHistoryCalendarDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistoryCalendarDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistoryCalendarDate.Caption = "Date";
            this.gcCostHistoryCalendarDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcCostHistoryCalendarDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCostHistoryCalendarDate.FieldName = "calendar_date";
            this.gcCostHistoryCalendarDate.Name = "gcCostHistoryCalendarDate";
            this.gcCostHistoryCalendarDate.OptionsColumn.AllowEdit = false;
            this.gcCostHistoryCalendarDate.Visible = true;
            this.gcCostHistoryCalendarDate.VisibleIndex = 0;
            this.gcCostHistoryCalendarDate.Width = 76;
            this.gcCostHistorySupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistorySupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistorySupplierId.Caption = "Supplier Id";
            this.gcCostHistorySupplierId.FieldName = "supplier_id";
            this.gcCostHistorySupplierId.Name = "gcCostHistorySupplierId";
            this.gcCostHistorySupplierId.OptionsColumn.AllowEdit = false;
            this.gcCostHistorySupplierId.Visible = true;
            this.gcCostHistorySupplierId.VisibleIndex = 1;
            this.gcCostHistorySupplierId.Width = 69;
            this.gcCostHistorySupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistorySupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistorySupplierName.Caption = "Supplier Name";
            this.gcCostHistorySupplierName.FieldName = "supplier_Name";
            this.gcCostHistorySupplierName.Name = "gcCostHistorySupplierName";
            this.gcCostHistorySupplierName.OptionsColumn.AllowEdit = false;
            this.gcCostHistorySupplierName.Visible = true;
            this.gcCostHistorySupplierName.VisibleIndex = 2;
            this.gcCostHistorySupplierName.Width = 151;
            this.gcCostHistoryBaseUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistoryBaseUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistoryBaseUnitCost.Caption = "Base Unit Cost";
            this.gcCostHistoryBaseUnitCost.DisplayFormat.FormatString = "#0.00##";
            this.gcCostHistoryBaseUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCostHistoryBaseUnitCost.FieldName = "base_unit_cost";
            this.gcCostHistoryBaseUnitCost.Name = "gcCostHistoryBaseUnitCost";
            this.gcCostHistoryBaseUnitCost.OptionsColumn.AllowEdit = false;
            this.gcCostHistoryBaseUnitCost.Visible = true;
            this.gcCostHistoryBaseUnitCost.VisibleIndex = 3;
            this.gcCostHistoryBaseUnitCost.Width = 56;
            this.gcCostHistoryUnitAllowanceAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistoryUnitAllowanceAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistoryUnitAllowanceAmount.Caption = "Unit Allowance";
            this.gcCostHistoryUnitAllowanceAmount.DisplayFormat.FormatString = "#0.00#";
            this.gcCostHistoryUnitAllowanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCostHistoryUnitAllowanceAmount.FieldName = "unit_allowance_amount";
            this.gcCostHistoryUnitAllowanceAmount.Name = "gcCostHistoryUnitAllowanceAmount";
            this.gcCostHistoryUnitAllowanceAmount.OptionsColumn.AllowEdit = false;
            this.gcCostHistoryUnitAllowanceAmount.Visible = true;
            this.gcCostHistoryUnitAllowanceAmount.VisibleIndex = 4;
            this.gcCostHistoryUnitAllowanceAmount.Width = 59;
            this.gcCostHistoryScanbackAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistoryScanbackAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistoryScanbackAmount.Caption = "Cost Adj.";
            this.gcCostHistoryScanbackAmount.DisplayFormat.FormatString = "n2";
            this.gcCostHistoryScanbackAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCostHistoryScanbackAmount.FieldName = "scanback_amount";
            this.gcCostHistoryScanbackAmount.Name = "gcCostHistoryScanbackAmount";
            this.gcCostHistoryScanbackAmount.OptionsColumn.AllowEdit = false;
            this.gcCostHistoryScanbackAmount.Visible = true;
            this.gcCostHistoryScanbackAmount.VisibleIndex = 5;
            this.gcCostHistoryScanbackAmount.Width = 64;
            this.gcCostHistoryExtendedUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCostHistoryExtendedUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCostHistoryExtendedUnitCost.Caption = "Ext. Unit Cost";
            this.gcCostHistoryExtendedUnitCost.DisplayFormat.FormatString = "#0.00##";
            this.gcCostHistoryExtendedUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
        #endregion
    }
}
#pragma warning restore CA1303
