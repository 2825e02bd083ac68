/*
 * Sets up banded grid columns with sum footers, deal and charge lookup editors, a list-entry grid
 * that bolds nonzero quantities, and the notes and allowance panels below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CydeRex.Core;
using CydeRex.Biz;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using CydeRex.Store.Args;
using DevExpress.Utils;
using WELVANIX.Data;

namespace CydeRex.Store
{
    public partial class InvoiceDocument : PluginModule
    {
        /// <summary>
        /// The fields used here must already exist, because this code only sets their properties
        /// and links them together.
        /// </summary>
        private void InitializeComponentPart4() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colRetCase.DisplayFormat.FormatString = "n0";
            this.colRetCase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetCase.FieldName = "returncase";
            this.colRetCase.Name = "colRetCase";
            this.colRetCase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "returncase", "{0:n0}")});
            this.colRetCase.Visible = true;
            this.colRetCase.Width = 38;
            // 
            // colRetUnit
            // 
            this.colRetUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colRetUnit.AppearanceHeader.Options.UseFont = true;
            this.colRetUnit.Caption = "Unit";
            this.colRetUnit.ColumnEdit = this.riColUnitMask;
            this.colRetUnit.DisplayFormat.FormatString = "n0";
            this.colRetUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetUnit.FieldName = "returnunit";
            this.colRetUnit.Name = "colRetUnit";
            this.colRetUnit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "returnunit", "{0:n0}")});
            this.colRetUnit.Visible = true;
            this.colRetUnit.Width = 36;
            // 
            // colRetWeight
            // 
            this.colRetWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colRetWeight.AppearanceHeader.Options.UseFont = true;
            this.colRetWeight.Caption = "Wgt";
            this.colRetWeight.ColumnEdit = this.riColWeightMask;
            this.colRetWeight.DisplayFormat.FormatString = "n3";
            this.colRetWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetWeight.FieldName = "returnweight";
            this.colRetWeight.Name = "colRetWeight";
            this.colRetWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "returnweight", "{0:n3}")});
            this.colRetWeight.Visible = true;
            this.colRetWeight.Width = 50;
            // 
            // extendedBand
            // 
            this.extendedBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.extendedBand.AppearanceHeader.Options.UseFont = true;
            this.extendedBand.Caption = "Extended";
            this.extendedBand.Columns.Add(this.colAllowanceAmount);
            this.extendedBand.Columns.Add(this.colExtendedCost);
            this.extendedBand.Columns.Add(this.colGrossProfitPercent);
            this.extendedBand.MinWidth = 20;
            this.extendedBand.Name = "extendedBand";
            this.extendedBand.OptionsBand.AllowMove = false;
            this.extendedBand.VisibleIndex = 3;
            this.extendedBand.Width = 125;
            // 
            // colAllowanceAmount
            // 
            this.colAllowanceAmount.Caption = "Allow";
            this.colAllowanceAmount.DisplayFormat.FormatString = "n2";
            this.colAllowanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllowanceAmount.FieldName = "ext_allowance";
            this.colAllowanceAmount.Name = "colAllowanceAmount";
            this.colAllowanceAmount.OptionsColumn.AllowEdit = false;
            this.colAllowanceAmount.OptionsColumn.AllowFocus = false;
            this.colAllowanceAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ext_allowance", "{0:n2}")});
            this.colAllowanceAmount.Visible = true;
            this.colAllowanceAmount.Width = 39;
            // 
            // colExtendedCost
            // 
            this.colExtendedCost.Caption = "Cost";
            this.colExtendedCost.FieldName = "extendedcost";
            this.colExtendedCost.Name = "colExtendedCost";
            this.colExtendedCost.OptionsColumn.AllowEdit = false;
            this.colExtendedCost.OptionsColumn.AllowFocus = false;
            this.colExtendedCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "extendedcost", "{0:n2}")});
            this.colExtendedCost.Visible = true;
            this.colExtendedCost.Width = 44;
            // 
            // colGrossProfitPercent
            // 
            this.colGrossProfitPercent.Caption = "GP%";
            this.colGrossProfitPercent.CustomizationCaption = "Gross Profit %";
            this.colGrossProfitPercent.DisplayFormat.FormatString = "n2";
            this.colGrossProfitPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossProfitPercent.FieldName = "gross_profit_percent";
            this.colGrossProfitPercent.Name = "colGrossProfitPercent";
            this.colGrossProfitPercent.OptionsColumn.AllowEdit = false;
            this.colGrossProfitPercent.Visible = true;
            this.colGrossProfitPercent.Width = 42;
            // 
            // dealBand
            // 
            this.dealBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.dealBand.AppearanceHeader.Options.UseFont = true;
            this.dealBand.Caption = "Deal";
            this.dealBand.Columns.Add(this.colDealType);
            this.dealBand.Columns.Add(this.colDealAmount);
            this.dealBand.MinWidth = 20;
            this.dealBand.Name = "dealBand";
            this.dealBand.OptionsBand.AllowMove = false;
            this.dealBand.VisibleIndex = 4;
            this.dealBand.Width = 82;
            // 
            // colDealType
            // 
            this.colDealType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colDealType.AppearanceHeader.Options.UseFont = true;
            this.colDealType.Caption = "Type";
            this.colDealType.ColumnEdit = this.colDealTypeGridLookupEditor;
            this.colDealType.FieldName = "dealtype";
            this.colDealType.MinWidth = 50;
            this.colDealType.Name = "colDealType";
            this.colDealType.Visible = true;
            this.colDealType.Width = 50;
            // 
            // colDealTypeGridLookupEditor
            // 
            this.colDealTypeGridLookupEditor.AutoHeight = false;
            editorButtonImageOptions2.EnableTransparency = false;
            this.colDealTypeGridLookupEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "Clear", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colDealTypeGridLookupEditor.DisplayMember = "DealDescription";
            this.colDealTypeGridLookupEditor.Name = "colDealTypeGridLookupEditor";
            this.colDealTypeGridLookupEditor.NullText = "";
            this.colDealTypeGridLookupEditor.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.colDealTypeGridLookupEditor.ValueMember = "DealType";
            this.colDealTypeGridLookupEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.colDealTypeGridLookupEditor_ButtonClick);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Type";
            this.gridColumn3.FieldName = "DealType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Description";
            this.gridColumn4.FieldName = "DealDescription";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // chargeBand
            // 
            this.chargeBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.chargeBand.AppearanceHeader.Options.UseFont = true;
            this.chargeBand.Caption = "Charge";
            this.chargeBand.Columns.Add(this.colChargeType);
            this.chargeBand.Columns.Add(this.colChargeAmount);
            this.chargeBand.MinWidth = 20;
            this.chargeBand.Name = "chargeBand";
            this.chargeBand.OptionsBand.AllowMove = false;
            this.chargeBand.VisibleIndex = 5;
            this.chargeBand.Width = 83;
            // 
            // colChargeType
            // 
            this.colChargeType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colChargeType.AppearanceHeader.Options.UseFont = true;
            this.colChargeType.Caption = "Type";
            this.colChargeType.ColumnEdit = this.colChargeTypeGridLookupEditor;
            this.colChargeType.FieldName = "chargetype";
            this.colChargeType.MinWidth = 50;
            this.colChargeType.Name = "colChargeType";
            this.colChargeType.Visible = true;
            this.colChargeType.Width = 50;
            // 
            // colChargeTypeGridLookupEditor
            // 
            this.colChargeTypeGridLookupEditor.AutoHeight = false;
            editorButtonImageOptions3.EnableTransparency = false;
            this.colChargeTypeGridLookupEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, "Clear", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colChargeTypeGridLookupEditor.DisplayMember = "ChargeDescription";
            this.colChargeTypeGridLookupEditor.Name = "colChargeTypeGridLookupEditor";
            this.colChargeTypeGridLookupEditor.NullText = "";
            this.colChargeTypeGridLookupEditor.PopupView = this.gridView1;
            this.colChargeTypeGridLookupEditor.ValueMember = "ChargeType";
            this.colChargeTypeGridLookupEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.colChargeTypeGridLookupEditor_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Type";
            this.gridColumn1.FieldName = "ChargeType";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Description";
            this.gridColumn2.FieldName = "ChargeDescription";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // freeBand
            // 
            this.freeBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.freeBand.AppearanceHeader.Options.UseFont = true;
            this.freeBand.Caption = "Free";
            this.freeBand.Columns.Add(this.colFreeCase);
            this.freeBand.Columns.Add(this.colFreeUnit);
            this.freeBand.Columns.Add(this.colFreeWeight);
            this.freeBand.MinWidth = 20;
            this.freeBand.Name = "freeBand";
            this.freeBand.OptionsBand.AllowMove = false;
            this.freeBand.VisibleIndex = 6;
            this.freeBand.Width = 104;
            // 
            // colFreeCase
            // 
            this.colFreeCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colFreeCase.AppearanceHeader.Options.UseFont = true;
            this.colFreeCase.Caption = "Case";
            this.colFreeCase.ColumnEdit = this.riColCaseMask;
            this.colFreeCase.FieldName = "freecase";
            this.colFreeCase.Name = "colFreeCase";
            this.colFreeCase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "freecase", "{0:n0}")});
            this.colFreeCase.Visible = true;
            this.colFreeCase.Width = 37;
            // 
            // colFreeUnit
            // 
            this.colFreeUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colFreeUnit.AppearanceHeader.Options.UseFont = true;
            this.colFreeUnit.Caption = "Unit";
            this.colFreeUnit.ColumnEdit = this.riColUnitMask;
            this.colFreeUnit.FieldName = "freeunit";
            this.colFreeUnit.Name = "colFreeUnit";
            this.colFreeUnit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "freeunit", "{0:n0}")});
            this.colFreeUnit.Visible = true;
            this.colFreeUnit.Width = 31;
            // 
            // colFreeWeight
            // 
            this.colFreeWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colFreeWeight.AppearanceHeader.Options.UseFont = true;
            this.colFreeWeight.Caption = "Wgt";
            this.colFreeWeight.ColumnEdit = this.riColWeightMask;
            this.colFreeWeight.DisplayFormat.FormatString = "n3";
            this.colFreeWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFreeWeight.FieldName = "receivedfreeweight";
            this.colFreeWeight.Name = "colFreeWeight";
            this.colFreeWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "receivedfreeweight", "{0:n0}")});
            this.colFreeWeight.Visible = true;
            this.colFreeWeight.Width = 36;
            // 
            // totalsOnlyBand
            // 
            this.totalsOnlyBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.totalsOnlyBand.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.totalsOnlyBand.AppearanceHeader.Options.UseFont = true;
            this.totalsOnlyBand.AppearanceHeader.Options.UseForeColor = true;
            this.totalsOnlyBand.Caption = "Totals Only";
            this.totalsOnlyBand.Columns.Add(this.colTotalsOnlyCost);
            this.totalsOnlyBand.Columns.Add(this.colTotalsOnlyRetail);
            this.totalsOnlyBand.Columns.Add(this.colTotalsOnlyGross);
            this.totalsOnlyBand.MinWidth = 150;
            this.totalsOnlyBand.Name = "totalsOnlyBand";
            this.totalsOnlyBand.OptionsBand.AllowMove = false;
            this.totalsOnlyBand.OptionsBand.ShowInCustomizationForm = false;
            this.totalsOnlyBand.VisibleIndex = 7;
            this.totalsOnlyBand.Width = 225;
            // 
            // colTotalsOnlyCost
            // 
            this.colTotalsOnlyCost.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalsOnlyCost.AppearanceCell.Options.UseFont = true;
            this.colTotalsOnlyCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalsOnlyCost.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.colTotalsOnlyCost.AppearanceHeader.Options.UseFont = true;
            this.colTotalsOnlyCost.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalsOnlyCost.Caption = "Cost";
            this.colTotalsOnlyCost.ColumnEdit = this.riNumericValue;
            this.colTotalsOnlyCost.CustomizationCaption = "Cost (Totals Only)";
            this.colTotalsOnlyCost.FieldName = "receivedcost";
            this.colTotalsOnlyCost.MinWidth = 75;
            this.colTotalsOnlyCost.Name = "colTotalsOnlyCost";
            this.colTotalsOnlyCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "receivedcost", "{0:n2}")});
            this.colTotalsOnlyCost.Visible = true;
            // 
            // riNumericValue
            // 
            this.riNumericValue.AutoHeight = false;
            this.riNumericValue.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riNumericValue.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.riNumericValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riNumericValue.Mask.ShowPlaceHolders = false;
            this.riNumericValue.Name = "riNumericValue";
            // 
            // colTotalsOnlyRetail
            // 
            this.colTotalsOnlyRetail.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.colTotalsOnlyRetail.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalsOnlyRetail.Caption = "Retail";
            this.colTotalsOnlyRetail.ColumnEdit = this.riTotalsOnlyRetail;
            this.colTotalsOnlyRetail.CustomizationCaption = "Retail (Totals Only)";
            this.colTotalsOnlyRetail.FieldName = "lowestprice";
            this.colTotalsOnlyRetail.MinWidth = 75;
            this.colTotalsOnlyRetail.Name = "colTotalsOnlyRetail";
            this.colTotalsOnlyRetail.OptionsColumn.AllowEdit = false;
            this.colTotalsOnlyRetail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]{
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "lowestprice", "{0:n2}")});
            this.colTotalsOnlyRetail.Visible = true;
            // 
            // riTotalsOnlyRetail
            // 
            this.riTotalsOnlyRetail.AutoHeight = false;
            this.riTotalsOnlyRetail.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riTotalsOnlyRetail.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.riTotalsOnlyRetail.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riTotalsOnlyRetail.Mask.ShowPlaceHolders = false;
            this.riTotalsOnlyRetail.Name = "riTotalsOnlyRetail";
            // 
            // colTotalsOnlyGross
            // 
            this.colTotalsOnlyGross.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.colTotalsOnlyGross.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalsOnlyGross.Caption = "Gross";
            this.colTotalsOnlyGross.ColumnEdit = this.riGrossMargin;
            this.colTotalsOnlyGross.CustomizationCaption = "Gross (Totals Only)";
            this.colTotalsOnlyGross.DisplayFormat.FormatString = "p";
            this.colTotalsOnlyGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalsOnlyGross.FieldName = "totals_only_gross";
            this.colTotalsOnlyGross.MinWidth = 75;
            this.colTotalsOnlyGross.Name = "colTotalsOnlyGross";
            this.colTotalsOnlyGross.OptionsColumn.AllowEdit = false;
            this.colTotalsOnlyGross.Visible = true;
            // 
            // riGrossMargin
            // 
            this.riGrossMargin.AutoHeight = false;
            this.riGrossMargin.DisplayFormat.FormatString = "p";
            this.riGrossMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riGrossMargin.Mask.EditMask = "p";
            this.riGrossMargin.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.riGrossMargin.Name = "riGrossMargin";
            // 
            // receiverNoteMemoEdit
            // 
            this.receiverNoteMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiverNoteMemoEdit.Location = new System.Drawing.Point(2, 23);
            this.receiverNoteMemoEdit.Name = "receiverNoteMemoEdit";
            this.receiverNoteMemoEdit.Size = new System.Drawing.Size(255, 141);
            this.receiverNoteMemoEdit.TabIndex = 0;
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 152);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.tabs);
            this.splitContainerControl1.Panel1.Text = "Items";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.splitContainerControl1.Panel2.Controls.Add(this.notesGroupControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.allowBatchGroupControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.itemInfoPanel1);
            this.splitContainerControl1.Panel2.Text = "Bottom Panel";
            this.splitContainerControl1.Size = new System.Drawing.Size(1108, 548);
            this.splitContainerControl1.SplitterPosition = 170;
            this.splitContainerControl1.TabIndex = 26;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabs
            // 
            this.tabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.itemsTab;
            this.tabs.Size = new System.Drawing.Size(1104, 364);
            this.tabs.TabIndex = 26;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.itemsTab,
            this.listTab});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // itemsTab
            // 
            this.itemsTab.Controls.Add(this.itemGrid);
            this.itemsTab.Name = "itemsTab";
            this.itemsTab.Size = new System.Drawing.Size(1104, 344);
            this.itemsTab.Text = "Invoice Items";
            // 
            // listTab
            // 
            this.listTab.Controls.Add(this.listGrid);
            this.listTab.Controls.Add(this.enterQuantitiesByListBarDock);
            this.listTab.Name = "listTab";
            this.listTab.Size = new System.Drawing.Size(1104, 344);
            this.listTab.Text = "Enter Quantities by List";
            // 
            // listGrid
            // 
            this.listGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGrid.Location = new System.Drawing.Point(0, 23);
            this.listGrid.MainView = this.listGridView;
            this.listGrid.Name = "listGrid";
            this.listGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riListCase,
            this.riListUnits,
            this.riListWeight});
            this.listGrid.Size = new System.Drawing.Size(1104, 321);
            this.listGrid.TabIndex = 4;
            this.listGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.listGridView});
            // 
            // listGridView
            // 
            this.listGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colListUpc,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colDepartmentName,
            this.gridColumn11,
            this.gridColumn12,
            this.colCaseCost,
            this.colListCases,
            this.colListUnits,
            this.colListWgt,
            this.colListRecvByWgt,
            this.gridColumn5});
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Column = this.colListCases;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition4.Value1 = 0;
            styleFormatCondition5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition5.Appearance.Options.UseFont = true;
            styleFormatCondition5.Column = this.colListUnits;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition5.Value1 = 0;
            styleFormatCondition6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition6.Appearance.Options.UseFont = true;
            styleFormatCondition6.Column = this.colListWgt;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition6.Value1 = 0m;
            this.listGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6});
            this.listGridView.GridControl = this.listGrid;
            this.listGridView.Name = "listGridView";
            this.listGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.listGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.listGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.listGridView.OptionsView.ColumnAutoWidth = false;
            this.listGridView.OptionsView.ShowAutoFilterRow = true;
            this.listGridView.OptionsView.ShowFooter = true;
            this.listGridView.OptionsView.ShowGroupPanel = false;
            this.listGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colListUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.listGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.listGridView_ShowingEditor);
            this.listGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.listGridView_FocusedRowChanged);
            this.listGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.listGridView_CellValueChanged);
            this.listGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.listGridView_CustomColumnDisplayText);
            this.listGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listGridView_KeyDown);
            // 
            // colListUpc
            // 
            this.colListUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colListUpc.AppearanceHeader.Options.UseFont = true;
            this.colListUpc.Caption = "Upc";
            this.colListUpc.FieldName = "upc";
            this.colListUpc.Name = "colListUpc";
            this.colListUpc.OptionsColumn.AllowEdit = false;
            this.colListUpc.OptionsColumn.AllowFocus = false;
            this.colListUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0:n0} items")});
            this.colListUpc.Visible = true;
            this.colListUpc.VisibleIndex = 0;
            this.colListUpc.Width = 119;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "Brand";
            this.gridColumn6.FieldName = "brandname";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 158;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "Description";
            this.gridColumn7.FieldName = "branditemdescription";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowSize = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 219;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.Caption = "Size";
            this.gridColumn8.DisplayFormat.FormatString = "#0.###";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "productsize";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 43;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.Caption = "Uom";
            this.gridColumn9.FieldName = "productuom";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 44;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.Caption = "Dept";
            this.gridColumn10.FieldName = "departmentid";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.gridColumn10.Width = 35;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.colDepartmentName.Caption = "Dept. Name";
            this.colDepartmentName.FieldName = "departmentname";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.OptionsColumn.AllowFocus = false;
            this.colDepartmentName.Width = 92;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "Sku";
            this.gridColumn11.FieldName = "suppliersku";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.Caption = "Pack";
            this.gridColumn12.FieldName = "packagesize";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 35;
            // 
            // colCaseCost
            // 
            this.colCaseCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCaseCost.AppearanceHeader.Options.UseFont = true;
            this.colCaseCost.Caption = "Case Cost";
            this.colCaseCost.DisplayFormat.FormatString = "#0.00##";
            this.colCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaseCost.FieldName = "productcost";
            this.colCaseCost.Name = "colCaseCost";
            this.colCaseCost.OptionsColumn.AllowEdit = false;
            this.colCaseCost.OptionsColumn.AllowFocus = false;
            this.colCaseCost.Visible = true;
            this.colCaseCost.VisibleIndex = 7;
            this.colCaseCost.Width = 63;
            // 
            // colListRecvByWgt
            // 
            this.colListRecvByWgt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colListRecvByWgt.AppearanceHeader.Options.UseFont = true;
            this.colListRecvByWgt.AppearanceHeader.Options.UseTextOptions = true;
            this.colListRecvByWgt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colListRecvByWgt.Caption = "By Weight";
            this.colListRecvByWgt.FieldName = "ReceiveByWeight";
            this.colListRecvByWgt.Name = "colListRecvByWgt";
            this.colListRecvByWgt.OptionsColumn.AllowEdit = false;
            this.colListRecvByWgt.OptionsColumn.AllowFocus = false;
            this.colListRecvByWgt.Visible = true;
            this.colListRecvByWgt.VisibleIndex = 5;
            this.colListRecvByWgt.Width = 61;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "Deposit";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "DepositAmt";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            // 
            // notesGroupControl
            // 
            this.notesGroupControl.Controls.Add(this.receiverNoteMemoEdit);
            this.notesGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesGroupControl.Location = new System.Drawing.Point(845, 0);
            this.notesGroupControl.Name = "notesGroupControl";
            this.notesGroupControl.Size = new System.Drawing.Size(259, 166);
            this.notesGroupControl.TabIndex = 3;
            this.notesGroupControl.Text = "Notes";
            // 
            // allowBatchGroupControl
            // 
            this.allowBatchGroupControl.Controls.Add(this.allowanceGrid);
            this.allowBatchGroupControl.Controls.Add(this.allowanceBarDock);
            this.allowBatchGroupControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.allowBatchGroupControl.Location = new System.Drawing.Point(349, 0);
            this.allowBatchGroupControl.Name = "allowBatchGroupControl";
            this.allowBatchGroupControl.ShowCaption = false;
            this.allowBatchGroupControl.Size = new System.Drawing.Size(496, 166);
            this.allowBatchGroupControl.TabIndex = 1;
            this.allowBatchGroupControl.Text = "Allowances";
            // 
            // allowanceGrid
            // 
            this.allowanceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allowanceGrid.Location = new System.Drawing.Point(2, 26);
            this.allowanceGrid.MainView = this.allowanceGridView;
            this.allowanceGrid.MenuManager = this.barManager1;
            this.allowanceGrid.Name = "allowanceGrid";
            this.allowanceGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAllowBatchId});
            this.allowanceGrid.Size = new System.Drawing.Size(492, 138);
            this.allowanceGrid.TabIndex = 0;
            this.allowanceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.allowanceGridView});
            // 
            // allowanceGridView
            // 
            this.allowanceGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.allowanceGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.allowanceGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.allowanceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAllowBatchId,
            this.gcAllowStartDate,
            this.gcAllowEndDate,
            this.gcAllowDescription,
            this.gcAllowanceType,
            this.gcAllowAmount,
            this.gcAllowancePercent});
            this.allowanceGridView.GridControl = this.allowanceGrid;
            this.allowanceGridView.Name = "allowanceGridView";
            this.allowanceGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.allowanceGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.allowanceGridView.OptionsView.ColumnAutoWidth = false;
            this.allowanceGridView.OptionsView.ShowGroupPanel = false;
            this.allowanceGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAllowStartDate, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAllowEndDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.allowanceGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.allowanceGridView_RowStyle);
            this.allowanceGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.allowanceGridView_CustomColumnDisplayText);
            // 
            // gcAllowBatchId
            // 
            this.gcAllowBatchId.AppearanceCell.Options.UseTextOptions = true;
            this.gcAllowBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAllowBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAllowBatchId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAllowBatchId.Caption = "Batch Id";
            this.gcAllowBatchId.ColumnEdit = this.riAllowBatchId;
            this.gcAllowBatchId.DisplayFormat.FormatString = "n0";
            this.gcAllowBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAllowBatchId.FieldName = "BatchId";
            this.gcAllowBatchId.Name = "gcAllowBatchId";
            this.gcAllowBatchId.Visible = true;
            this.gcAllowBatchId.VisibleIndex = 0;
            this.gcAllowBatchId.Width = 45;
            // 
            // riAllowBatchId
            // 
            this.riAllowBatchId.AutoHeight = false;
            this.riAllowBatchId.Name = "riAllowBatchId";
            this.riAllowBatchId.SingleClick = true;
            this.riAllowBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAllowBatchId_OpenLink);
            // 
            // gcAllowStartDate
            // 
            this.gcAllowStartDate.Caption = "Start Date";
            this.gcAllowStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcAllowStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAllowStartDate.FieldName = "AllowanceStartDate";
            this.gcAllowStartDate.Name = "gcAllowStartDate";
            this.gcAllowStartDate.OptionsColumn.AllowEdit = false;
            this.gcAllowStartDate.Visible = true;
            this.gcAllowStartDate.VisibleIndex = 1;
            this.gcAllowStartDate.Width = 80;
        }
    }
}
