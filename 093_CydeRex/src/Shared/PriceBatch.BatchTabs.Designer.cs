#region Using Directives

using System;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using WELVANIX.Framework;
using CydeRex.Biz;
using CydeRex.Reports;
using CydeRex.Dw.Biz;
using CydeRex.Shared.Args;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

#endregion

namespace CydeRex.Shared
{
    public partial class PriceBatch : WELVANIX.UI.PluginModule
    {
        private void InitializeComponentPart5()
        {
            ((System.Windows.Forms.Control)groupControl3).Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            groupControl3.Appearance.BackColor = SystemColors.Window;
            groupControl3.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.costAdjTypeLookupEdit)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.costAdjAmountTextEdit)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.costAdjGetNextGroupCodeButton)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.cancelCostAdjButton)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.costAdjInflationFactorTextEdit)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.labelControl6)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.costAdjEndDateDateEdit)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.costAdjStartDateDateEdit)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.createCostAdjButton)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.labelControl5)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.labelControl4)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.labelControl3)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.labelControl2)));
            ((System.Windows.Forms.Control)groupControl3).Controls.Add(((System.Windows.Forms.Control)(this.labelControl1)));
            ((System.Windows.Forms.Control)groupControl3).Location = new System.Drawing.Point(7, 6);
            ((System.Windows.Forms.Control)groupControl3).Name = "groupControl3";
            ((System.Windows.Forms.Control)groupControl3).Size = new System.Drawing.Size(239, 239);
            ((System.Windows.Forms.Control)groupControl3).TabIndex = 0;
            ((System.Windows.Forms.Control)groupControl3).Text = "Assign Cost Adjustment";
            // 
            // costAdjTypeLookupEdit
            // 
            ((System.Windows.Forms.Control)costAdjTypeLookupEdit).Location = new System.Drawing.Point(104, 142);
            ((System.Windows.Forms.Control)costAdjTypeLookupEdit).Name = "costAdjTypeLookupEdit";
            costAdjTypeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            costAdjTypeLookupEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("CostAdjustmentType", "Type", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
                        new LookUpColumnInfo("InflationFactor", "Inflation Factor", 35, DevExpress.Utils.FormatType.Numeric, "p2", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            costAdjTypeLookupEdit.Properties.DisplayMember = "CostAdjustmentType";
            costAdjTypeLookupEdit.Properties.NullText = "(Choose)";
            costAdjTypeLookupEdit.Properties.ValueMember = "CostAdjustmentType";
            ((System.Windows.Forms.Control)costAdjTypeLookupEdit).Size = new System.Drawing.Size(125, 20);
            ((System.Windows.Forms.Control)costAdjTypeLookupEdit).TabIndex = 9;
            costAdjTypeLookupEdit.EditValueChanged += new System.EventHandler(costAdjTypeLookupEdit_EditValueChanged);
            // 
            // costAdjAmountTextEdit
            // 
            ((System.Windows.Forms.Control)costAdjAmountTextEdit).Location = new System.Drawing.Point(104, 115);
            ((System.Windows.Forms.Control)costAdjAmountTextEdit).Name = "costAdjAmountTextEdit";
            ((System.Windows.Forms.Control)costAdjAmountTextEdit).Size = new System.Drawing.Size(125, 20);
            ((System.Windows.Forms.Control)costAdjAmountTextEdit).TabIndex = 7;
            // 
            // costAdjGetNextGroupCodeButton
            // 
            ((System.Windows.Forms.Control)costAdjGetNextGroupCodeButton).Location = new System.Drawing.Point(104, 85);
            ((System.Windows.Forms.Control)costAdjGetNextGroupCodeButton).Name = "costAdjGetNextGroupCodeButton";
            ((System.Windows.Forms.Control)costAdjGetNextGroupCodeButton).Size = new System.Drawing.Size(125, 23);
            ((System.Windows.Forms.Control)costAdjGetNextGroupCodeButton).TabIndex = 5;
            ((System.Windows.Forms.Control)costAdjGetNextGroupCodeButton).Text = "(Get Next)";
            ((System.Windows.Forms.Control)costAdjGetNextGroupCodeButton).Click += new System.EventHandler(costAdjGetNextGroupCodeButton_Click);
            // 
            // cancelCostAdjButton
            // 
            ((System.Windows.Forms.Control)cancelCostAdjButton).Location = new System.Drawing.Point(153, 204);
            ((System.Windows.Forms.Control)cancelCostAdjButton).Name = "cancelCostAdjButton";
            ((System.Windows.Forms.Control)cancelCostAdjButton).Size = new System.Drawing.Size(76, 26);
            ((System.Windows.Forms.Control)cancelCostAdjButton).TabIndex = 13;
            ((System.Windows.Forms.Control)cancelCostAdjButton).Text = "Cancel";
            ((System.Windows.Forms.Control)cancelCostAdjButton).Click += new System.EventHandler(cancelCostAdjButton_Click);
            // 
            // costAdjInflationFactorTextEdit
            // 
            ((System.Windows.Forms.Control)costAdjInflationFactorTextEdit).Enabled = false;
            ((System.Windows.Forms.Control)costAdjInflationFactorTextEdit).Location = new System.Drawing.Point(104, 169);
            ((System.Windows.Forms.Control)costAdjInflationFactorTextEdit).Name = "costAdjInflationFactorTextEdit";
            costAdjInflationFactorTextEdit.Properties.DisplayFormat.FormatString = "p2";
            costAdjInflationFactorTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((TextEdit)(costAdjInflationFactorTextEdit)).Properties.Mask.EditMask = "p2";
            ((TextEdit)(costAdjInflationFactorTextEdit)).Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            ((System.Windows.Forms.Control)costAdjInflationFactorTextEdit).Size = new System.Drawing.Size(125, 20);
            ((System.Windows.Forms.Control)costAdjInflationFactorTextEdit).TabIndex = 11;
            ((System.Windows.Forms.Control)costAdjInflationFactorTextEdit).Visible = false;
            // 
            // labelControl6
            // 
            ((System.Windows.Forms.Control)labelControl6).Enabled = false;
            ((System.Windows.Forms.Control)labelControl6).Location = new System.Drawing.Point(17, 173);
            ((System.Windows.Forms.Control)labelControl6).Name = "labelControl6";
            ((System.Windows.Forms.Control)labelControl6).Size = new System.Drawing.Size(78, 13);
            ((System.Windows.Forms.Control)labelControl6).TabIndex = 10;
            ((System.Windows.Forms.Control)labelControl6).Text = "Inflation Factor:";
            ((System.Windows.Forms.Control)labelControl6).Visible = false;
            // 
            // costAdjEndDateDateEdit
            // 
            ((DateEdit)(costAdjEndDateDateEdit)).EditValue = null;
            ((System.Windows.Forms.Control)costAdjEndDateDateEdit).Location = new System.Drawing.Point(104, 58);
            ((System.Windows.Forms.Control)costAdjEndDateDateEdit).Name = "costAdjEndDateDateEdit";
            costAdjEndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            costAdjEndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            ((System.Windows.Forms.Control)costAdjEndDateDateEdit).Size = new System.Drawing.Size(125, 20);
            ((System.Windows.Forms.Control)costAdjEndDateDateEdit).TabIndex = 3;
            // 
            // costAdjStartDateDateEdit
            // 
            ((DateEdit)(costAdjStartDateDateEdit)).EditValue = null;
            ((System.Windows.Forms.Control)costAdjStartDateDateEdit).Location = new System.Drawing.Point(104, 31);
            ((System.Windows.Forms.Control)costAdjStartDateDateEdit).Name = "costAdjStartDateDateEdit";
            costAdjStartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            costAdjStartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            ((System.Windows.Forms.Control)costAdjStartDateDateEdit).Size = new System.Drawing.Size(125, 20);
            ((System.Windows.Forms.Control)costAdjStartDateDateEdit).TabIndex = 1;
            // 
            // createCostAdjButton
            // 
            ((System.Windows.Forms.Control)createCostAdjButton).Location = new System.Drawing.Point(17, 204);
            ((System.Windows.Forms.Control)createCostAdjButton).Name = "createCostAdjButton";
            ((System.Windows.Forms.Control)createCostAdjButton).Size = new System.Drawing.Size(130, 26);
            ((System.Windows.Forms.Control)createCostAdjButton).TabIndex = 12;
            ((System.Windows.Forms.Control)createCostAdjButton).Text = "Assign to <n> Items";
            ((System.Windows.Forms.Control)createCostAdjButton).Click += new System.EventHandler(createCostAdjButton_Click);
            // 
            // labelControl5
            // 
            ((System.Windows.Forms.Control)labelControl5).Location = new System.Drawing.Point(17, 87);
            ((System.Windows.Forms.Control)labelControl5).Name = "labelControl5";
            ((System.Windows.Forms.Control)labelControl5).Size = new System.Drawing.Size(61, 13);
            ((System.Windows.Forms.Control)labelControl5).TabIndex = 4;
            ((System.Windows.Forms.Control)labelControl5).Text = "Group Code:";
            // 
            // labelControl4
            // 
            ((System.Windows.Forms.Control)labelControl4).Location = new System.Drawing.Point(17, 119);
            ((System.Windows.Forms.Control)labelControl4).Name = "labelControl4";
            ((System.Windows.Forms.Control)labelControl4).Size = new System.Drawing.Size(41, 13);
            ((System.Windows.Forms.Control)labelControl4).TabIndex = 6;
            ((System.Windows.Forms.Control)labelControl4).Text = "Amount:";
            // 
            // labelControl3
            // 
            ((System.Windows.Forms.Control)labelControl3).Location = new System.Drawing.Point(17, 146);
            ((System.Windows.Forms.Control)labelControl3).Name = "labelControl3";
            ((System.Windows.Forms.Control)labelControl3).Size = new System.Drawing.Size(51, 13);
            ((System.Windows.Forms.Control)labelControl3).TabIndex = 8;
            ((System.Windows.Forms.Control)labelControl3).Text = "Adj. Type:";
            // 
            // labelControl2
            // 
            ((System.Windows.Forms.Control)labelControl2).Location = new System.Drawing.Point(17, 62);
            ((System.Windows.Forms.Control)labelControl2).Name = "labelControl2";
            ((System.Windows.Forms.Control)labelControl2).Size = new System.Drawing.Size(48, 13);
            ((System.Windows.Forms.Control)labelControl2).TabIndex = 2;
            ((System.Windows.Forms.Control)labelControl2).Text = "End Date:";
            // 
            // labelControl1
            // 
            ((System.Windows.Forms.Control)labelControl1).Location = new System.Drawing.Point(17, 35);
            ((System.Windows.Forms.Control)labelControl1).Name = "labelControl1";
            ((System.Windows.Forms.Control)labelControl1).Size = new System.Drawing.Size(54, 13);
            ((System.Windows.Forms.Control)labelControl1).TabIndex = 0;
            ((System.Windows.Forms.Control)labelControl1).Text = "Start Date:";
            // 
            // focusedRowChangedTimer
            // 
            this.focusedRowChangedTimer.Interval = 200;
            this.focusedRowChangedTimer.Tick += new System.EventHandler(this.focusedRowChangedTimer_Tick);
            // 
            // itemsGridHelper
            // 
            this.itemsGridHelper.CurrentLayoutName = null;
            this.itemsGridHelper.EmptyGridText = "No data to display";
            this.itemsGridHelper.FindPanelVisible = false;
            this.itemsGridHelper.GridControl = this.itemsGrid;
            this.itemsGridHelper.NamedLayouts = null;
            this.itemsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemsGridHelper.UserConfig = null;
            this.itemsGridHelper.FindPanelVisibilityChanged += new System.EventHandler<WELVANIX.UI.Controls.VisibilityEventArgs>(this.itemsGridHelper_FindPanelVisibilityChanged);
            // 
            // batchTabs
            // 
            this.batchTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.batchTabs.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.batchTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchTabs.Location = new System.Drawing.Point(0, 93);
            this.batchTabs.Margin = new System.Windows.Forms.Padding(0);
            this.batchTabs.Name = "batchTabs";
            this.batchTabs.PaintStyleName = "PropertyView";
            this.batchTabs.SelectedTabPage = this.itemsTab;
            this.batchTabs.Size = new System.Drawing.Size(1543, 570);
            this.batchTabs.TabIndex = 18;
            this.batchTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.itemsTab,
            this.advancedInfoTab,
            this.movementTab});
            this.batchTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.batchTabs_SelectedPageChanged);
            // 
            // itemsTab
            // 
            this.itemsTab.Controls.Add(this.containerPanel);
            this.itemsTab.Name = "itemsTab";
            this.itemsTab.Size = new System.Drawing.Size(1543, 550);
            this.itemsTab.Text = "Items";
            // 
            // advancedInfoTab
            // 
            this.advancedInfoTab.Controls.Add(this.storeNotesMemoEdit);
            this.advancedInfoTab.Controls.Add(this.hqNotesMemoEdit);
            this.advancedInfoTab.Controls.Add(this.hqNotesLabel);
            this.advancedInfoTab.Controls.Add(this.storeNotesLabel);
            this.advancedInfoTab.Name = "advancedInfoTab";
            this.advancedInfoTab.Size = new System.Drawing.Size(1543, 550);
            this.advancedInfoTab.Text = "Notes";
            // 
            // storeNotesMemoEdit
            // 
            storeNotesMemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.storeNotesMemoEdit.Location = new System.Drawing.Point(6, 24);
            this.storeNotesMemoEdit.MenuManager = this.barManager1;
            this.storeNotesMemoEdit.Name = "storeNotesMemoEdit";
            this.storeNotesMemoEdit.Size = new System.Drawing.Size(466, 528);
            this.storeNotesMemoEdit.TabIndex = 27;
            this.storeNotesMemoEdit.EditValueChanged += new System.EventHandler(storeNotesMemoEdit_EditValueChanged);
            // 
            // hqNotesMemoEdit
            // 
            this.hqNotesMemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hqNotesMemoEdit.Location = new System.Drawing.Point(490, 24);
            this.hqNotesMemoEdit.MenuManager = this.barManager1;
            this.hqNotesMemoEdit.Name = "hqNotesMemoEdit";
            this.hqNotesMemoEdit.Size = new System.Drawing.Size(1035, 528);
            this.hqNotesMemoEdit.TabIndex = 26;
            this.hqNotesMemoEdit.EditValueChanged += new System.EventHandler(hqNotesMemoEdit_EditValueChanged);
            // 
            // movementTab
            // 
            this.movementTab.Controls.Add(this.movementPivotGrid);
            this.movementTab.Controls.Add(this.movementBarDockControl);
            this.movementTab.Name = "movementTab";
            this.movementTab.Size = new System.Drawing.Size(1543, 550);
            this.movementTab.Text = "Movement";
            // 
            // movementPivotGrid
            // 
            this.movementPivotGrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.movementPivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.movementPivotGrid.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 8F);
            this.movementPivotGrid.Appearance.FieldValue.Options.UseFont = true;
            this.movementPivotGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.movementPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.movementPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.movementPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fldSalesQty,
            this.fldUpc,
            this.fldDate,
            this.fldSalesYearAndWeek
            });
            this.movementPivotGrid.Location = new System.Drawing.Point(0, 24);
            this.movementPivotGrid.Name = "movementPivotGrid";
            this.movementPivotGrid.OptionsBehavior.BestFitMode = DevExpress.XtraPivotGrid.PivotGridBestFitMode.None;
            this.movementPivotGrid.OptionsCustomization.AllowDrag = false;
            this.movementPivotGrid.OptionsCustomization.AllowEdit = false;
            this.movementPivotGrid.OptionsCustomization.AllowFilter = false;
            this.movementPivotGrid.OptionsCustomization.AllowHideFields = DevExpress.XtraPivotGrid.AllowHideFieldsType.Never;
            this.movementPivotGrid.OptionsCustomization.AllowSort = false;
            this.movementPivotGrid.OptionsCustomization.AllowSortBySummary = false;
            this.movementPivotGrid.OptionsCustomization.FilterPanelVisible = DevExpress.XtraPivotGrid.FilterPanelVisible.Hidden;
            this.movementPivotGrid.OptionsSelection.CellSelection = false;
            this.movementPivotGrid.OptionsSelection.MultiSelect = false;
            this.movementPivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.movementPivotGrid.OptionsView.DrawFocusedCellRect = false;
            this.movementPivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
            this.movementPivotGrid.OptionsView.ShowDataHeaders = false;
            this.movementPivotGrid.OptionsView.ShowFilterHeaders = false;
            this.movementPivotGrid.Size = new System.Drawing.Size(1543, 526);
            this.movementPivotGrid.TabIndex = 20;
            this.movementPivotGrid.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(this.movementPivotGrid_CustomCellDisplayText);
            // 
            // fldSalesQty
            // 
            this.fldSalesQty.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fldSalesQty.AreaIndex = 0;
            this.fldSalesQty.Caption = "Qty";
            this.fldSalesQty.CellFormat.FormatString = "n0";
            this.fldSalesQty.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSalesQty.FieldName = "sales_quantity";
            this.fldSalesQty.Name = "fldSalesQty";
            this.fldSalesQty.Width = 70;
            // 
            // fldUpc
            // 
            this.fldUpc.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea) 
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea));
            this.fldUpc.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldUpc.AreaIndex = 0;
            this.fldUpc.Caption = "Item";
            this.fldUpc.FieldName = "upc";
            this.fldUpc.Name = "fldUpc";
            this.fldUpc.Options.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.fldUpc.SortBySummaryInfo.Field = this.fldSalesQty;
            this.fldUpc.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fldUpc.Width = 350;
            // 
            // fldDate
            // 
            this.fldDate.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.fldDate.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.fldDate.Appearance.Cell.Options.UseFont = true;
            this.fldDate.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 7F);
            this.fldDate.Appearance.Value.Options.UseFont = true;
            this.fldDate.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fldDate.AreaIndex = 1;
            this.fldDate.Caption = "Date";
            this.fldDate.FieldName = "calendar_date";
            this.fldDate.Name = "fldDate";
            this.fldDate.ValueFormat.FormatString = "ddd MM/dd/yy ";
            this.fldDate.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.fldDate.Width = 70;
            // 
            // fldSalesYearAndWeek
            // 
            this.fldSalesYearAndWeek.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
            this.fldSalesYearAndWeek.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.fldSalesYearAndWeek.Appearance.Cell.Options.UseFont = true;
            this.fldSalesYearAndWeek.Appearance.Value.Font = new System.Drawing.Font("Tahoma", 7F);
            this.fldSalesYearAndWeek.Appearance.Value.Options.UseFont = true;
            this.fldSalesYearAndWeek.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fldSalesYearAndWeek.AreaIndex = 0;
            this.fldSalesYearAndWeek.Caption = "Year-Wk";
            this.fldSalesYearAndWeek.FieldName = "sales_year_and_week";
            this.fldSalesYearAndWeek.Name = "fldSalesYearAndWeek";
            // 
            // costAdjGridHelper
            // 
            this.costAdjGridHelper.CurrentLayoutName = null;
            this.costAdjGridHelper.EmptyGridText = "No data to display";
            this.costAdjGridHelper.FindPanelVisible = false;
            this.costAdjGridHelper.GridControl = this.costAdjGrid;
            this.costAdjGridHelper.NamedLayouts = null;
            this.costAdjGridHelper.PrintLandscape = false;
            this.costAdjGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.costAdjGridHelper.UserConfig = null;
            // 
            // logGridHelper
            // 
            this.logGridHelper.CurrentLayoutName = null;
            this.logGridHelper.EmptyGridText = "No data to display";
            this.logGridHelper.FindPanelVisible = false;
            this.logGridHelper.NamedLayouts = null;
            this.logGridHelper.PrintLandscape = false;
            this.logGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.logGridHelper.UserConfig = null;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.itemsGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(235, 266);
            this.bar3.FloatSize = new System.Drawing.Size(46, 24);
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 4";
            // 
            // printingSystem2
            // 
            this.printingSystem2.Links.AddRange(new object[] {
            this.printableComponentLink2});
            // 
            // printableComponentLink2
            // 
            this.printableComponentLink2.Component = this.movementPivotGrid;
            this.printableComponentLink2.Landscape = true;
            this.printableComponentLink2.PrintingSystemBase = this.printingSystem2;
            // 
            // PriceBatch
            // 
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Controls.Add(this.storesPopupControlContainer);
            this.Controls.Add(this.costAdjustmentContainer);
            this.Controls.Add(this.batchTabs);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PriceBatch";
            this.Size = new System.Drawing.Size(1543, 663);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.PriceBatch_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.PriceBatch_RestoreUISettings);
            this.Load += new System.EventHandler(this.PriceBatch_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.headerPanel, 0);
            this.Controls.SetChildIndex(this.batchTabs, 0);
            this.Controls.SetChildIndex(this.costAdjustmentContainer, 0);
            this.Controls.SetChildIndex(this.storesPopupControlContainer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.colPosValidCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesPopupControlContainer)).EndInit();
            ((System.Windows.Forms.Control)this.storesPopupControlContainer).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoresBarEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsWicItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchPriceMethodLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchDealQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchMultiPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchDealPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCouponUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPromoCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forcePosValidLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLabelBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponTextEdit)).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showInProcessItemUpdatesCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOnDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOnDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOnTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.releaseTimeDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.releaseTimeDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isReadOnlyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchTypeGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOffTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOffDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOffDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdTextEdit.Properties)).EndInit();
            this.containerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            ((System.Windows.Forms.Control)this.splitContainerControl1.Panel1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.Windows.Forms.Control)this.splitContainerControl1.Panel2).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.Windows.Forms.Control)this.splitContainerControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomTab)).EndInit();
            ((System.Windows.Forms.Control)this.bottomTab).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.hqTab).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hqTabInnerTab)).EndInit();
            ((System.Windows.Forms.Control)this.hqTabInnerTab).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.hqBatchesTab).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pricingVertGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBoolColumnCheckEdit)).EndInit();
            ((System.Windows.Forms.Control)this.storeTab).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.storeTabInnerTab)).EndInit();
            ((System.Windows.Forms.Control)this.storeTabInnerTab).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.batchesTabPage).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.salesTabPage).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.costAdjTab).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjustmentContainer)).EndInit();
            ((System.Windows.Forms.Control)this.costAdjustmentContainer).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.Windows.Forms.Control)this.groupControl3).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.groupControl3).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjAmountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjInflationFactorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjEndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjEndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjStartDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjStartDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchTabs)).EndInit();
            ((System.Windows.Forms.Control)this.batchTabs).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.itemsTab).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.advancedInfoTab).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.advancedInfoTab).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeNotesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqNotesMemoEdit.Properties)).EndInit();
            ((System.Windows.Forms.Control)this.movementTab).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.movementTab).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movementPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
