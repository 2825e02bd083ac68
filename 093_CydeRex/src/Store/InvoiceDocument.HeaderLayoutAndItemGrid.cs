/*
 * Lays out the invoice header fields, the supplier totals, deals/charges and calculated-totals
 * groups, and configures the banded item grid: its columns, input masks and footer sums. Whole
 * rows turn red when the deal or charge amount is above zero, and gray for container items. The
 * grid's editing and validation events are wired to handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using Humanizer;
using Humanizer.Localisation;
using WELVANIX.Framework;
using WELVANIX.Reports;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Biz;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using WELVANIX.UI;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared;
using CydeRex.Store.Args;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using WELVANIX.Data;
using WELVANIX.Common;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System.Resources;
using CydeRex.Reports;
using System.Security.Cryptography;

namespace CydeRex.Store
{
    public partial class InvoiceDocument : PluginModule
    {
        /// <summary>
        /// Only assigns properties, so every control, layout item and repository item it references
        /// must already be constructed, or the first assignment to a null field throws.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem20.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem20.Text = "ReceiveId";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem21
            //
            this.layoutControlItem21.Control = this.invoiceDateDateEdit;
            this.layoutControlItem21.CustomizationFormText = "Invoice Date";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem21.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem21.Text = "Invoice Date";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.supplierGridLookupEdit;
            this.layoutControlItem2.CustomizationFormText = "Supplier";
            this.layoutControlItem2.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Text = "Supplier";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.orderStatusImageComboBoxEdit;
            this.layoutControlItem19.CustomizationFormText = "Status";
            this.layoutControlItem19.Location = new System.Drawing.Point(193, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem19.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem19.Text = "Status";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.invoiceNumberTextEdit;
            this.layoutControlItem9.CustomizationFormText = "Invoice #";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Size = new System.Drawing.Size(193, 24);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem9.Text = "Invoice #";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.departmentGridLookupEdit;
            this.layoutControlItem6.CustomizationFormText = "Department";
            this.layoutControlItem6.Location = new System.Drawing.Point(193, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Text = "Department";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.docTypeImageComboEdit;
            this.layoutControlItem3.CustomizationFormText = "Doc Type";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(193, 27);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Text = "Doc Type";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(61, 13);
            //
            // toleranceEmptySpaceItem
            //
            this.toleranceEmptySpaceItem.AllowHotTrack = false;
            this.toleranceEmptySpaceItem.AppearanceItemCaption.Options.UseTextOptions = true;
            this.toleranceEmptySpaceItem.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toleranceEmptySpaceItem.CustomizationFormText = "(tolerance)";
            this.toleranceEmptySpaceItem.Location = new System.Drawing.Point(193, 72);
            this.toleranceEmptySpaceItem.Name = "toleranceEmptySpaceItem";
            this.toleranceEmptySpaceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.toleranceEmptySpaceItem.Size = new System.Drawing.Size(263, 27);
            this.toleranceEmptySpaceItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.toleranceEmptySpaceItem.Text = "(tolerance)";
            this.toleranceEmptySpaceItem.TextSize = new System.Drawing.Size(61, 0);
            this.toleranceEmptySpaceItem.TextVisible = true;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.CustomizationFormText = "Supplier Totals";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem22,
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(464, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(160, 128);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Text = "Supplier Totals";
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.supplierWeightCalcEdit;
            this.layoutControlItem1.CustomizationFormText = "Weight";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Text = "Weight";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(34, 13);
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.supplierCostCalcEdit;
            this.layoutControlItem4.CustomizationFormText = "Total";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(152, 27);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Text = "Total";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(34, 13);
            //
            // layoutControlItem22
            //
            this.layoutControlItem22.Control = this.supplierCasesCalcEdit;
            this.layoutControlItem22.CustomizationFormText = "Cases";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem22.Text = "Cases";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(34, 13);
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.supplierUnitCalcEdit;
            this.layoutControlItem5.CustomizationFormText = "Units";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem5.Text = "Units";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(34, 13);
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.CustomizationFormText = "Deals / Charges";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem13});
            this.layoutControlGroup5.Location = new System.Drawing.Point(919, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(189, 128);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup5.Text = "Deals / Charges";
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.dealTypeGridLookupEdit;
            this.layoutControlItem15.CustomizationFormText = "Deal";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem15.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem15.Text = "Deal";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(64, 13);
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.dealValueCalcEdit;
            this.layoutControlItem16.CustomizationFormText = "Deal Value";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem16.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem16.Text = "Deal Value";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(64, 13);
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.chargeTypeGridLookupEdit;
            this.layoutControlItem14.CustomizationFormText = "Charge";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem14.Size = new System.Drawing.Size(181, 24);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem14.Text = "Charge";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(64, 13);
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.chargeValueCalcEdit;
            this.layoutControlItem13.CustomizationFormText = "Charge Value";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(181, 27);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem13.Text = "Charge Value";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(64, 13);
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.CustomizationFormText = "System Totals (Calculated)";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem2,
            this.layoutControlItem12});
            this.layoutControlGroup4.Location = new System.Drawing.Point(624, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(295, 128);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup4.Text = "System Totals (Calculated)";
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.totalWeightCalcEdit;
            this.layoutControlItem10.CustomizationFormText = "Weight In";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Text = "Weight In";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(55, 13);
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.Control = this.totalUnitCalcEdit;
            this.layoutControlItem11.CustomizationFormText = "Units In";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem11.Text = "Units In";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 13);
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.Control = this.totalCaseCalcEdit;
            this.layoutControlItem8.CustomizationFormText = "Cases In";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Text = "Cases In";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(55, 13);
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.returnUnitCalcEdit;
            this.layoutControlItem17.CustomizationFormText = "Units Out";
            this.layoutControlItem17.Location = new System.Drawing.Point(141, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Size = new System.Drawing.Size(146, 24);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Text = "Units Out";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(55, 13);
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.Control = this.returnWeightCalcEdit;
            this.layoutControlItem18.CustomizationFormText = "Weight Out";
            this.layoutControlItem18.Location = new System.Drawing.Point(141, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(146, 24);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Text = "Weight Out";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(55, 13);
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseBackColor = true;
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItem2.CustomizationFormText = "n/a";
            this.emptySpaceItem2.Location = new System.Drawing.Point(141, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.emptySpaceItem2.Size = new System.Drawing.Size(146, 24);
            this.emptySpaceItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.emptySpaceItem2.Text = "n/a";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.totalCostCalcEdit;
            this.layoutControlItem12.CustomizationFormText = "Total";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Size = new System.Drawing.Size(287, 27);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem12.Text = "Total";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(55, 13);
            //
            // itemGrid
            //
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 0);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colDealTypeGridLookupEditor,
            this.colChargeTypeGridLookupEditor,
            this.repositoryItemCheckEdit1,
            this.riUpc,
            this.repositoryItemCheckEdit2,
            this.riNumericValue,
            this.riGrossMargin,
            this.riInvoiceDealAmount,
            this.riInvoiceChargeAmount,
            this.riColCaseMask,
            this.riColWeightMask,
            this.riColUnitMask,
            this.riTotalsOnlyRetail,
            this.riPosValid});
            this.itemGrid.Size = new System.Drawing.Size(1104, 344);
            this.itemGrid.TabIndex = 25;
            this.itemGrid.TabStop = false;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            this.itemGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.itemGrid_EditorKeyDown);
            //
            // itemGridView
            //
            this.itemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.receivedQtyBand,
            this.returnQtyBand,
            this.extendedBand,
            this.dealBand,
            this.chargeBand,
            this.freeBand,
            this.totalsOnlyBand});
            this.itemGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colReceiveItemId,
            this.colReturnItemId,
            this.colUpc,
            this.colBrand,
            this.colDescription,
            this.colSize,
            this.colUom,
            this.colPosValid,
            this.colRecvCase,
            this.colRecvUnit,
            this.colRecvWeight,
            this.colFreeCase,
            this.colFreeUnit,
            this.colFreeWeight,
            this.colDealType,
            this.colDealAmount,
            this.colChargeType,
            this.colChargeAmount,
            this.colReturnCost,
            this.colAllowanceAmount,
            this.colExtendedCost,
            this.colPack,
            this.colReceiveByWeight,
            this.colSku,
            this.colIsContainer,
            this.colDepartmentId,
            this.colRetCase,
            this.colRetUnit,
            this.colRetWeight,
            this.colReceiveCost,
            this.colReceiveUnitCost,
            this.colTotalsOnlyRetail,
            this.colTotalsOnlyCost,
            this.colTotalsOnlyGross,
            this.colGrossProfitPercent,
            this.colLowestPrice});
            this.itemGridView.CustomizationFormBounds = new System.Drawing.Rectangle(731, 543, 208, 191);
            // 
            // styleFormatCondition1
            // 
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colDealAmount;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // styleFormatCondition2
            // 
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colChargeAmount;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // styleFormatCondition3
            // 
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Gray;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.colIsContainer;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = true;
            this.itemGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.itemGridView.OptionsCustomization.AllowFilter = false;
            this.itemGridView.OptionsCustomization.AllowGroup = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.itemGridView.OptionsView.ShowFooter = true;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiveItemId, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReturnItemId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.itemGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.itemGridView_RowCellStyle);
            this.itemGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.itemGridView_ShowingEditor);
            this.itemGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.itemGridView_InitNewRow);
            this.itemGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.itemGridView_FocusedRowChanged);
            this.itemGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.itemGridView_FocusedColumnChanged);
            this.itemGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.itemGridView_CellValueChanged);
            this.itemGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.itemGridView_InvalidRowException);
            this.itemGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.itemGridView_ValidateRow);
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            this.itemGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemGridView_KeyDown);
            this.itemGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.itemGridView_ValidatingEditor);
            this.itemGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.itemGridView_InvalidValueException);
            //
            // gridBand1
            //
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.Caption = "Item";
            this.gridBand1.Columns.Add(this.colReceiveItemId);
            this.gridBand1.Columns.Add(this.colReturnItemId);
            this.gridBand1.Columns.Add(this.colUpc);
            this.gridBand1.Columns.Add(this.colSku);
            this.gridBand1.Columns.Add(this.colBrand);
            this.gridBand1.Columns.Add(this.colDescription);
            this.gridBand1.Columns.Add(this.colDepartmentId);
            this.gridBand1.Columns.Add(this.colPosValid);
            this.gridBand1.Columns.Add(this.colReceiveByWeight);
            this.gridBand1.Columns.Add(this.colIsContainer);
            this.gridBand1.Columns.Add(this.colSize);
            this.gridBand1.Columns.Add(this.colUom);
            this.gridBand1.Columns.Add(this.colPack);
            this.gridBand1.Columns.Add(this.colLowestPrice);
            this.gridBand1.Columns.Add(this.colReceiveCost);
            this.gridBand1.Columns.Add(this.colReceiveUnitCost);
            this.gridBand1.Columns.Add(this.colReturnCost);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 869;
            //
            // colReceiveItemId
            //
            this.colReceiveItemId.Caption = "#";
            this.colReceiveItemId.CustomizationCaption = "Receive Item #";
            this.colReceiveItemId.FieldName = "receiveitemid";
            this.colReceiveItemId.Name = "colReceiveItemId";
            this.colReceiveItemId.OptionsColumn.AllowEdit = false;
            this.colReceiveItemId.OptionsColumn.AllowFocus = false;
            this.colReceiveItemId.OptionsColumn.AllowMove = false;
            this.colReceiveItemId.OptionsColumn.AllowShowHide = false;
            this.colReceiveItemId.OptionsColumn.ShowInCustomizationForm = false;
            this.colReceiveItemId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colReceiveItemId.Visible = true;
            this.colReceiveItemId.Width = 31;
            //
            // colReturnItemId
            //
            this.colReturnItemId.Caption = "#";
            this.colReturnItemId.CustomizationCaption = "Return Item #";
            this.colReturnItemId.FieldName = "returnitemid";
            this.colReturnItemId.Name = "colReturnItemId";
            this.colReturnItemId.OptionsColumn.AllowEdit = false;
            this.colReturnItemId.OptionsColumn.AllowFocus = false;
            this.colReturnItemId.OptionsColumn.AllowMove = false;
            this.colReturnItemId.OptionsColumn.AllowShowHide = false;
            this.colReturnItemId.OptionsColumn.ShowInCustomizationForm = false;
            this.colReturnItemId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colReturnItemId.Visible = true;
            this.colReturnItemId.Width = 30;
            //
            // colUpc
            //
            this.colUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colUpc.AppearanceHeader.Options.UseFont = true;
            this.colUpc.Caption = "Upc";
            this.colUpc.ColumnEdit = this.riUpc;
            this.colUpc.FieldName = "upc";
            this.colUpc.Name = "colUpc";
            this.colUpc.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colUpc.Visible = true;
            this.colUpc.Width = 88;
            //
            // riUpc
            //
            this.riUpc.AutoHeight = false;
            this.riUpc.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.riUpc.Mask.EditMask = "\\d{1,13}";
            this.riUpc.Mask.IgnoreMaskBlank = false;
            this.riUpc.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riUpc.Mask.ShowPlaceHolders = false;
            this.riUpc.Name = "riUpc";
            //
            // colSku
            //
            this.colSku.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colSku.AppearanceHeader.Options.UseFont = true;
            this.colSku.Caption = "SKU";
            this.colSku.FieldName = "sku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.Width = 59;
            //
            // colBrand
            //
            this.colBrand.Caption = "Brand";
            this.colBrand.FieldName = "brandname";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.AllowEdit = false;
            this.colBrand.OptionsColumn.AllowFocus = false;
            this.colBrand.Visible = true;
            this.colBrand.Width = 105;
            //
            // colDescription
            //
            this.colDescription.Caption = "Descr";
            this.colDescription.FieldName = "branditemdescription";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.Width = 126;
            //
            // colDepartmentId
            //
            this.colDepartmentId.Caption = "Dept";
            this.colDepartmentId.FieldName = "departmentid";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.OptionsColumn.AllowFocus = false;
            this.colDepartmentId.Visible = true;
            this.colDepartmentId.Width = 35;
            //
            // colPosValid
            //
            this.colPosValid.Caption = "Pv";
            this.colPosValid.ColumnEdit = this.riPosValid;
            this.colPosValid.FieldName = "PosValid";
            this.colPosValid.Name = "colPosValid";
            this.colPosValid.OptionsColumn.AllowEdit = false;
            this.colPosValid.OptionsColumn.AllowFocus = false;
            this.colPosValid.Visible = true;
            this.colPosValid.Width = 24;
            //
            // riPosValid
            //
            this.riPosValid.AutoHeight = false;
            this.riPosValid.Caption = "Check";
            this.riPosValid.Name = "riPosValid";
            this.riPosValid.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // colReceiveByWeight
            //
            this.colReceiveByWeight.Caption = "Wgt";
            this.colReceiveByWeight.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colReceiveByWeight.FieldName = "receivebyweight";
            this.colReceiveByWeight.Name = "colReceiveByWeight";
            this.colReceiveByWeight.OptionsColumn.AllowEdit = false;
            this.colReceiveByWeight.OptionsColumn.AllowFocus = false;
            this.colReceiveByWeight.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colReceiveByWeight.ToolTip = "Receivg item by weight";
            this.colReceiveByWeight.Visible = true;
            this.colReceiveByWeight.Width = 27;
            //
            // repositoryItemCheckEdit1
            //
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // colSize
            //
            this.colSize.Caption = "Size";
            this.colSize.DisplayFormat.FormatString = "#0.###";
            this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.FieldName = "productsize";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.AllowFocus = false;
            this.colSize.Visible = true;
            this.colSize.Width = 36;
            //
            // colUom
            //
            this.colUom.Caption = "UM";
            this.colUom.FieldName = "productuom";
            this.colUom.Name = "colUom";
            this.colUom.OptionsColumn.AllowEdit = false;
            this.colUom.OptionsColumn.AllowFocus = false;
            this.colUom.Visible = true;
            this.colUom.Width = 26;
            //
            // colPack
            //
            this.colPack.Caption = "Pack";
            this.colPack.DisplayFormat.FormatString = "n0";
            this.colPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPack.FieldName = "packagesize";
            this.colPack.Name = "colPack";
            this.colPack.OptionsColumn.AllowEdit = false;
            this.colPack.OptionsColumn.AllowFocus = false;
            this.colPack.Visible = true;
            this.colPack.Width = 32;
            //
            // colLowestPrice
            //
            this.colLowestPrice.Caption = "Curr. Price";
            this.colLowestPrice.DisplayFormat.FormatString = "n2";
            this.colLowestPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLowestPrice.FieldName = "lowestprice";
            this.colLowestPrice.Name = "colLowestPrice";
            this.colLowestPrice.OptionsColumn.AllowEdit = false;
            this.colLowestPrice.OptionsColumn.AllowFocus = false;
            this.colLowestPrice.Visible = true;
            this.colLowestPrice.Width = 57;
            //
            // colReceiveCost
            //
            this.colReceiveCost.Caption = "Case Cost";
            this.colReceiveCost.DisplayFormat.FormatString = "#0.00##";
            this.colReceiveCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveCost.FieldName = "receivedcost";
            this.colReceiveCost.Name = "colReceiveCost";
            this.colReceiveCost.OptionsColumn.AllowEdit = false;
            this.colReceiveCost.OptionsColumn.AllowFocus = false;
            this.colReceiveCost.Visible = true;
            this.colReceiveCost.Width = 55;
            //
            // colReceiveUnitCost
            //
            this.colReceiveUnitCost.Caption = "Unit Cost";
            this.colReceiveUnitCost.CustomizationCaption = "Unit Cost (Received)";
            this.colReceiveUnitCost.DisplayFormat.FormatString = "#0.00##";
            this.colReceiveUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveUnitCost.FieldName = "receivedunitcost";
            this.colReceiveUnitCost.Name = "colReceiveUnitCost";
            this.colReceiveUnitCost.OptionsColumn.AllowEdit = false;
            this.colReceiveUnitCost.OptionsColumn.AllowFocus = false;
            this.colReceiveUnitCost.Visible = true;
            this.colReceiveUnitCost.Width = 54;
            //
            // colReturnCost
            //
            this.colReturnCost.Caption = "Unit Cost";
            this.colReturnCost.CustomizationCaption = "Unit Cost (Return)";
            this.colReturnCost.DisplayFormat.FormatString = "#0.00##";
            this.colReturnCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnCost.FieldName = "returncost";
            this.colReturnCost.Name = "colReturnCost";
            this.colReturnCost.OptionsColumn.AllowEdit = false;
            this.colReturnCost.OptionsColumn.AllowFocus = false;
            this.colReturnCost.Visible = true;
            this.colReturnCost.Width = 50;
            //
            // receivedQtyBand
            //
            this.receivedQtyBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.receivedQtyBand.AppearanceHeader.Options.UseFont = true;
            this.receivedQtyBand.Caption = "Received Qtys";
            this.receivedQtyBand.Columns.Add(this.colRecvCase);
            this.receivedQtyBand.Columns.Add(this.colRecvUnit);
            this.receivedQtyBand.Columns.Add(this.colRecvWeight);
            this.receivedQtyBand.MinWidth = 20;
            this.receivedQtyBand.Name = "receivedQtyBand";
            this.receivedQtyBand.OptionsBand.AllowMove = false;
            this.receivedQtyBand.VisibleIndex = 1;
            this.receivedQtyBand.Width = 115;
            //
            // colRecvCase
            //
            this.colRecvCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colRecvCase.AppearanceHeader.Options.UseFont = true;
            this.colRecvCase.Caption = "Case";
            this.colRecvCase.ColumnEdit = this.riColCaseMask;
            this.colRecvCase.FieldName = "receivedcase";
            this.colRecvCase.Name = "colRecvCase";
            this.colRecvCase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "receivedcase", "{0:n0}")});
            this.colRecvCase.Visible = true;
            this.colRecvCase.Width = 38;
            //
            // riColCaseMask
            //
            this.riColCaseMask.AutoHeight = false;
            this.riColCaseMask.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riColCaseMask.Mask.EditMask = "\\d{0,6}";
            this.riColCaseMask.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riColCaseMask.Name = "riColCaseMask";
            //
            // colRecvUnit
            //
            this.colRecvUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colRecvUnit.AppearanceHeader.Options.UseFont = true;
            this.colRecvUnit.Caption = "Unit";
            this.colRecvUnit.ColumnEdit = this.riColUnitMask;
            this.colRecvUnit.FieldName = "receivedunit";
            this.colRecvUnit.Name = "colRecvUnit";
            this.colRecvUnit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "receivedunit", "{0:n0}")});
            this.colRecvUnit.Visible = true;
            this.colRecvUnit.Width = 34;
            //
            // riColUnitMask
            //
            this.riColUnitMask.AutoHeight = false;
            this.riColUnitMask.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riColUnitMask.Mask.EditMask = "\\d{0,6}";
            this.riColUnitMask.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riColUnitMask.Name = "riColUnitMask";
            //
            // colRecvWeight
            //
            this.colRecvWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colRecvWeight.AppearanceHeader.Options.UseFont = true;
            this.colRecvWeight.Caption = "Wgt";
            this.colRecvWeight.ColumnEdit = this.riColWeightMask;
            this.colRecvWeight.DisplayFormat.FormatString = "n3";
            this.colRecvWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecvWeight.FieldName = "receivedweight";
            this.colRecvWeight.Name = "colRecvWeight";
            this.colRecvWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "receivedweight", "{0:n3}")});
            this.colRecvWeight.Visible = true;
            this.colRecvWeight.Width = 43;
            //
            // returnQtyBand
            //
            this.returnQtyBand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.returnQtyBand.AppearanceHeader.Options.UseFont = true;
            this.returnQtyBand.Caption = "Returned Qtys";
            this.returnQtyBand.Columns.Add(this.colRetCase);
            this.returnQtyBand.Columns.Add(this.colRetUnit);
            this.returnQtyBand.Columns.Add(this.colRetWeight);
            this.returnQtyBand.MinWidth = 20;
            this.returnQtyBand.Name = "returnQtyBand";
            this.returnQtyBand.OptionsBand.AllowMove = false;
            this.returnQtyBand.VisibleIndex = 2;
            this.returnQtyBand.Width = 124;
            //
            // colRetCase
            //
            this.colRetCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colRetCase.AppearanceHeader.Options.UseFont = true;
            this.colRetCase.Caption = "Case";
            this.colRetCase.ColumnEdit = this.riColCaseMask;
        }
    }
}
