/*
 * Configures the item maintenance form's grid columns, check-box editors and bar manager: it
 * starts batch initialization on the editors and grids, then builds the main toolbar and its
 * Actions submenu. Tab-local toolbars go into standalone dock controls, with click handlers and
 * shortcuts wired.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Caching;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Gigasoft.ProEssentials.Enums;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Biz;
using CydeRex.Reports;
using CydeRex.Shared;
using CydeRex.Store.Args;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Shared.Dal.EntityClasses;
using PredicateExpression = SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression;

namespace CydeRex.Store
{
	public partial class StoreItemMaint : PluginModule
	{
		/// <summary>
		/// The bar manager's MaxItemId of 89 is one past the highest item Id set here, which is 88
		/// on bbiUpdateEsl.
		/// </summary>
		private void InitializeComponentPart2()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreItemMaint));
            ((System.ComponentModel.ISupportInitialize)(this.itemAttribute6CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayDescrTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelRequestCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayBrandTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSizeLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soldAsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBrandNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizeRangeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPrintQtyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommentTextEdit.Properties)).BeginInit();
            this.groupsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGroupId)).BeginInit();
            this.priceBatchTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.otherBatchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherBatchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBatchIdRepositoryItemHyperLinkEdit)).BeginInit();
            this.costAdjTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGridView)).BeginInit();
            this.movementTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movementTabs)).BeginInit();
            this.movementTabs.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dailySalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySalesGridView)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearlySalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearlySalesGridView)).BeginInit();
            this.costPriceHistoryTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistorySplitPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistorySplitPanel.Panel1)).BeginInit();
            this.costPriceHistorySplitPanel.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistorySplitPanel.Panel2)).BeginInit();
            this.costPriceHistorySplitPanel.Panel2.SuspendLayout();
            this.costPriceHistorySplitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceHistoryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costHistoryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryPanel)).BeginInit();
            this.costPriceHistoryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryStartDate.Properties.CalendarTimeProperties)).BeginInit();
            this.posHistoryTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posHistoryGridView)).BeginInit();
            this.orderHistoryTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.orderHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderHistoryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOhOrdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOhYnFlag)).BeginInit();
            this.invoicesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceInnerTab)).BeginInit();
            this.invoiceInnerTab.SuspendLayout();
            this.wholesaleInvoiceTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nonDsdInvoiceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonDsdInvoiceGridView)).BeginInit();
            this.dsdInvoiceInboundTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsdInboundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdInboundGridView)).BeginInit();
            this.dsdInvoiceOutboundTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsdOutboundGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdOutboundGridView)).BeginInit();
            this.auditTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newItemReviewDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newItemReviewDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDateRangeForAuditCheckedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.availableDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createdDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createdDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusChangeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusChangeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categoryClassDescHyperLinkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPriceGroupTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchResultsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costChangesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrefGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherBatchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posHistoryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySalesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearlySalesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonDsdInvoiceGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdInboundGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdOutboundGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceHistoryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costHistoryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.competPriceGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghOrderHistory)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
		    this.SuspendLayout();

            //
            // colProductStatusDescription
            //
            this.colProductStatusDescription.Caption = "Status";
            this.colProductStatusDescription.FieldName = "ProductStatusDescription";
            this.colProductStatusDescription.Name = "colProductStatusDescription";
            this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
            this.colProductStatusDescription.Visible = true;
            this.colProductStatusDescription.Width = 58;
            //
            // colIsPrimarySupplier
            //
            this.colIsPrimarySupplier.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colIsPrimarySupplier.AppearanceHeader.Options.UseFont = true;
            this.colIsPrimarySupplier.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsPrimarySupplier.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            this.colIsPrimarySupplier.Caption = "Pri";
            this.colIsPrimarySupplier.ColumnEdit = this.riIsPrimarySupplier;
            this.colIsPrimarySupplier.FieldName = "IsPrimarySupplier";
            this.colIsPrimarySupplier.Name = "colIsPrimarySupplier";
            this.colIsPrimarySupplier.OptionsColumn.AllowEdit = false;
            this.colIsPrimarySupplier.OptionsColumn.AllowFocus = false;
            this.colIsPrimarySupplier.Width = 27;
            //
            // riIsPrimarySupplier
            //
            this.riIsPrimarySupplier.AutoHeight = false;
            this.riIsPrimarySupplier.Caption = "Check";
            this.riIsPrimarySupplier.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.riIsPrimarySupplier.Name = "riIsPrimarySupplier";
            this.riIsPrimarySupplier.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // gridColumn3
            //
            this.gridColumn3.Caption = "Prim.";
            this.gridColumn3.FieldName = "PRI";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 57;
            //
            // gcXrefPri
            //
            this.gcXrefPri.Caption = "Primary";
            this.gcXrefPri.FieldName = "PRI";
            this.gcXrefPri.Name = "gcXrefPri";
            this.gcXrefPri.Visible = true;
            this.gcXrefPri.VisibleIndex = 0;
            this.gcXrefPri.Width = 58;
            //
            // colIsActive
            //
            this.colIsActive.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsActive.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colIsActive.Caption = "Active";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.OptionsColumn.AllowEdit = false;
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 7;
            this.colIsActive.Width = 107;
            //
            // phSuccessful
            //
            this.phSuccessful.AppearanceHeader.Options.UseTextOptions = true;
            this.phSuccessful.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.phSuccessful.Caption = "OK";
            this.phSuccessful.ColumnEdit = this.riPhSuccessful;
            this.phSuccessful.FieldName = "successful";
            this.phSuccessful.Name = "phSuccessful";
            this.phSuccessful.OptionsColumn.AllowEdit = false;
            this.phSuccessful.Visible = true;
            this.phSuccessful.VisibleIndex = 1;
            this.phSuccessful.Width = 42;
            //
            // riPhSuccessful
            //
            this.riPhSuccessful.AutoHeight = false;
            this.riPhSuccessful.Caption = "Check";
            this.riPhSuccessful.Name = "riPhSuccessful";
            this.riPhSuccessful.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // colPosValid
            //
            this.colPosValid.Caption = "Pv";
            this.colPosValid.ColumnEdit = this.riBoolColumn;
            this.colPosValid.FieldName = "PosValid";
            this.colPosValid.Name = "colPosValid";
            this.colPosValid.OptionsColumn.AllowEdit = false;
            this.colPosValid.OptionsColumn.FixedWidth = true;
            this.colPosValid.Visible = true;
            this.colPosValid.Width = 26;
            //
            // riBoolColumn
            //
            this.riBoolColumn.AutoHeight = false;
            this.riBoolColumn.Caption = "Check";
            this.riBoolColumn.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.riBoolColumn.CheckBoxOptions.SvgImageSize = new Size(14, 14);
            this.riBoolColumn.Name = "riBoolColumn";
            this.riBoolColumn.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            //
            // barManager1
            //
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.groupsToolbar,
            this.costAdjToolbar,
            this.dailySalesToolbar,
            this.weeklySalesToolbar,
            this.yearlySalesToolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.groupsStandaloneDock);
            this.barManager1.DockControls.Add(this.costAdjStandaloneDock);
            this.barManager1.DockControls.Add(this.dailySalesBarDock);
            this.barManager1.DockControls.Add(this.weeklySalesBarDock);
            this.barManager1.DockControls.Add(this.yearlySalesBarDock);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.addGroupButton,
            this.removeGroupButton,
            this.deleteCostAdjButton,
            this.saveButton,
            this.saveNextButton,
            this.prevButton,
            this.nextButton,
            this.newButton,
            this.cloneButton,
            this.barSubItem1,
            this.deleteButton,
            this.updatePosButton,
            this.barStaticItem1,
            this.selectAllButton,
            this.selectNoneButton,
            this.assignSupplierButton,
            this.setSupplierPrimaryButton,
            this.unassignSupplierButton,
            this.assignCategoryButton,
            this.assignGroupButton,
            this.unassignGroupButton,
            this.createLabelBatchButton,
            this.createSignBatchButton,
            this.comparePricingButton,
            this.addToPriceBatchButton,
            this.startDateBarEditItem,
            this.endDateBarEditItem,
            this.refreshDailySalesButton,
            this.weeklySalesNumberOfWeeks,
            this.refreshWeeklySalesbutton,
            this.yearlySalesNumberOfYears,
            this.refreshYearlySales,
            this.setNewItemReviewDate,
            this.openSpecialNewItemsButton,
            this.bsiOpenByProductType,
            this.bbiOpenSpecial_ProductType_DepositItem,
            this.bbiOpenSpecial_ProductType_Refund,
            this.bbiOpenSpecial_ProductType_DepositReturn,
            this.bbiOpenSpecial_ProductType_MiscSale,
            this.bbiOpenSpecial_ProductType_MiscReturn,
            this.bbiOpenSpecial_ProductType_Container,
            this.openSpecialBySupplier,
            this.bbiOpenSpecialProductGroup,
            this.openSpecialByCategory,
            this.setPosValidButton,
            this.setPosValidYesButton,
            this.setPosValidNoButton,
            this.openSpecialByDepartment,
            this.openSpecialCostChanges,
            this.openSpecialDiscontinuedItems,
            this.openSpecialCurrentDeals,
            this.openSpecialDealsStarting,
            this.openSpecialDealsEnding,
            this.setPricingButton,
            this.placeOrderButton,
            this.massLabelSizeBarSubItem,
            this.massSetBrand,
            this.massSetDepartment,
            this.massProductStatusSubItem,
            this.massSetStatus1,
            this.massSetStatus2,
            this.massSetStatus3,
            this.massSetStatus4,
            this.massSetStatus5,
            this.bsiSetOnlineShopping,
            this.bbiSetOnlineShoppingYes,
            this.bbiSetOnlineShoppingNo,
            this.bbiMovement,
            this.bbiOpenSpecialCustomPriced,
            this.bbiOpenSpecialProducePlus,
            this.biRcpExport,
            this.bbiLeadDigit2,
            this.bciFind,
            this.bbiSetOnlineShoppingAlways,
            this.bbiOpenSpecialOnlineShopping,
            this.barSubItem2,
            this.bbiOpenSpecialOnlineShoppingYesIfMvmt,
            this.bbiOpenSpecialOnlineShoppingNo,
            this.bbiOpenSpecialOnlineShoppingAlways,
            this.bbiAssignLocation,
            this.bbiAssignLinkCode,
            this.bbiLinkCodeAssigned,
            this.bbiUpdateEsl});
            this.barManager1.MaxItemId = 89;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.riNumberOfWeeks,
            this.repositoryItemTextEdit1});
            //
            // toolbar
            //
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.FloatLocation = new System.Drawing.Point(638, 128);
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveNextButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.prevButton, true),
            new LinkPersistInfo(this.nextButton),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.updatePosButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cloneButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.barStaticItem1, true),
            new LinkPersistInfo(this.bciFind),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.selectAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.selectNoneButton),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            //
            // saveButton
            //
            this.saveButton.Caption = "Save";
            this.saveButton.Hint = "Save";
            this.saveButton.Id = 4;
            this.saveButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            //
            // saveNextButton
            //
            this.saveNextButton.Caption = "Save && Next";
            this.saveNextButton.Id = 5;
            this.saveNextButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue_next;
            this.saveNextButton.Name = "saveNextButton";
            this.saveNextButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveNextButton_ItemClick);
            //
            // prevButton
            //
            this.prevButton.Caption = "Prev";
            this.prevButton.Hint = "Previous Item";
            this.prevButton.Id = 7;
            this.prevButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_left_green;
            this.prevButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F7));
            this.prevButton.Name = "prevButton";
            this.prevButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prevButton_ItemClick);
            //
            // nextButton
            //
            this.nextButton.Caption = "Next";
            this.nextButton.Hint = "Next Item";
            this.nextButton.Id = 8;
            this.nextButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_right_green;
            this.nextButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F8));
            this.nextButton.Name = "nextButton";
            this.nextButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextButton_ItemClick);
            //
            // updatePosButton
            //
            this.updatePosButton.Caption = "Update POS";
            this.updatePosButton.Hint = "Send the current item to the front end";
            this.updatePosButton.Id = 13;
            this.updatePosButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flash;
            this.updatePosButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3));
            this.updatePosButton.Name = "updatePosButton";
            this.updatePosButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updatePosButton_ItemClick);
            //
            // newButton
            //
            this.newButton.Caption = "New Item";
            this.newButton.Hint = "Create a new item";
            this.newButton.Id = 9;
            this.newButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            //
            // cloneButton
            //
            this.cloneButton.Caption = "Clone Item";
            this.cloneButton.Hint = "Clone the current item";
            this.cloneButton.Id = 10;
            this.cloneButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.sheep_16x16;
            this.cloneButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clone_ItemClick);
            //
            // barStaticItem1
            //
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Search Results:";
            this.barStaticItem1.Id = 14;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            //
            // bciFind
            //
            this.bciFind.Caption = "Find";
            this.bciFind.Id = 77;
            this.bciFind.Name = "bciFind";
            this.bciFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciFind_ItemClick);
            //
            // selectAllButton
            //
            this.selectAllButton.Caption = "Select All";
            this.selectAllButton.Hint = "Select all items in search results";
            this.selectAllButton.Id = 15;
            this.selectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectAllButton_ItemClick);
            //
            // selectNoneButton
            //
            this.selectNoneButton.Caption = "Select None";
            this.selectNoneButton.Hint = "Unselect all search results";
            this.selectNoneButton.Id = 16;
            this.selectNoneButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.selectNoneButton.Name = "selectNoneButton";
            this.selectNoneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectNoneButton_ItemClick);
            //
            // barSubItem1
            //
            this.barSubItem1.Caption = "Actions";
            this.barSubItem1.Id = 11;
            this.barSubItem1.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.magic_wand;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(this.massSetBrand),
            new LinkPersistInfo(this.assignCategoryButton),
            new LinkPersistInfo(this.massSetDepartment),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiAssignLinkCode, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiAssignLocation, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.setPosValidButton),
            new LinkPersistInfo(this.massProductStatusSubItem),
            new LinkPersistInfo(this.bsiSetOnlineShopping),
            new LinkPersistInfo(this.setSupplierPrimaryButton, true),
            new LinkPersistInfo(this.assignSupplierButton),
            new LinkPersistInfo(this.unassignSupplierButton),
            new LinkPersistInfo(this.assignGroupButton, true),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.unassignGroupButton, "Unassign from Group"),
            new LinkPersistInfo(this.massLabelSizeBarSubItem, true),
            new LinkPersistInfo(this.createLabelBatchButton),
            new LinkPersistInfo(this.createSignBatchButton),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiUpdateEsl, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.comparePricingButton, true),
            new LinkPersistInfo(this.addToPriceBatchButton, true),
            new LinkPersistInfo(this.biRcpExport),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiMovement, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.placeOrderButton),
            new LinkPersistInfo(this.setPricingButton),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.setNewItemReviewDate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem1.Name = "barSubItem1";
            //
            // massSetBrand
            //
            this.massSetBrand.Caption = "Assign Brand";
            this.massSetBrand.Id = 60;
            this.massSetBrand.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.dictionary;
            this.massSetBrand.Name = "massSetBrand";
            this.massSetBrand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.massSetBrand_ItemClick);
            //
            // assignCategoryButton
            //
            this.assignCategoryButton.Caption = "Assign Category";
            this.assignCategoryButton.Id = 20;
            this.assignCategoryButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.text_tree;
            this.assignCategoryButton.Name = "assignCategoryButton";
            this.assignCategoryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignCategoryButton_ItemClick);
            //
            // massSetDepartment
            //
            this.massSetDepartment.Caption = "Assign Department";
            this.massSetDepartment.Id = 61;
            this.massSetDepartment.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cabinet;
            this.massSetDepartment.Name = "massSetDepartment";
            this.massSetDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.massSetDepartment_ItemClick);
            //
            // bbiAssignLinkCode
            //
            this.bbiAssignLinkCode.Caption = "Assign Link Code";
            this.bbiAssignLinkCode.Id = 86;
            this.bbiAssignLinkCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiAssignLinkCode.ImageOptions.Image")));
            this.bbiAssignLinkCode.Name = "bbiAssignLinkCode";
            this.bbiAssignLinkCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAssignLinkCode_ItemClick);
            //
            // bbiAssignLocation
            //
            this.bbiAssignLocation.Caption = "Assign Location";
            this.bbiAssignLocation.Id = 85;
            this.bbiAssignLocation.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.signpost;
            this.bbiAssignLocation.Name = "bbiAssignLocation";
            this.bbiAssignLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAssignLocation_ItemClick);
            //
            // setPosValidButton
            //
            this.setPosValidButton.Caption = "Set Pos Valid";
            this.setPosValidButton.Id = 48;
            this.setPosValidButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(this.setPosValidYesButton),
            new LinkPersistInfo(this.setPosValidNoButton)});
            this.setPosValidButton.Name = "setPosValidButton";
            //
            // setPosValidYesButton
            //
            this.setPosValidYesButton.Caption = "Yes";
            this.setPosValidYesButton.Id = 49;
            this.setPosValidYesButton.Name = "setPosValidYesButton";
            this.setPosValidYesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setPosValidYesButton_ItemClick);
            //
            // setPosValidNoButton
            //
            this.setPosValidNoButton.Caption = "No";
            this.setPosValidNoButton.Id = 50;
            this.setPosValidNoButton.Name = "setPosValidNoButton";
            this.setPosValidNoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setPosValidNoButton_ItemClick);
            //
            // massProductStatusSubItem
            //
            this.massProductStatusSubItem.Caption = "Set Product Status";
            this.massProductStatusSubItem.Id = 62;
            this.massProductStatusSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(this.massSetStatus1),
            new LinkPersistInfo(this.massSetStatus2),
            new LinkPersistInfo(this.massSetStatus3),
            new LinkPersistInfo(this.massSetStatus4),
            new LinkPersistInfo(this.massSetStatus5)});
            this.massProductStatusSubItem.Name = "massProductStatusSubItem";
            //
            // massSetStatus1
            //
            this.massSetStatus1.Caption = "1-Active";
            this.massSetStatus1.Id = 63;
            this.massSetStatus1.Name = "massSetStatus1";
            this.massSetStatus1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
            //
            // massSetStatus2
            //
            this.massSetStatus2.Caption = "2-Seasonal";
            this.massSetStatus2.Id = 64;
            this.massSetStatus2.Name = "massSetStatus2";
            this.massSetStatus2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
            //
            // massSetStatus3
            //
            this.massSetStatus3.Caption = "3-Disco";
            this.massSetStatus3.Id = 65;
            this.massSetStatus3.Name = "massSetStatus3";
            this.massSetStatus3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
            //
            // massSetStatus4
            //
            this.massSetStatus4.Caption = "4-To Be Disco";
            this.massSetStatus4.Id = 66;
            this.massSetStatus4.Name = "massSetStatus4";
            this.massSetStatus4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
            //
            // massSetStatus5
            //
            this.massSetStatus5.Caption = "5-PreSell";
            this.massSetStatus5.Id = 67;
            this.massSetStatus5.Name = "massSetStatus5";
            this.massSetStatus5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
            //
            // bsiSetOnlineShopping
            //
            this.bsiSetOnlineShopping.Caption = "Set Online Shopping";
            this.bsiSetOnlineShopping.Id = 68;
            this.bsiSetOnlineShopping.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(this.bbiSetOnlineShoppingYes),
            new LinkPersistInfo(this.bbiSetOnlineShoppingNo),
            new LinkPersistInfo(this.bbiSetOnlineShoppingAlways)});
            this.bsiSetOnlineShopping.Name = "bsiSetOnlineShopping";
            //
            // bbiSetOnlineShoppingYes
            //
            this.bbiSetOnlineShoppingYes.Caption = "Yes, Based on Movement";
            this.bbiSetOnlineShoppingYes.Id = 69;
            this.bbiSetOnlineShoppingYes.Name = "bbiSetOnlineShoppingYes";
            this.bbiSetOnlineShoppingYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetOnlineShoppingYes_ItemClick);
            //
            // bbiSetOnlineShoppingNo
            //
            this.bbiSetOnlineShoppingNo.Caption = "No";
            this.bbiSetOnlineShoppingNo.Id = 70;
            this.bbiSetOnlineShoppingNo.Name = "bbiSetOnlineShoppingNo";
            this.bbiSetOnlineShoppingNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetOnlineShoppingNo_ItemClick);
            //
            // bbiSetOnlineShoppingAlways
            //
            this.bbiSetOnlineShoppingAlways.Caption = "Always";
            this.bbiSetOnlineShoppingAlways.Id = 78;
            this.bbiSetOnlineShoppingAlways.Name = "bbiSetOnlineShoppingAlways";
            this.bbiSetOnlineShoppingAlways.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetOnlineShoppingAlways_ItemClick);
            //
            // setSupplierPrimaryButton
            //
            this.setSupplierPrimaryButton.Caption = "Set Supplier Primary";
            this.setSupplierPrimaryButton.Id = 18;
            this.setSupplierPrimaryButton.Name = "setSupplierPrimaryButton";
            this.setSupplierPrimaryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setSupplierPrimaryButton_ItemClick);
            //
            // assignSupplierButton
            //
            this.assignSupplierButton.Caption = "Assign Supplier";
            this.assignSupplierButton.Id = 17;
            this.assignSupplierButton.Name = "assignSupplierButton";
            this.assignSupplierButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignSupplierButton_ItemClick);
            //
            // unassignSupplierButton
            //
            this.unassignSupplierButton.Caption = "Unassign Supplier";
            this.unassignSupplierButton.Id = 19;
            this.unassignSupplierButton.Name = "unassignSupplierButton";
            this.unassignSupplierButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignSupplierButton_ItemClick);
            //
            // assignGroupButton
            //
            this.assignGroupButton.Caption = "Assign to Group";
            this.assignGroupButton.Id = 21;
            this.assignGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_element_new;
            this.assignGroupButton.Name = "assignGroupButton";
            this.assignGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignGroupButton_ItemClick);
            //
            // unassignGroupButton
            //
            this.unassignGroupButton.Caption = "Remove from Group";
            this.unassignGroupButton.Id = 22;
            this.unassignGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.unassignGroupButton.Name = "unassignGroupButton";
            this.unassignGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignGroupButton_ItemClick);
            //
            // massLabelSizeBarSubItem
            //
            this.massLabelSizeBarSubItem.Caption = "Set Label Size";
            this.massLabelSizeBarSubItem.Id = 59;
            this.massLabelSizeBarSubItem.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.barcode_edit;
            this.massLabelSizeBarSubItem.Name = "massLabelSizeBarSubItem";
            //
            // createLabelBatchButton
            //
            this.createLabelBatchButton.Caption = "Create Label Batch";
            this.createLabelBatchButton.Id = 23;
            this.createLabelBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.barcode;
            this.createLabelBatchButton.Name = "createLabelBatchButton";
            this.createLabelBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createLabelBatchButton_ItemClick);
            //
            // createSignBatchButton
            //
            this.createSignBatchButton.Caption = "Create Sign Batch";
            this.createSignBatchButton.Id = 24;
            this.createSignBatchButton.Name = "createSignBatchButton";
            this.createSignBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createSignBatchButton_ItemClick);
            //
            // bbiUpdateEsl
            //
            this.bbiUpdateEsl.Caption = "Update ESL";
            this.bbiUpdateEsl.Id = 88;
            this.bbiUpdateEsl.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cloud_upload_16;
            this.bbiUpdateEsl.Name = "bbiUpdateEsl";
            this.bbiUpdateEsl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdateEsl_ItemClick);
            //
            // comparePricingButton
            //
            this.comparePricingButton.Caption = "Compare Pricing";
            this.comparePricingButton.Id = 25;
            this.comparePricingButton.Name = "comparePricingButton";
            this.comparePricingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.comparePricingButton_ItemClick);
            //
            // addToPriceBatchButton
            //
            this.addToPriceBatchButton.Caption = "Add to Price Batch";
            this.addToPriceBatchButton.Id = 26;
            this.addToPriceBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow_new;
            this.addToPriceBatchButton.Name = "addToPriceBatchButton";
            this.addToPriceBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addToPriceBatchButton_ItemClick);
            //
            // biRcpExport
            //
            this.biRcpExport.Caption = "RCP Export";
            this.biRcpExport.Id = 74;
            this.biRcpExport.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
            this.biRcpExport.Name = "biRcpExport";
            this.biRcpExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRcpExport_ItemClick);
            //
            // bbiMovement
            //
            this.bbiMovement.Caption = "Movement";
            this.bbiMovement.Id = 71;
            this.bbiMovement.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.line_chart;
            this.bbiMovement.Name = "bbiMovement";
            this.bbiMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMovement_ItemClick);
            //
            // placeOrderButton
            //
            this.placeOrderButton.Caption = "Place Order";
            this.placeOrderButton.Id = 58;
            this.placeOrderButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_green_new;
            this.placeOrderButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)System.Windows.Forms.Keys.F4);
            this.placeOrderButton.Name = "placeOrderButton";
            this.placeOrderButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.placeOrderButton_ItemClick);
            //
            // setPricingButton
            //
            this.setPricingButton.Caption = "Set Retails";
            this.setPricingButton.Id = 57;
            this.setPricingButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.currency_dollar;
            this.setPricingButton.Name = "setPricingButton";
            this.setPricingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setPricingButton_ItemClick);
            //
            // setNewItemReviewDate
            //
            this.setNewItemReviewDate.Caption = "Set New Item Review Date";
            this.setNewItemReviewDate.Hint = "Update the item\'s \'New Item Review Date\' field.";
            this.setNewItemReviewDate.Id = 36;
            this.setNewItemReviewDate.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.rubberstamp;
            this.setNewItemReviewDate.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9));
            this.setNewItemReviewDate.Name = "setNewItemReviewDate";
            this.setNewItemReviewDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setNewItemReviewDate_ItemClick);
            //
            // deleteButton
            //
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Hint = "Delete the current item";
            this.deleteButton.Id = 12;
            this.deleteButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            //
            // groupsToolbar
            //
            this.groupsToolbar.BarName = "Custom 3";
            this.groupsToolbar.DockCol = 0;
            this.groupsToolbar.DockRow = 0;
            this.groupsToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.groupsToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.removeGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.groupsToolbar.OptionsBar.AllowQuickCustomization = false;
            this.groupsToolbar.OptionsBar.DisableClose = true;
            this.groupsToolbar.OptionsBar.DisableCustomization = true;
            this.groupsToolbar.OptionsBar.DrawDragBorder = false;
            this.groupsToolbar.OptionsBar.UseWholeRow = true;
            this.groupsToolbar.StandaloneBarDockControl = this.groupsStandaloneDock;
            this.groupsToolbar.Text = "Groups";
            //
            // addGroupButton
            //
            this.addGroupButton.Caption = "Assign to Group";
            this.addGroupButton.Id = 1;
            this.addGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_add;
            this.addGroupButton.Name = "addGroupButton";
            this.addGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addGroupButton_ItemClick);
            //
            // removeGroupButton
            //
            this.removeGroupButton.Caption = "Unassign from Group";
            this.removeGroupButton.Id = 2;
            this.removeGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_delete1;
            this.removeGroupButton.Name = "removeGroupButton";
            this.removeGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeGroupButton_ItemClick);
            //
            // groupsStandaloneDock
            //
            this.groupsStandaloneDock.AutoSize = true;
            this.groupsStandaloneDock.CausesValidation = false;
            this.groupsStandaloneDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupsStandaloneDock.Location = new System.Drawing.Point(0, 0);
            this.groupsStandaloneDock.Manager = this.barManager1;
            this.groupsStandaloneDock.Name = "groupsStandaloneDock";
            this.groupsStandaloneDock.Size = new System.Drawing.Size(1070, 24);
            this.groupsStandaloneDock.Text = "standaloneBarDockControl1";
            //
            // costAdjToolbar
            //
            this.costAdjToolbar.BarName = "Custom 4";
            this.costAdjToolbar.DockCol = 0;
            this.costAdjToolbar.DockRow = 0;
            this.costAdjToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.costAdjToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteCostAdjButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.costAdjToolbar.OptionsBar.AllowQuickCustomization = false;
            this.costAdjToolbar.OptionsBar.DisableClose = true;
            this.costAdjToolbar.OptionsBar.DisableCustomization = true;
            this.costAdjToolbar.OptionsBar.DrawDragBorder = false;
            this.costAdjToolbar.OptionsBar.UseWholeRow = true;
            this.costAdjToolbar.StandaloneBarDockControl = this.costAdjStandaloneDock;
            this.costAdjToolbar.Text = "Cost Adj";
            //
            // deleteCostAdjButton
            //
            this.deleteCostAdjButton.Caption = "Delete";
            this.deleteCostAdjButton.Id = 3;
            this.deleteCostAdjButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteCostAdjButton.Name = "deleteCostAdjButton";
            this.deleteCostAdjButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteCostAdjButton_ItemClick);
            //
            // costAdjStandaloneDock
            //
            this.costAdjStandaloneDock.AutoSize = true;
            this.costAdjStandaloneDock.CausesValidation = false;
            this.costAdjStandaloneDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.costAdjStandaloneDock.Location = new System.Drawing.Point(0, 0);
            this.costAdjStandaloneDock.Manager = this.barManager1;
            this.costAdjStandaloneDock.Name = "costAdjStandaloneDock";
            this.costAdjStandaloneDock.Size = new System.Drawing.Size(1070, 24);
            this.costAdjStandaloneDock.Text = "standaloneBarDockControl1";
            //
            // dailySalesToolbar
            //
            this.dailySalesToolbar.BarName = "Daily Sales";
            this.dailySalesToolbar.DockCol = 0;
            this.dailySalesToolbar.DockRow = 0;
            this.dailySalesToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.dailySalesToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.startDateBarEditItem, "", false, true, true, 83, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.endDateBarEditItem, "", false, true, true, 91, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshDailySalesButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.dailySalesToolbar.OptionsBar.AllowQuickCustomization = false;
            this.dailySalesToolbar.OptionsBar.DisableClose = true;
            this.dailySalesToolbar.OptionsBar.DisableCustomization = true;
            this.dailySalesToolbar.OptionsBar.DrawDragBorder = false;
            this.dailySalesToolbar.OptionsBar.UseWholeRow = true;
            this.dailySalesToolbar.StandaloneBarDockControl = this.dailySalesBarDock;
            this.dailySalesToolbar.Text = "Daily Sales";
            //
            // startDateBarEditItem
            //
            this.startDateBarEditItem.Caption = "Start:";
            this.startDateBarEditItem.Edit = this.repositoryItemDateEdit1;
		}
	}
}
