#pragma warning disable 1591

namespace CydeRex.Shared
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Linq;

	using DevExpress.Data;
	using DevExpress.Data.Filtering;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Controls;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraReports;
	using DevExpress.XtraTreeList;

	using WELVANIX.Framework;
	using WELVANIX.UI;

	using CydeRex.Pos;
	using CydeRex.Biz;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Args;
	using CydeRex.Reports;
	using CydeRex.Dw.Dal;

	using SD.LLBLGen.Pro.ORMSupportClasses;

	public partial class Vendor : PluginModule
	{
		/// <summary>
		/// Lays out the grid bands and the supplier edit fields. Order quantity masks take one to
		/// four digits with no leading zero (1 to 9999). Tolerance type stores V, P, or blank for
		/// System.
		/// </summary>
		private void InitializeComponentPart3() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor));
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
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
			this.bandedGridColumn1.Width = 71;
			// 
			// bandedGridColumn2
			// 
			this.bandedGridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.bandedGridColumn2.AppearanceHeader.Options.UseFont = true;
			this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			this.bandedGridColumn2.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.bandedGridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.bandedGridColumn2.Caption = "Dept";
			this.bandedGridColumn2.FieldName = "DepartmentName";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
			this.bandedGridColumn2.Visible = true;
			this.bandedGridColumn2.Width = 118;
			// 
			// gridBand3
			// 
			this.gridBand3.Caption = "Item Counts";
			this.gridBand3.Columns.Add(this.colReceiveItemCount);
			this.gridBand3.Columns.Add(this.colReturnItemCount);
			this.gridBand3.MinWidth = 20;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 1;
			this.gridBand3.Width = 99;
			// 
			// colReceiveItemCount
			// 
			this.colReceiveItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colReceiveItemCount.AppearanceHeader.Options.UseFont = true;
			this.colReceiveItemCount.AppearanceHeader.Options.UseTextOptions = true;
			this.colReceiveItemCount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colReceiveItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colReceiveItemCount.Caption = "Recv";
			this.colReceiveItemCount.FieldName = "ReceiveItemCount";
			this.colReceiveItemCount.Name = "colReceiveItemCount";
			this.colReceiveItemCount.OptionsColumn.AllowEdit = false;
			this.colReceiveItemCount.Visible = true;
			this.colReceiveItemCount.Width = 49;
			// 
			// colReturnItemCount
			// 
			this.colReturnItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colReturnItemCount.AppearanceHeader.Options.UseFont = true;
			this.colReturnItemCount.AppearanceHeader.Options.UseTextOptions = true;
			this.colReturnItemCount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colReturnItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colReturnItemCount.Caption = "Rtrn";
			this.colReturnItemCount.FieldName = "ReturnItemCount";
			this.colReturnItemCount.Name = "colReturnItemCount";
			this.colReturnItemCount.OptionsColumn.AllowEdit = false;
			this.colReturnItemCount.Visible = true;
			this.colReturnItemCount.Width = 50;
			// 
			// gridBand5
			// 
			this.gridBand5.Caption = "Vendor Totals";
			this.gridBand5.Columns.Add(this.colSupplierCost);
			this.gridBand5.Columns.Add(this.colSupplierCase);
			this.gridBand5.Columns.Add(this.colSupplierWeight);
			this.gridBand5.Columns.Add(this.colSuppReturnTotalUnits);
			this.gridBand5.Columns.Add(this.colSuppReturnTotalWght);
			this.gridBand5.MinWidth = 20;
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.Visible = false;
			this.gridBand5.VisibleIndex = -1;
			this.gridBand5.Width = 225;
			// 
			// colSupplierCost
			// 
			this.colSupplierCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierCost.AppearanceHeader.Options.UseFont = true;
			this.colSupplierCost.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colSupplierCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colSupplierCost.Caption = "Cost";
			this.colSupplierCost.FieldName = "SupplierCost";
			this.colSupplierCost.Name = "colSupplierCost";
			this.colSupplierCost.OptionsColumn.AllowEdit = false;
			this.colSupplierCost.Width = 26;
			// 
			// colSupplierCase
			// 
			this.colSupplierCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierCase.AppearanceHeader.Options.UseFont = true;
			this.colSupplierCase.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierCase.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colSupplierCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colSupplierCase.Caption = "Cases";
			this.colSupplierCase.FieldName = "SupplierCase";
			this.colSupplierCase.Name = "colSupplierCase";
			this.colSupplierCase.OptionsColumn.AllowEdit = false;
			this.colSupplierCase.Width = 32;
			// 
			// colSupplierWeight
			// 
			this.colSupplierWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSupplierWeight.AppearanceHeader.Options.UseFont = true;
			this.colSupplierWeight.AppearanceHeader.Options.UseTextOptions = true;
			this.colSupplierWeight.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colSupplierWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colSupplierWeight.Caption = "Lbs";
			this.colSupplierWeight.FieldName = "SupplierWeight";
			this.colSupplierWeight.Name = "colSupplierWeight";
			this.colSupplierWeight.OptionsColumn.AllowEdit = false;
			this.colSupplierWeight.Width = 20;
			// 
			// colSuppReturnTotalUnits
			// 
			this.colSuppReturnTotalUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSuppReturnTotalUnits.AppearanceHeader.Options.UseFont = true;
			this.colSuppReturnTotalUnits.AppearanceHeader.Options.UseTextOptions = true;
			this.colSuppReturnTotalUnits.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colSuppReturnTotalUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colSuppReturnTotalUnits.Caption = "(R) Units";
			this.colSuppReturnTotalUnits.FieldName = "SuppReturnTotalUnits";
			this.colSuppReturnTotalUnits.Name = "colSuppReturnTotalUnits";
			this.colSuppReturnTotalUnits.OptionsColumn.AllowEdit = false;
			this.colSuppReturnTotalUnits.Width = 43;
			// 
			// colSuppReturnTotalWght
			// 
			this.colSuppReturnTotalWght.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colSuppReturnTotalWght.AppearanceHeader.Options.UseFont = true;
			this.colSuppReturnTotalWght.AppearanceHeader.Options.UseTextOptions = true;
			this.colSuppReturnTotalWght.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colSuppReturnTotalWght.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colSuppReturnTotalWght.Caption = "(R) Lbs";
			this.colSuppReturnTotalWght.FieldName = "SuppReturnTotalWght";
			this.colSuppReturnTotalWght.Name = "colSuppReturnTotalWght";
			this.colSuppReturnTotalWght.OptionsColumn.AllowEdit = false;
			this.colSuppReturnTotalWght.Width = 76;
			// 
			// gridBand4
			// 
			this.gridBand4.Caption = "Store Totals";
			this.gridBand4.Columns.Add(this.colTotalCost);
			this.gridBand4.Columns.Add(this.colDealAmount);
			this.gridBand4.Columns.Add(this.colChargeAmount);
			this.gridBand4.Columns.Add(this.colTotalCase);
			this.gridBand4.Columns.Add(this.colTotalUnit);
			this.gridBand4.Columns.Add(this.colTotalWeight);
			this.gridBand4.Columns.Add(this.colReturnTotalUnits);
			this.gridBand4.Columns.Add(this.colReturnTotalWeight);
			this.gridBand4.MinWidth = 20;
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.OptionsBand.AllowSize = false;
			this.gridBand4.OptionsBand.FixedWidth = true;
			this.gridBand4.VisibleIndex = 2;
			this.gridBand4.Width = 479;
			// 
			// colTotalCost
			// 
			this.colTotalCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colTotalCost.AppearanceHeader.Options.UseFont = true;
			this.colTotalCost.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colTotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colTotalCost.Caption = "Ext Cost";
			this.colTotalCost.DisplayFormat.FormatString = "n2";
			this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalCost.FieldName = "ExtendedCost";
			this.colTotalCost.Name = "colTotalCost";
			this.colTotalCost.OptionsColumn.AllowEdit = false;
			this.colTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedCost", "{0:n2}")});
			this.colTotalCost.Visible = true;
			this.colTotalCost.Width = 66;
			// 
			// colDealAmount
			// 
			this.colDealAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colDealAmount.AppearanceHeader.Options.UseFont = true;
			this.colDealAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colDealAmount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colDealAmount.Caption = "Deal";
			this.colDealAmount.DisplayFormat.FormatString = "n2";
			this.colDealAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDealAmount.FieldName = "DealAmount";
			this.colDealAmount.Name = "colDealAmount";
			this.colDealAmount.OptionsColumn.AllowEdit = false;
			this.colDealAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealAmount", "{0:n2}")});
			this.colDealAmount.Visible = true;
			// 
			// colChargeAmount
			// 
			this.colChargeAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colChargeAmount.AppearanceHeader.Options.UseFont = true;
			this.colChargeAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colChargeAmount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colChargeAmount.Caption = "Charge";
			this.colChargeAmount.DisplayFormat.FormatString = "n2";
			this.colChargeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colChargeAmount.FieldName = "ChargeAmount";
			this.colChargeAmount.Name = "colChargeAmount";
			this.colChargeAmount.OptionsColumn.AllowEdit = false;
			this.colChargeAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChargeAmount", "{0:n2}")});
			this.colChargeAmount.Visible = true;
			// 
			// colTotalCase
			// 
			this.colTotalCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colTotalCase.AppearanceHeader.Options.UseFont = true;
			this.colTotalCase.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalCase.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colTotalCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colTotalCase.Caption = "Cases";
			this.colTotalCase.FieldName = "TotalCase";
			this.colTotalCase.Name = "colTotalCase";
			this.colTotalCase.OptionsColumn.AllowEdit = false;
			this.colTotalCase.Visible = true;
			this.colTotalCase.Width = 50;
			// 
			// colTotalUnit
			// 
			this.colTotalUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colTotalUnit.AppearanceHeader.Options.UseFont = true;
			this.colTotalUnit.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalUnit.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colTotalUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colTotalUnit.Caption = "Units";
			this.colTotalUnit.FieldName = "TotalUnit";
			this.colTotalUnit.Name = "colTotalUnit";
			this.colTotalUnit.OptionsColumn.AllowEdit = false;
			this.colTotalUnit.Visible = true;
			this.colTotalUnit.Width = 50;
			// 
			// colTotalWeight
			// 
			this.colTotalWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colTotalWeight.AppearanceHeader.Options.UseFont = true;
			this.colTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalWeight.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colTotalWeight.Caption = "Lbs";
			this.colTotalWeight.FieldName = "TotalWeight";
			this.colTotalWeight.Name = "colTotalWeight";
			this.colTotalWeight.OptionsColumn.AllowEdit = false;
			this.colTotalWeight.Visible = true;
			this.colTotalWeight.Width = 50;
			// 
			// colReturnTotalUnits
			// 
			this.colReturnTotalUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colReturnTotalUnits.AppearanceHeader.Options.UseFont = true;
			this.colReturnTotalUnits.AppearanceHeader.Options.UseTextOptions = true;
			this.colReturnTotalUnits.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colReturnTotalUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colReturnTotalUnits.Caption = "(R) Units";
			this.colReturnTotalUnits.FieldName = "ReturnTotalUnits";
			this.colReturnTotalUnits.Name = "colReturnTotalUnits";
			this.colReturnTotalUnits.OptionsColumn.AllowEdit = false;
			this.colReturnTotalUnits.Visible = true;
			this.colReturnTotalUnits.Width = 55;
			// 
			// colReturnTotalWeight
			// 
			this.colReturnTotalWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colReturnTotalWeight.AppearanceHeader.Options.UseFont = true;
			this.colReturnTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
			this.colReturnTotalWeight.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colReturnTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colReturnTotalWeight.Caption = "(R)Lbs";
			this.colReturnTotalWeight.FieldName = "ReturnTotalWeight";
			this.colReturnTotalWeight.Name = "colReturnTotalWeight";
			this.colReturnTotalWeight.OptionsColumn.AllowEdit = false;
			this.colReturnTotalWeight.Visible = true;
			this.colReturnTotalWeight.Width = 58;
			// 
			// colDocTypeDescription
			// 
			this.colDocTypeDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colDocTypeDescription.AppearanceHeader.Options.UseFont = true;
			this.colDocTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
			this.colDocTypeDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
			this.colDocTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.colDocTypeDescription.Caption = "Doc Type Descr";
			this.colDocTypeDescription.FieldName = "DocTypeDescription";
			this.colDocTypeDescription.Name = "colDocTypeDescription";
			this.colDocTypeDescription.OptionsColumn.AllowEdit = false;
			// 
			// repositoryItemTrackBar1
			// 
			this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			// 
			// layoutControl1
			// 
			this.layoutControl1.AutoScroll = false;
			this.layoutControl1.Controls.Add(this.lblSysMaxOrdQty);
			this.layoutControl1.Controls.Add(this.lblSysWarnOrdQty);
			this.layoutControl1.Controls.Add(this.lblSysMinOrdQty);
			this.layoutControl1.Controls.Add(this.txtMinOrdQty);
			this.layoutControl1.Controls.Add(this.txtWarnOrdQty);
			this.layoutControl1.Controls.Add(this.txtMaxOrdQty);
			this.layoutControl1.Controls.Add(this.textEdit2);
			this.layoutControl1.Controls.Add(this.canOrderFromTextEdit);
			this.layoutControl1.Controls.Add(this.invoiceTolerancePercentTextedit);
			this.layoutControl1.Controls.Add(this.totalsOnlyMarkupAmountTextEdit);
			this.layoutControl1.Controls.Add(this.allowAdjustCostDuringReceivingCheckEdit);
			this.layoutControl1.Controls.Add(this.supplierShortNameTextEdit);
			this.layoutControl1.Controls.Add(this.dunsIdTextEdit);
			this.layoutControl1.Controls.Add(this.notesMemoEdit);
			this.layoutControl1.Controls.Add(this.isAuthForReceivingCheckEdit);
			this.layoutControl1.Controls.Add(this.isAuthForOrderingCheckEdit);
			this.layoutControl1.Controls.Add(this.invoiceToleranceTypeRadioGroup);
			this.layoutControl1.Controls.Add(this.invoiceToleranceValueTextedit);
			this.layoutControl1.Controls.Add(this.isHighRiskCheckEdit);
			this.layoutControl1.Controls.Add(this.isApExportCheckEdit);
			this.layoutControl1.Controls.Add(this.isAutoReconcileCheckEdit);
			this.layoutControl1.Controls.Add(this.isTotalsOnlyCheckEdit);
			this.layoutControl1.Controls.Add(this.isActiveCheckEdit);
			this.layoutControl1.Controls.Add(this.supplierContactTextEdit);
			this.layoutControl1.Controls.Add(this.allowAdjustCostDuringReconciliationCheckEdit);
			this.layoutControl1.Controls.Add(this.supplierFaxTextEdit);
			this.layoutControl1.Controls.Add(this.phone3TextEdit);
			this.layoutControl1.Controls.Add(this.phone2TextEdit);
			this.layoutControl1.Controls.Add(this.isDsdCheckEdit);
			this.layoutControl1.Controls.Add(this.phoneTextEdit);
			this.layoutControl1.Controls.Add(this.zipTextEdit);
			this.layoutControl1.Controls.Add(this.stateTextEdit);
			this.layoutControl1.Controls.Add(this.cityTextEdit);
			this.layoutControl1.Controls.Add(this.address2TextEdit);
			this.layoutControl1.Controls.Add(this.address1TextEdit);
			this.layoutControl1.Controls.Add(this.supplierNameTextEdit);
			this.layoutControl1.Controls.Add(this.supplierIdTextEdit);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(927, 77, 250, 350);
			this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1022, 251);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// lblSysMaxOrdQty
			// 
			this.lblSysMaxOrdQty.Appearance.Options.UseTextOptions = true;
			this.lblSysMaxOrdQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblSysMaxOrdQty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblSysMaxOrdQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblSysMaxOrdQty.Location = new System.Drawing.Point(941, 111);
			this.lblSysMaxOrdQty.Name = "lblSysMaxOrdQty";
			this.lblSysMaxOrdQty.Size = new System.Drawing.Size(63, 13);
			this.lblSysMaxOrdQty.StyleController = this.layoutControl1;
			this.lblSysMaxOrdQty.TabIndex = 46;
			this.lblSysMaxOrdQty.Text = "Default: 99";
			// 
			// lblSysWarnOrdQty
			// 
			this.lblSysWarnOrdQty.Appearance.Options.UseTextOptions = true;
			this.lblSysWarnOrdQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblSysWarnOrdQty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblSysWarnOrdQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblSysWarnOrdQty.Location = new System.Drawing.Point(941, 87);
			this.lblSysWarnOrdQty.Name = "lblSysWarnOrdQty";
			this.lblSysWarnOrdQty.Size = new System.Drawing.Size(63, 13);
			this.lblSysWarnOrdQty.StyleController = this.layoutControl1;
			this.lblSysWarnOrdQty.TabIndex = 45;
			this.lblSysWarnOrdQty.Text = "Default: 25";
			// 
			// lblSysMinOrdQty
			// 
			this.lblSysMinOrdQty.Appearance.Options.UseTextOptions = true;
			this.lblSysMinOrdQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblSysMinOrdQty.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblSysMinOrdQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblSysMinOrdQty.Location = new System.Drawing.Point(941, 63);
			this.lblSysMinOrdQty.Name = "lblSysMinOrdQty";
			this.lblSysMinOrdQty.Size = new System.Drawing.Size(63, 13);
			this.lblSysMinOrdQty.StyleController = this.layoutControl1;
			this.lblSysMinOrdQty.TabIndex = 44;
			this.lblSysMinOrdQty.Text = "Default: 0";
			// 
			// txtMinOrdQty
			// 
			this.txtMinOrdQty.Location = new System.Drawing.Point(858, 63);
			this.txtMinOrdQty.MenuManager = this.barManager1;
			this.txtMinOrdQty.Name = "txtMinOrdQty";
			this.txtMinOrdQty.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
			this.txtMinOrdQty.Properties.Mask.EditMask = "[1-9][0-9]?[0-9]?[0-9]?";
			this.txtMinOrdQty.Properties.Mask.IgnoreMaskBlank = false;
			this.txtMinOrdQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtMinOrdQty.Properties.Mask.ShowPlaceHolders = false;
			this.txtMinOrdQty.Size = new System.Drawing.Size(79, 20);
			this.txtMinOrdQty.StyleController = this.layoutControl1;
			this.txtMinOrdQty.TabIndex = 43;
			this.txtMinOrdQty.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// txtWarnOrdQty
			// 
			this.txtWarnOrdQty.Location = new System.Drawing.Point(858, 87);
			this.txtWarnOrdQty.MenuManager = this.barManager1;
			this.txtWarnOrdQty.Name = "txtWarnOrdQty";
			this.txtWarnOrdQty.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
			this.txtWarnOrdQty.Properties.Mask.EditMask = "[1-9][0-9]?[0-9]?[0-9]?";
			this.txtWarnOrdQty.Properties.Mask.IgnoreMaskBlank = false;
			this.txtWarnOrdQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtWarnOrdQty.Properties.Mask.ShowPlaceHolders = false;
			this.txtWarnOrdQty.Size = new System.Drawing.Size(79, 20);
			this.txtWarnOrdQty.StyleController = this.layoutControl1;
			this.txtWarnOrdQty.TabIndex = 42;
			this.txtWarnOrdQty.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// txtMaxOrdQty
			// 
			this.txtMaxOrdQty.Location = new System.Drawing.Point(858, 111);
			this.txtMaxOrdQty.MenuManager = this.barManager1;
			this.txtMaxOrdQty.Name = "txtMaxOrdQty";
			this.txtMaxOrdQty.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
			this.txtMaxOrdQty.Properties.Mask.EditMask = "[1-9][0-9]?[0-9]?[0-9]?";
			this.txtMaxOrdQty.Properties.Mask.IgnoreMaskBlank = false;
			this.txtMaxOrdQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtMaxOrdQty.Properties.Mask.ShowPlaceHolders = false;
			this.txtMaxOrdQty.Size = new System.Drawing.Size(79, 20);
			this.txtMaxOrdQty.StyleController = this.layoutControl1;
			this.txtMaxOrdQty.TabIndex = 41;
			this.txtMaxOrdQty.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// textEdit2
			// 
			this.textEdit2.Location = new System.Drawing.Point(117, 257);
			this.textEdit2.MenuManager = this.barManager1;
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size(899, 20);
			this.textEdit2.StyleController = this.layoutControl1;
			this.textEdit2.TabIndex = 40;
			// 
			// canOrderFromTextEdit
			// 
			this.canOrderFromTextEdit.Location = new System.Drawing.Point(599, 226);
			this.canOrderFromTextEdit.MenuManager = this.barManager1;
			this.canOrderFromTextEdit.Name = "canOrderFromTextEdit";
			this.canOrderFromTextEdit.Properties.MaxLength = 155;
			this.canOrderFromTextEdit.Size = new System.Drawing.Size(146, 20);
			this.canOrderFromTextEdit.StyleController = this.layoutControl1;
			this.canOrderFromTextEdit.TabIndex = 38;
			// 
			// invoiceTolerancePercentTextedit
			// 
			this.invoiceTolerancePercentTextedit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.invoiceTolerancePercentTextedit.Location = new System.Drawing.Point(936, 226);
			this.invoiceTolerancePercentTextedit.MenuManager = this.barManager1;
			this.invoiceTolerancePercentTextedit.Name = "invoiceTolerancePercentTextedit";
			this.invoiceTolerancePercentTextedit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.invoiceTolerancePercentTextedit.Properties.DisplayFormat.FormatString = "p2";
			this.invoiceTolerancePercentTextedit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.invoiceTolerancePercentTextedit.Properties.Mask.EditMask = "p";
			this.invoiceTolerancePercentTextedit.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.invoiceTolerancePercentTextedit.Size = new System.Drawing.Size(73, 20);
			this.invoiceTolerancePercentTextedit.StyleController = this.layoutControl1;
			this.invoiceTolerancePercentTextedit.TabIndex = 37;
			this.invoiceTolerancePercentTextedit.ToolTip = "Enter 0.00-50.00";
			this.invoiceTolerancePercentTextedit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			this.invoiceTolerancePercentTextedit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.invoiceTolerancePercentTextedit_EditValueChanging);
			// 
			// totalsOnlyMarkupAmountTextEdit
			// 
			this.totalsOnlyMarkupAmountTextEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.totalsOnlyMarkupAmountTextEdit.Location = new System.Drawing.Point(652, 202);
			this.totalsOnlyMarkupAmountTextEdit.MenuManager = this.barManager1;
			this.totalsOnlyMarkupAmountTextEdit.Name = "totalsOnlyMarkupAmountTextEdit";
			this.totalsOnlyMarkupAmountTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.totalsOnlyMarkupAmountTextEdit.Properties.DisplayFormat.FormatString = "p2";
			this.totalsOnlyMarkupAmountTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.totalsOnlyMarkupAmountTextEdit.Properties.EditFormat.FormatString = "p";
			this.totalsOnlyMarkupAmountTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.totalsOnlyMarkupAmountTextEdit.Properties.Mask.EditMask = "p";
			this.totalsOnlyMarkupAmountTextEdit.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.totalsOnlyMarkupAmountTextEdit.Size = new System.Drawing.Size(93, 20);
			this.totalsOnlyMarkupAmountTextEdit.StyleController = this.layoutControl1;
			this.totalsOnlyMarkupAmountTextEdit.TabIndex = 36;
			this.totalsOnlyMarkupAmountTextEdit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			this.totalsOnlyMarkupAmountTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.totalsOnlyMarkupAmountTextEdit_EditValueChanging);
			// 
			// allowAdjustCostDuringReceivingCheckEdit
			// 
			this.allowAdjustCostDuringReceivingCheckEdit.Location = new System.Drawing.Point(510, 154);
			this.allowAdjustCostDuringReceivingCheckEdit.MenuManager = this.barManager1;
			this.allowAdjustCostDuringReceivingCheckEdit.Name = "allowAdjustCostDuringReceivingCheckEdit";
			this.allowAdjustCostDuringReceivingCheckEdit.Properties.AllowGrayed = true;
			this.allowAdjustCostDuringReceivingCheckEdit.Properties.Caption = "Adjust during Receiving";
			this.allowAdjustCostDuringReceivingCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.allowAdjustCostDuringReceivingCheckEdit.Properties.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("allowAdjustCostDuringReceivingCheckEdit.Properties.ImageOptions.ImageChecked")));
			this.allowAdjustCostDuringReceivingCheckEdit.Properties.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("allowAdjustCostDuringReceivingCheckEdit.Properties.ImageOptions.ImageGrayed")));
			this.allowAdjustCostDuringReceivingCheckEdit.Properties.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("allowAdjustCostDuringReceivingCheckEdit.Properties.ImageOptions.ImageUnchecked")));
			this.allowAdjustCostDuringReceivingCheckEdit.Size = new System.Drawing.Size(235, 20);
			this.allowAdjustCostDuringReceivingCheckEdit.StyleController = this.layoutControl1;
			this.allowAdjustCostDuringReceivingCheckEdit.TabIndex = 34;
			// 
			// supplierShortNameTextEdit
			// 
			this.supplierShortNameTextEdit.EditValue = "";
			this.supplierShortNameTextEdit.Location = new System.Drawing.Point(558, 6);
			this.supplierShortNameTextEdit.Name = "supplierShortNameTextEdit";
			this.supplierShortNameTextEdit.Properties.MaxLength = 50;
			this.supplierShortNameTextEdit.Size = new System.Drawing.Size(246, 20);
			this.supplierShortNameTextEdit.StyleController = this.layoutControl1;
			this.supplierShortNameTextEdit.TabIndex = 12;
			conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule1.ErrorText = "This field is required.";
			this.dxValidationProvider1.SetValidationRule(this.supplierShortNameTextEdit, conditionValidationRule1);
			this.supplierShortNameTextEdit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// dunsIdTextEdit
			// 
			this.dunsIdTextEdit.Location = new System.Drawing.Point(860, 6);
			this.dunsIdTextEdit.MenuManager = this.barManager1;
			this.dunsIdTextEdit.Name = "dunsIdTextEdit";
			this.dunsIdTextEdit.Properties.MaxLength = 13;
			this.dunsIdTextEdit.Size = new System.Drawing.Size(156, 20);
			this.dunsIdTextEdit.StyleController = this.layoutControl1;
			this.dunsIdTextEdit.TabIndex = 33;
			this.dunsIdTextEdit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// notesMemoEdit
			// 
			this.notesMemoEdit.Location = new System.Drawing.Point(73, 178);
			this.notesMemoEdit.MenuManager = this.barManager1;
			this.notesMemoEdit.Name = "notesMemoEdit";
			this.notesMemoEdit.Size = new System.Drawing.Size(181, 68);
			this.notesMemoEdit.StyleController = this.layoutControl1;
			this.notesMemoEdit.TabIndex = 32;
			this.notesMemoEdit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// isAuthForReceivingCheckEdit
			// 
			this.isAuthForReceivingCheckEdit.Location = new System.Drawing.Point(628, 82);
			this.isAuthForReceivingCheckEdit.MenuManager = this.barManager1;
			this.isAuthForReceivingCheckEdit.Name = "isAuthForReceivingCheckEdit";
			this.isAuthForReceivingCheckEdit.Properties.Caption = "Auth. for Receive";
			this.isAuthForReceivingCheckEdit.Size = new System.Drawing.Size(117, 20);
			this.isAuthForReceivingCheckEdit.StyleController = this.layoutControl1;
			this.isAuthForReceivingCheckEdit.TabIndex = 31;
			this.isAuthForReceivingCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// isAuthForOrderingCheckEdit
			// 
			this.isAuthForOrderingCheckEdit.Location = new System.Drawing.Point(628, 58);
			this.isAuthForOrderingCheckEdit.MenuManager = this.barManager1;
			this.isAuthForOrderingCheckEdit.Name = "isAuthForOrderingCheckEdit";
			this.isAuthForOrderingCheckEdit.Properties.Caption = "Auth. for Order";
			this.isAuthForOrderingCheckEdit.Size = new System.Drawing.Size(117, 20);
			this.isAuthForOrderingCheckEdit.StyleController = this.layoutControl1;
			this.isAuthForOrderingCheckEdit.TabIndex = 30;
			this.isAuthForOrderingCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// invoiceToleranceTypeRadioGroup
			// 
			this.invoiceToleranceTypeRadioGroup.Location = new System.Drawing.Point(818, 175);
			this.invoiceToleranceTypeRadioGroup.MenuManager = this.barManager1;
			this.invoiceToleranceTypeRadioGroup.Name = "invoiceToleranceTypeRadioGroup";
			this.invoiceToleranceTypeRadioGroup.Properties.Columns = 3;
			this.invoiceToleranceTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "System"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("V", "Value"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Percent")});
			this.invoiceToleranceTypeRadioGroup.Size = new System.Drawing.Size(191, 47);
			this.invoiceToleranceTypeRadioGroup.StyleController = this.layoutControl1;
			this.invoiceToleranceTypeRadioGroup.TabIndex = 28;
			this.invoiceToleranceTypeRadioGroup.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// invoiceToleranceValueTextedit
			// 
			this.invoiceToleranceValueTextedit.Location = new System.Drawing.Point(818, 226);
			this.invoiceToleranceValueTextedit.MenuManager = this.barManager1;
			this.invoiceToleranceValueTextedit.Name = "invoiceToleranceValueTextedit";
			this.invoiceToleranceValueTextedit.Properties.DisplayFormat.FormatString = "n2";
			this.invoiceToleranceValueTextedit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.invoiceToleranceValueTextedit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.invoiceToleranceValueTextedit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
			this.invoiceToleranceValueTextedit.Properties.Mask.IgnoreMaskBlank = false;
			this.invoiceToleranceValueTextedit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.invoiceToleranceValueTextedit.Properties.Mask.ShowPlaceHolders = false;
			this.invoiceToleranceValueTextedit.Size = new System.Drawing.Size(65, 20);
			this.invoiceToleranceValueTextedit.StyleController = this.layoutControl1;
			this.invoiceToleranceValueTextedit.TabIndex = 25;
			this.invoiceToleranceValueTextedit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// isHighRiskCheckEdit
			// 
			this.isHighRiskCheckEdit.Location = new System.Drawing.Point(628, 130);
			this.isHighRiskCheckEdit.Name = "isHighRiskCheckEdit";
			this.isHighRiskCheckEdit.Properties.Caption = "High Risk";
			this.isHighRiskCheckEdit.Size = new System.Drawing.Size(117, 20);
			this.isHighRiskCheckEdit.StyleController = this.layoutControl1;
			this.isHighRiskCheckEdit.TabIndex = 24;
			this.isHighRiskCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// isApExportCheckEdit
			// 
			this.isApExportCheckEdit.Location = new System.Drawing.Point(510, 130);
			this.isApExportCheckEdit.Name = "isApExportCheckEdit";
			this.isApExportCheckEdit.Properties.Caption = "AP Export";
			this.isApExportCheckEdit.Size = new System.Drawing.Size(114, 20);
			this.isApExportCheckEdit.StyleController = this.layoutControl1;
			this.isApExportCheckEdit.TabIndex = 23;
			this.isApExportCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// isAutoReconcileCheckEdit
			// 
			this.isAutoReconcileCheckEdit.Location = new System.Drawing.Point(510, 106);
			this.isAutoReconcileCheckEdit.Name = "isAutoReconcileCheckEdit";
			this.isAutoReconcileCheckEdit.Properties.Caption = "Auto Reconcile";
			this.isAutoReconcileCheckEdit.Size = new System.Drawing.Size(114, 20);
			this.isAutoReconcileCheckEdit.StyleController = this.layoutControl1;
			this.isAutoReconcileCheckEdit.TabIndex = 22;
			this.isAutoReconcileCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// isTotalsOnlyCheckEdit
			// 
			this.isTotalsOnlyCheckEdit.Location = new System.Drawing.Point(628, 106);
			this.isTotalsOnlyCheckEdit.Name = "isTotalsOnlyCheckEdit";
			this.isTotalsOnlyCheckEdit.Properties.Caption = "Totals Only";
			this.isTotalsOnlyCheckEdit.Size = new System.Drawing.Size(117, 20);
			this.isTotalsOnlyCheckEdit.StyleController = this.layoutControl1;
			this.isTotalsOnlyCheckEdit.TabIndex = 21;
			this.isTotalsOnlyCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// isActiveCheckEdit
			// 
			this.isActiveCheckEdit.Location = new System.Drawing.Point(510, 58);
			this.isActiveCheckEdit.Name = "isActiveCheckEdit";
			this.isActiveCheckEdit.Properties.Caption = "Active";
			this.isActiveCheckEdit.Size = new System.Drawing.Size(114, 20);
			this.isActiveCheckEdit.StyleController = this.layoutControl1;
			this.isActiveCheckEdit.TabIndex = 20;
			this.isActiveCheckEdit.CheckedChanged += new System.EventHandler(this.AnyCheckEdit_CheckedChanged);
			// 
			// supplierContactTextEdit
			// 
			this.supplierContactTextEdit.Location = new System.Drawing.Point(73, 154);
			this.supplierContactTextEdit.Name = "supplierContactTextEdit";
			this.supplierContactTextEdit.Properties.MaxLength = 50;
			this.supplierContactTextEdit.Size = new System.Drawing.Size(181, 20);
			this.supplierContactTextEdit.StyleController = this.layoutControl1;
			this.supplierContactTextEdit.TabIndex = 19;
			this.supplierContactTextEdit.EditValueChanged += new System.EventHandler(this.AnyField_EditValueChanged);
			// 
			// allowAdjustCostDuringReconciliationCheckEdit
			// 
			this.allowAdjustCostDuringReconciliationCheckEdit.Location = new System.Drawing.Point(510, 178);
			this.allowAdjustCostDuringReconciliationCheckEdit.MenuManager = this.barManager1;
			this.allowAdjustCostDuringReconciliationCheckEdit.Name = "allowAdjustCostDuringReconciliationCheckEdit";
			this.allowAdjustCostDuringReconciliationCheckEdit.Properties.AllowGrayed = true;
			this.allowAdjustCostDuringReconciliationCheckEdit.Properties.Caption = "Adjust during Reconciliation";
			this.allowAdjustCostDuringReconciliationCheckEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.allowAdjustCostDuringReconciliationCheckEdit.Properties.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("allowAdjustCostDuringReconciliationCheckEdit.Properties.ImageOptions.ImageChecked")));
			this.allowAdjustCostDuringReconciliationCheckEdit.Properties.ImageOptions.ImageGrayed = ((System.Drawing.Image)(resources.GetObject("allowAdjustCostDuringReconciliationCheckEdit.Properties.ImageOptions.ImageGrayed")));
			this.allowAdjustCostDuringReconciliationCheckEdit.Properties.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("allowAdjustCostDuringReconciliationCheckEdit.Properties.ImageOptions.ImageUnchecked")));
		}
	}
}
