/*
 * Sets up the cost adjustment, daily and yearly movement, cost/price history and audit tabs.
 */
namespace CydeRex.Hq
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

public partial class HqItemMaint : WELVANIX.UI.PluginModule
    {
		/// <summary>
		/// Every control used here must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart7()
		{
			this.colAdvertised.VisibleIndex = 10;
			// 
			// costAdjTab
			// 
			this.costAdjTab.Controls.Add(this.costAdjGrid);
			this.costAdjTab.Controls.Add(this.costAdjStandaloneDock);
			this.costAdjTab.Name = "costAdjTab";
			this.costAdjTab.Size = new System.Drawing.Size(987, 282);
			this.costAdjTab.Text = "Cost Adj.";
			// 
			// costAdjGrid
			// 
			this.costAdjGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.costAdjGrid.Location = new System.Drawing.Point(0, 23);
			this.costAdjGrid.MainView = this.costAdjGridView;
			this.costAdjGrid.Name = "costAdjGrid";
			this.costAdjGrid.Size = new System.Drawing.Size(987, 259);
			this.costAdjGrid.TabIndex = 2;
			this.costAdjGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costAdjGridView});
			// 
			// costAdjGridView
			// 
			this.costAdjGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
			// 
			// costAdjStartDate
			// 
			this.costAdjStartDate.Caption = "Start Date";
			this.costAdjStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.costAdjStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.costAdjStartDate.FieldName = "StartDate";
			this.costAdjStartDate.Name = "costAdjStartDate";
			this.costAdjStartDate.Visible = true;
			this.costAdjStartDate.VisibleIndex = 0;
			this.costAdjStartDate.Width = 101;
			// 
			// costAdjEndDate
			// 
			this.costAdjEndDate.Caption = "End Date";
			this.costAdjEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.costAdjEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.costAdjEndDate.FieldName = "EndDate";
			this.costAdjEndDate.Name = "costAdjEndDate";
			this.costAdjEndDate.Visible = true;
			this.costAdjEndDate.VisibleIndex = 1;
			this.costAdjEndDate.Width = 98;
			// 
			// costAdjAmount
			// 
			this.costAdjAmount.Caption = "Amount";
			this.costAdjAmount.DisplayFormat.FormatString = "n2";
			this.costAdjAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.costAdjAmount.FieldName = "Amount";
			this.costAdjAmount.Name = "costAdjAmount";
			this.costAdjAmount.Visible = true;
			this.costAdjAmount.VisibleIndex = 2;
			this.costAdjAmount.Width = 67;
			// 
			// costAdjInflationFactor
			// 
			this.costAdjInflationFactor.Caption = "Inflation Factor";
			this.costAdjInflationFactor.FieldName = "InflationFactor";
			this.costAdjInflationFactor.Name = "costAdjInflationFactor";
			this.costAdjInflationFactor.Visible = true;
			this.costAdjInflationFactor.VisibleIndex = 3;
			this.costAdjInflationFactor.Width = 93;
			// 
			// costAdjCostAdjustmentType
			// 
			this.costAdjCostAdjustmentType.Caption = "Type";
			this.costAdjCostAdjustmentType.FieldName = "CostAdjustmentType";
			this.costAdjCostAdjustmentType.Name = "costAdjCostAdjustmentType";
			this.costAdjCostAdjustmentType.Visible = true;
			this.costAdjCostAdjustmentType.VisibleIndex = 4;
			// 
			// costAdjGroupCode
			// 
			this.costAdjGroupCode.Caption = "Group Code";
			this.costAdjGroupCode.FieldName = "GroupCode";
			this.costAdjGroupCode.Name = "costAdjGroupCode";
			this.costAdjGroupCode.Visible = true;
			this.costAdjGroupCode.VisibleIndex = 5;
			// 
			// costAdjCreateDateTime
			// 
			this.costAdjCreateDateTime.Caption = "Created";
			this.costAdjCreateDateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
			this.costAdjCreateDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.costAdjCreateDateTime.FieldName = "CreateDateTime";
			this.costAdjCreateDateTime.Name = "costAdjCreateDateTime";
			this.costAdjCreateDateTime.Visible = true;
			this.costAdjCreateDateTime.VisibleIndex = 6;
			this.costAdjCreateDateTime.Width = 165;
			// 
			// costAdjChangeDateTime
			// 
			this.costAdjChangeDateTime.Caption = "Changed";
			this.costAdjChangeDateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
			this.costAdjChangeDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.costAdjChangeDateTime.FieldName = "ChangeDateTime";
			this.costAdjChangeDateTime.Name = "costAdjChangeDateTime";
			this.costAdjChangeDateTime.Visible = true;
			this.costAdjChangeDateTime.VisibleIndex = 7;
			this.costAdjChangeDateTime.Width = 173;
			// 
			// costAdjRowId
			// 
			this.costAdjRowId.Caption = "RowId";
			this.costAdjRowId.FieldName = "RowId";
			this.costAdjRowId.Name = "costAdjRowId";
			this.costAdjRowId.OptionsColumn.ShowInCustomizationForm = false;
            // 
			// movementTab
			// 
			this.movementTab.Controls.Add(this.movementTabs);
			this.movementTab.Name = "movementTab";
			this.movementTab.Size = new System.Drawing.Size(987, 282);
			this.movementTab.Text = "Movement";
			// 
			// movementTabs
			// 
			this.movementTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.movementTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.movementTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
			this.movementTabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			this.movementTabs.Location = new System.Drawing.Point(0, 0);
			this.movementTabs.MultiLine = DevExpress.Utils.DefaultBoolean.False;
			this.movementTabs.Name = "movementTabs";
			this.movementTabs.PaintStyleName = "Skin";
			this.movementTabs.SelectedTabPage = this.dailyMovementTab;
			this.movementTabs.Size = new System.Drawing.Size(987, 282);
			this.movementTabs.TabIndex = 14;
			this.movementTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.dailyMovementTab,
            this.yearlyMovementTab});
			// 
			// dailyMovementTab
			// 
			this.dailyMovementTab.Controls.Add(this.dailySalesPivotGrid);
			this.dailyMovementTab.Controls.Add(this.dailyMovementInputsPanel);
			this.dailyMovementTab.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.calendar_11;
			this.dailyMovementTab.Name = "dailyMovementTab";
			this.dailyMovementTab.Size = new System.Drawing.Size(913, 280);
			this.dailyMovementTab.Text = "Daily";
			// 
			// dailySalesPivotGrid
			// 
			this.dailySalesPivotGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.dailySalesPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.dailySalesPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dailySalesPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.dsQtyField,
            this.dsSalesField,
            this.dsCostField,
            this.dsDateField,
            this.dsStoreField,
            this.dsMarkdownField});
			this.dailySalesPivotGrid.Location = new System.Drawing.Point(104, 0);
			this.dailySalesPivotGrid.Name = "dailySalesPivotGrid";
			this.dailySalesPivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
			this.dailySalesPivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
			this.dailySalesPivotGrid.OptionsView.ShowFilterHeaders = false;
			this.dailySalesPivotGrid.Size = new System.Drawing.Size(809, 280);
			this.dailySalesPivotGrid.TabIndex = 1;
			// 
			// dsQtyField
			// 
			this.dsQtyField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.dsQtyField.AreaIndex = 0;
			this.dsQtyField.Caption = "Qty";
			this.dsQtyField.CellFormat.FormatString = "n2";
			this.dsQtyField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.dsQtyField.FieldName = "sales_quantity";
			this.dsQtyField.Name = "dsQtyField";
			// 
			// dsSalesField
			// 
			this.dsSalesField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.dsSalesField.AreaIndex = 1;
			this.dsSalesField.Caption = "Sales $";
			this.dsSalesField.CellFormat.FormatString = "n2";
			this.dsSalesField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.dsSalesField.FieldName = "sales_dollar_amount";
			this.dsSalesField.Name = "dsSalesField";
			this.dsSalesField.Visible = false;
			// 
			// dsCostField
			// 
			this.dsCostField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.dsCostField.AreaIndex = 1;
			this.dsCostField.Caption = "Cost $";
			this.dsCostField.CellFormat.FormatString = "n2";
			this.dsCostField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.dsCostField.FieldName = "cost_dollar_amount";
			this.dsCostField.Name = "dsCostField";
			this.dsCostField.Visible = false;
			// 
			// dsDateField
			// 
			this.dsDateField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.dsDateField.AreaIndex = 0;
			this.dsDateField.Caption = "Date";
			this.dsDateField.FieldName = "calendar_date";
			this.dsDateField.Name = "dsDateField";
			this.dsDateField.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			this.dsDateField.ValueFormat.FormatString = "yyyy-MM-dd";
			this.dsDateField.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			// 
			// dsStoreField
			// 
			this.dsStoreField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.dsStoreField.AreaIndex = 0;
			this.dsStoreField.Caption = "Store";
			this.dsStoreField.FieldName = "store_key";
			this.dsStoreField.Name = "dsStoreField";
			// 
			// dsMarkdownField
			// 
			this.dsMarkdownField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.dsMarkdownField.AreaIndex = 1;
			this.dsMarkdownField.Caption = "Markdown $";
			this.dsMarkdownField.CellFormat.FormatString = "n2";
			this.dsMarkdownField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.dsMarkdownField.FieldName = "markdown_dollar_amount";
			this.dsMarkdownField.Name = "dsMarkdownField";
			this.dsMarkdownField.Visible = false;
			// 
			// dailyMovementInputsPanel
			// 
			this.dailyMovementInputsPanel.Controls.Add(this.printDailySalesButton);
			this.dailyMovementInputsPanel.Controls.Add(this.dailySalesFieldsCheckListBox);
			this.dailyMovementInputsPanel.Controls.Add(this.labelControl18);
			this.dailyMovementInputsPanel.Controls.Add(this.refreshDailySalesButton);
			this.dailyMovementInputsPanel.Controls.Add(this.dailySalesEndDateEdit);
			this.dailyMovementInputsPanel.Controls.Add(this.labelControl16);
			this.dailyMovementInputsPanel.Controls.Add(this.dailySalesStartDateEdit);
			this.dailyMovementInputsPanel.Controls.Add(this.labelControl17);
			this.dailyMovementInputsPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.dailyMovementInputsPanel.Location = new System.Drawing.Point(0, 0);
			this.dailyMovementInputsPanel.Name = "dailyMovementInputsPanel";
			this.dailyMovementInputsPanel.Size = new System.Drawing.Size(104, 280);
			this.dailyMovementInputsPanel.TabIndex = 0;
			// 
			// printDailySalesButton
			// 
			this.printDailySalesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
			this.printDailySalesButton.Location = new System.Drawing.Point(5, 247);
			this.printDailySalesButton.Name = "printDailySalesButton";
			this.printDailySalesButton.Size = new System.Drawing.Size(94, 23);
			this.printDailySalesButton.TabIndex = 12;
			this.printDailySalesButton.Text = "Print";
			this.printDailySalesButton.Click += new System.EventHandler(this.printDailySalesButton_Click);
			// 
			// dailySalesFieldsCheckListBox
			// 
			this.dailySalesFieldsCheckListBox.CheckOnClick = true;
			this.dailySalesFieldsCheckListBox.Location = new System.Drawing.Point(5, 131);
			this.dailySalesFieldsCheckListBox.Name = "dailySalesFieldsCheckListBox";
			this.dailySalesFieldsCheckListBox.Size = new System.Drawing.Size(92, 110);
			this.dailySalesFieldsCheckListBox.TabIndex = 11;
			this.dailySalesFieldsCheckListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.dailySalesFieldsCheckListBox_ItemCheck);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(5, 115);
			this.labelControl18.Margin = new System.Windows.Forms.Padding(0);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(56, 13);
			this.labelControl18.TabIndex = 10;
			this.labelControl18.Text = "Show Fields";
			// 
			// refreshDailySalesButton
			// 
			this.refreshDailySalesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshDailySalesButton.Location = new System.Drawing.Point(5, 85);
			this.refreshDailySalesButton.Name = "refreshDailySalesButton";
			this.refreshDailySalesButton.Size = new System.Drawing.Size(94, 23);
			this.refreshDailySalesButton.TabIndex = 9;
			this.refreshDailySalesButton.Text = "Refresh";
			this.refreshDailySalesButton.Click += new System.EventHandler(this.refreshDailySalesButton_Click);
			// 
			// dailySalesEndDateEdit
			// 
			this.dailySalesEndDateEdit.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dailySalesEndDateEdit.Location = new System.Drawing.Point(5, 59);
			this.dailySalesEndDateEdit.MenuManager = this.barManager1;
			this.dailySalesEndDateEdit.Name = "dailySalesEndDateEdit";
			this.dailySalesEndDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dailySalesEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dailySalesEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dailySalesEndDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dailySalesEndDateEdit.Size = new System.Drawing.Size(92, 20);
			this.dailySalesEndDateEdit.TabIndex = 8;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(5, 44);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(44, 13);
			this.labelControl16.TabIndex = 7;
			this.labelControl16.Text = "End Date";
			// 
			// dailySalesStartDateEdit
			// 
			this.dailySalesStartDateEdit.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dailySalesStartDateEdit.Location = new System.Drawing.Point(5, 18);
			this.dailySalesStartDateEdit.MenuManager = this.barManager1;
			this.dailySalesStartDateEdit.Name = "dailySalesStartDateEdit";
			this.dailySalesStartDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dailySalesStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dailySalesStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dailySalesStartDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.dailySalesStartDateEdit.Size = new System.Drawing.Size(92, 20);
			this.dailySalesStartDateEdit.TabIndex = 6;
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(5, 2);
			this.labelControl17.Margin = new System.Windows.Forms.Padding(0);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(50, 13);
			this.labelControl17.TabIndex = 5;
			this.labelControl17.Text = "Start Date";
			// 
			// yearlyMovementTab
			// 
			this.yearlyMovementTab.Controls.Add(this.yearlySalesPivotGrid);
			this.yearlyMovementTab.Controls.Add(this.panelControl2);
			this.yearlyMovementTab.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.calendar_52;
			this.yearlyMovementTab.Name = "yearlyMovementTab";
			this.yearlyMovementTab.Size = new System.Drawing.Size(913, 280);
			this.yearlyMovementTab.Text = "Yearly";
			// 
			// yearlySalesPivotGrid
			// 
			this.yearlySalesPivotGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.yearlySalesPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.yearlySalesPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.yearlySalesPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.ysQtyField,
            this.ysSalesField,
            this.ysCostField,
            this.ysMarkdownField,
            this.ysStoreField,
            this.ysYearField});
			this.yearlySalesPivotGrid.Location = new System.Drawing.Point(104, 0);
			this.yearlySalesPivotGrid.Name = "yearlySalesPivotGrid";
			this.yearlySalesPivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
			this.yearlySalesPivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
			this.yearlySalesPivotGrid.OptionsView.ShowFilterHeaders = false;
			this.yearlySalesPivotGrid.Size = new System.Drawing.Size(809, 280);
			this.yearlySalesPivotGrid.TabIndex = 2;
			// 
			// ysQtyField
			// 
			this.ysQtyField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.ysQtyField.AreaIndex = 0;
			this.ysQtyField.Caption = "Qty";
			this.ysQtyField.CellFormat.FormatString = "n2";
			this.ysQtyField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ysQtyField.FieldName = "sales_quantity";
			this.ysQtyField.Name = "ysQtyField";
			// 
			// ysSalesField
			// 
			this.ysSalesField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.ysSalesField.AreaIndex = 1;
			this.ysSalesField.Caption = "Sales $";
			this.ysSalesField.CellFormat.FormatString = "n2";
			this.ysSalesField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ysSalesField.FieldName = "sales_dollar_amount";
			this.ysSalesField.Name = "ysSalesField";
			this.ysSalesField.Visible = false;
			// 
			// ysCostField
			// 
			this.ysCostField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.ysCostField.AreaIndex = 1;
			this.ysCostField.Caption = "Cost $";
			this.ysCostField.CellFormat.FormatString = "n2";
			this.ysCostField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ysCostField.FieldName = "cost_dollar_amount";
			this.ysCostField.Name = "ysCostField";
			this.ysCostField.Visible = false;
			// 
			// ysMarkdownField
			// 
			this.ysMarkdownField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.ysMarkdownField.AreaIndex = 1;
			this.ysMarkdownField.Caption = "Markdown $";
			this.ysMarkdownField.FieldName = "markdown_dollar_amount";
			this.ysMarkdownField.Name = "ysMarkdownField";
			this.ysMarkdownField.Visible = false;
			// 
			// ysStoreField
			// 
			this.ysStoreField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.ysStoreField.AreaIndex = 0;
			this.ysStoreField.Caption = "Store";
			this.ysStoreField.FieldName = "store_key";
			this.ysStoreField.Name = "ysStoreField";
			// 
			// ysYearField
			// 
			this.ysYearField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.ysYearField.AreaIndex = 0;
			this.ysYearField.Caption = "Year";
			this.ysYearField.FieldName = "calendar_year";
			this.ysYearField.Name = "ysYearField";
			this.ysYearField.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.refreshYearlySalesButton);
			this.panelControl2.Controls.Add(this.printYearlySalesButton);
			this.panelControl2.Controls.Add(this.yearlySalesFieldsCheckListBox);
			this.panelControl2.Controls.Add(this.labelControl19);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(104, 280);
			this.panelControl2.TabIndex = 3;
			// 
			// refreshYearlySalesButton
			// 
			this.refreshYearlySalesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshYearlySalesButton.Location = new System.Drawing.Point(4, 137);
			this.refreshYearlySalesButton.Name = "refreshYearlySalesButton";
			this.refreshYearlySalesButton.Size = new System.Drawing.Size(94, 23);
			this.refreshYearlySalesButton.TabIndex = 13;
			this.refreshYearlySalesButton.Text = "Refresh";
			this.refreshYearlySalesButton.Click += new System.EventHandler(this.refreshYearlySalesButton_Click);
			// 
			// printYearlySalesButton
			// 
			this.printYearlySalesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
			this.printYearlySalesButton.Location = new System.Drawing.Point(5, 166);
			this.printYearlySalesButton.Name = "printYearlySalesButton";
			this.printYearlySalesButton.Size = new System.Drawing.Size(94, 23);
			this.printYearlySalesButton.TabIndex = 12;
			this.printYearlySalesButton.Text = "Print";
			this.printYearlySalesButton.Click += new System.EventHandler(this.printYearlySalesButton_Click);
			// 
			// yearlySalesFieldsCheckListBox
			// 
			this.yearlySalesFieldsCheckListBox.CheckOnClick = true;
			this.yearlySalesFieldsCheckListBox.Location = new System.Drawing.Point(6, 21);
			this.yearlySalesFieldsCheckListBox.Name = "yearlySalesFieldsCheckListBox";
			this.yearlySalesFieldsCheckListBox.Size = new System.Drawing.Size(92, 110);
			this.yearlySalesFieldsCheckListBox.TabIndex = 11;
			this.yearlySalesFieldsCheckListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.yearlySalesFieldsCheckListBox_ItemCheck);
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(6, 5);
			this.labelControl19.Margin = new System.Windows.Forms.Padding(0);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(56, 13);
			this.labelControl19.TabIndex = 10;
			this.labelControl19.Text = "Show Fields";
            // 
			// costPriceHistoryTab
			// 
			this.costPriceHistoryTab.Controls.Add(this.costPriceHistorySplitPanel);
			this.costPriceHistoryTab.Controls.Add(this.costPriceHistoryPanel);
			this.costPriceHistoryTab.Name = "costPriceHistoryTab";
			this.costPriceHistoryTab.Size = new System.Drawing.Size(987, 282);
			this.costPriceHistoryTab.Text = "Cost/Price History";
			// 
			// costPriceHistorySplitPanel
			// 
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
			this.costPriceHistorySplitPanel.Size = new System.Drawing.Size(890, 282);
			this.costPriceHistorySplitPanel.SplitterPosition = 309;
			this.costPriceHistorySplitPanel.TabIndex = 0;
			this.costPriceHistorySplitPanel.Text = "splitContainerControl1";
			// 
			// priceHistoryGrid
			// 
			this.priceHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.priceHistoryGrid.Location = new System.Drawing.Point(0, 0);
			this.priceHistoryGrid.MainView = this.priceHistoryGridView;
			this.priceHistoryGrid.MenuManager = this.barManager1;
			this.priceHistoryGrid.Name = "priceHistoryGrid";
			this.priceHistoryGrid.Size = new System.Drawing.Size(305, 253);
			this.priceHistoryGrid.TabIndex = 0;
			this.priceHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.priceHistoryGridView});
			// 
			// priceHistoryGridView
			// 
			this.priceHistoryGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
			// 
			// gcPriceHistoryDate
			// 
			this.gcPriceHistoryDate.AppearanceHeader.Options.UseTextOptions = true;
			this.gcPriceHistoryDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcPriceHistoryDate.Caption = "Date";
			this.gcPriceHistoryDate.FieldName = "calendar_date";
			this.gcPriceHistoryDate.Name = "gcPriceHistoryDate";
			this.gcPriceHistoryDate.OptionsColumn.AllowEdit = false;
			this.gcPriceHistoryDate.Visible = true;
			this.gcPriceHistoryDate.VisibleIndex = 0;
			this.gcPriceHistoryDate.Width = 67;
			// 
			// gcPriceHistoryBucketName
			// 
			this.gcPriceHistoryBucketName.AppearanceHeader.Options.UseTextOptions = true;
			this.gcPriceHistoryBucketName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcPriceHistoryBucketName.Caption = "Bucket";
			this.gcPriceHistoryBucketName.FieldName = "bucket_name";
			this.gcPriceHistoryBucketName.Name = "gcPriceHistoryBucketName";
			this.gcPriceHistoryBucketName.OptionsColumn.AllowEdit = false;
			this.gcPriceHistoryBucketName.Visible = true;
			this.gcPriceHistoryBucketName.VisibleIndex = 1;
			this.gcPriceHistoryBucketName.Width = 80;
			// 
			// gcPriceHistoryLowPrice
			// 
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
			// 
			// gcPriceHistoryRegularUnitPrice
			// 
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
			// 
			// costHistoryGrid
			// 
			this.costHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.costHistoryGrid.Location = new System.Drawing.Point(0, 0);
			this.costHistoryGrid.MainView = this.costHistoryGridView;
			this.costHistoryGrid.MenuManager = this.barManager1;
			this.costHistoryGrid.Name = "costHistoryGrid";
			this.costHistoryGrid.Size = new System.Drawing.Size(563, 253);
			this.costHistoryGrid.TabIndex = 1;
			this.costHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costHistoryGridView});
			// 
			// costHistoryGridView
			// 
			this.costHistoryGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
			// 
			// gcCostHistoryCalendarDate
			// 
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
			// 
			// gcCostHistorySupplierId
			// 
			this.gcCostHistorySupplierId.AppearanceHeader.Options.UseTextOptions = true;
			this.gcCostHistorySupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcCostHistorySupplierId.Caption = "Supplier Id";
			this.gcCostHistorySupplierId.FieldName = "supplier_id";
			this.gcCostHistorySupplierId.Name = "gcCostHistorySupplierId";
			this.gcCostHistorySupplierId.OptionsColumn.AllowEdit = false;
			this.gcCostHistorySupplierId.Visible = true;
			this.gcCostHistorySupplierId.VisibleIndex = 1;
			this.gcCostHistorySupplierId.Width = 69;
			// 
			// gcCostHistorySupplierName
			// 
			this.gcCostHistorySupplierName.AppearanceHeader.Options.UseTextOptions = true;
			this.gcCostHistorySupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcCostHistorySupplierName.Caption = "Supplier Name";
			this.gcCostHistorySupplierName.FieldName = "supplier_Name";
			this.gcCostHistorySupplierName.Name = "gcCostHistorySupplierName";
			this.gcCostHistorySupplierName.OptionsColumn.AllowEdit = false;
			this.gcCostHistorySupplierName.Visible = true;
			this.gcCostHistorySupplierName.VisibleIndex = 2;
			this.gcCostHistorySupplierName.Width = 151;
			// 
			// gcCostHistoryBaseUnitCost
			// 
			this.gcCostHistoryBaseUnitCost.AppearanceHeader.Options.UseTextOptions = true;
			this.gcCostHistoryBaseUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcCostHistoryBaseUnitCost.Caption = "Base Unit Cost";
			this.gcCostHistoryBaseUnitCost.DisplayFormat.FormatString = "n2";
			this.gcCostHistoryBaseUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcCostHistoryBaseUnitCost.FieldName = "base_unit_cost";
			this.gcCostHistoryBaseUnitCost.Name = "gcCostHistoryBaseUnitCost";
			this.gcCostHistoryBaseUnitCost.OptionsColumn.AllowEdit = false;
			this.gcCostHistoryBaseUnitCost.Visible = true;
			this.gcCostHistoryBaseUnitCost.VisibleIndex = 3;
			this.gcCostHistoryBaseUnitCost.Width = 56;
			// 
			// gcCostHistoryUnitAllowanceAmount
			// 
			this.gcCostHistoryUnitAllowanceAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.gcCostHistoryUnitAllowanceAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcCostHistoryUnitAllowanceAmount.Caption = "Unit Allowance";
			this.gcCostHistoryUnitAllowanceAmount.DisplayFormat.FormatString = "n2";
			this.gcCostHistoryUnitAllowanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcCostHistoryUnitAllowanceAmount.FieldName = "unit_allowance_amount";
			this.gcCostHistoryUnitAllowanceAmount.Name = "gcCostHistoryUnitAllowanceAmount";
			this.gcCostHistoryUnitAllowanceAmount.OptionsColumn.AllowEdit = false;
			this.gcCostHistoryUnitAllowanceAmount.Visible = true;
			this.gcCostHistoryUnitAllowanceAmount.VisibleIndex = 4;
			this.gcCostHistoryUnitAllowanceAmount.Width = 59;
			// 
			// gcCostHistoryScanbackAmount
			// 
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
			// 
			// gcCostHistoryExtendedUnitCost
			// 
			this.gcCostHistoryExtendedUnitCost.AppearanceHeader.Options.UseTextOptions = true;
			this.gcCostHistoryExtendedUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcCostHistoryExtendedUnitCost.Caption = "Ext. Unit Cost";
			this.gcCostHistoryExtendedUnitCost.DisplayFormat.FormatString = "n2";
			this.gcCostHistoryExtendedUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcCostHistoryExtendedUnitCost.FieldName = "extended_unit_cost";
			this.gcCostHistoryExtendedUnitCost.Name = "gcCostHistoryExtendedUnitCost";
			this.gcCostHistoryExtendedUnitCost.OptionsColumn.AllowEdit = false;
			this.gcCostHistoryExtendedUnitCost.Visible = true;
			this.gcCostHistoryExtendedUnitCost.VisibleIndex = 6;
			this.gcCostHistoryExtendedUnitCost.Width = 86;
			// 
			// costPriceHistoryPanel
			// 
			this.costPriceHistoryPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.costPriceHistoryPanel.Controls.Add(this.storeIdForCostPriceHistoryLookupEdit);
			this.costPriceHistoryPanel.Controls.Add(this.labelControl14);
			this.costPriceHistoryPanel.Controls.Add(this.refreshCostPriceHistory);
			this.costPriceHistoryPanel.Controls.Add(this.costPriceHistoryEndDate);
			this.costPriceHistoryPanel.Controls.Add(this.labelControl41);
			this.costPriceHistoryPanel.Controls.Add(this.costPriceHistoryStartDate);
			this.costPriceHistoryPanel.Controls.Add(this.labelControl40);
			this.costPriceHistoryPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.costPriceHistoryPanel.Location = new System.Drawing.Point(0, 0);
			this.costPriceHistoryPanel.Name = "costPriceHistoryPanel";
			this.costPriceHistoryPanel.Size = new System.Drawing.Size(97, 282);
			this.costPriceHistoryPanel.TabIndex = 1;
			// 
			// storeIdForCostPriceHistoryLookupEdit
			// 
			this.storeIdForCostPriceHistoryLookupEdit.Location = new System.Drawing.Point(3, 117);
			this.storeIdForCostPriceHistoryLookupEdit.MenuManager = this.barManager1;
			this.storeIdForCostPriceHistoryLookupEdit.Name = "storeIdForCostPriceHistoryLookupEdit";
			this.storeIdForCostPriceHistoryLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.storeIdForCostPriceHistoryLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreId", "Store #", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
			this.storeIdForCostPriceHistoryLookupEdit.Properties.DisplayMember = "StoreId";
			this.storeIdForCostPriceHistoryLookupEdit.Properties.NullText = "(choose)";
			this.storeIdForCostPriceHistoryLookupEdit.Properties.ValueMember = "StoreId";
			this.storeIdForCostPriceHistoryLookupEdit.Size = new System.Drawing.Size(87, 20);
			this.storeIdForCostPriceHistoryLookupEdit.TabIndex = 6;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(3, 101);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(26, 13);
			this.labelControl14.TabIndex = 5;
			this.labelControl14.Text = "Store";
			// 
			// refreshCostPriceHistory
			// 
			this.refreshCostPriceHistory.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshCostPriceHistory.Location = new System.Drawing.Point(3, 156);
			this.refreshCostPriceHistory.Name = "refreshCostPriceHistory";
			this.refreshCostPriceHistory.Size = new System.Drawing.Size(87, 23);
			this.refreshCostPriceHistory.TabIndex = 4;
			this.refreshCostPriceHistory.Text = "Refresh";
			this.refreshCostPriceHistory.Click += new System.EventHandler(this.refreshCostPriceHistory_Click);
			// 
			// costPriceHistoryEndDate
			// 
			this.costPriceHistoryEndDate.EditValue = null;
			this.costPriceHistoryEndDate.Location = new System.Drawing.Point(3, 71);
			this.costPriceHistoryEndDate.MenuManager = this.barManager1;
			this.costPriceHistoryEndDate.Name = "costPriceHistoryEndDate";
			this.costPriceHistoryEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.costPriceHistoryEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.costPriceHistoryEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.costPriceHistoryEndDate.Size = new System.Drawing.Size(87, 20);
			this.costPriceHistoryEndDate.TabIndex = 3;
			// 
			// labelControl41
			// 
			this.labelControl41.Location = new System.Drawing.Point(3, 56);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(44, 13);
			this.labelControl41.TabIndex = 2;
			this.labelControl41.Text = "End Date";
			// 
			// costPriceHistoryStartDate
			// 
			this.costPriceHistoryStartDate.EditValue = null;
			this.costPriceHistoryStartDate.Location = new System.Drawing.Point(3, 30);
			this.costPriceHistoryStartDate.MenuManager = this.barManager1;
			this.costPriceHistoryStartDate.Name = "costPriceHistoryStartDate";
			this.costPriceHistoryStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.costPriceHistoryStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.costPriceHistoryStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.costPriceHistoryStartDate.Size = new System.Drawing.Size(87, 20);
			this.costPriceHistoryStartDate.TabIndex = 1;
			// 
			// labelControl40
			// 
			this.labelControl40.Location = new System.Drawing.Point(3, 14);
			this.labelControl40.Margin = new System.Windows.Forms.Padding(0);
			this.labelControl40.Name = "labelControl40";
			this.labelControl40.Size = new System.Drawing.Size(50, 13);
			this.labelControl40.TabIndex = 0;
			this.labelControl40.Text = "Start Date";
            // 
			// auditTab
			// 
			this.auditTab.Controls.Add(this.labelControl39);
			this.auditTab.Controls.Add(this.newItemReviewDateEdit);
			this.auditTab.Controls.Add(this.auditStartDateDateEdit);
			this.auditTab.Controls.Add(this.useDateRangeForAuditCheckedit);
			this.auditTab.Controls.Add(this.refreshAuditButton);
			this.auditTab.Controls.Add(this.auditEndDateDateEdit);
			this.auditTab.Controls.Add(this.label4);
			this.auditTab.Controls.Add(this.label15);
			this.auditTab.Controls.Add(this.auditGrid);
			this.auditTab.Controls.Add(this.labelControl1);
			this.auditTab.Controls.Add(this.labelControl8);
			this.auditTab.Controls.Add(this.availableDateEdit);
			this.auditTab.Controls.Add(this.createdDateEdit);
			this.auditTab.Controls.Add(this.labelControl10);
			this.auditTab.Controls.Add(this.statusChangeDateEdit);
			this.auditTab.Name = "auditTab";
			this.auditTab.Size = new System.Drawing.Size(987, 282);
			this.auditTab.Text = "Audit";
			// 
			// labelControl39
			// 
			this.labelControl39.Location = new System.Drawing.Point(835, 4);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(84, 13);
			this.labelControl39.TabIndex = 13;
			this.labelControl39.Text = "New Item Review";
			// 
			// newItemReviewDateEdit
			// 
			this.newItemReviewDateEdit.EditValue = null;
			this.newItemReviewDateEdit.Location = new System.Drawing.Point(835, 19);
			this.newItemReviewDateEdit.Name = "newItemReviewDateEdit";
        }
    }
}
