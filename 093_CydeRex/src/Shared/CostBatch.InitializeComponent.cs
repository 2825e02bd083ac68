/*
 * Builds the cost batch screen: a toolbar, a banded grid comparing current and new values for each
 * line, lower comparison grids and panels, and a quick-entry popup, with events wired to handlers
 * in the class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using CydeRex.UI.Properties;
using CydeRex.Shared.Args;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace CydeRex.Shared
{
  public partial class CostBatch : PluginModule
  {
    /// <summary>
    /// Every BeginInit and SuspendLayout is paired with an EndInit or ResumeLayout at the end, so
    /// settings apply together; the SetChildIndex calls fix the order in which docked controls are
    /// laid out.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostBatch));
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
      DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDiff = new DevExpress.XtraGrid.Columns.GridColumn();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.closeButton = new DevExpress.XtraBars.BarButtonItem();
      this.saveButton = new DevExpress.XtraBars.BarButtonItem();
      this.printButton = new DevExpress.XtraBars.BarButtonItem();
      this.auditButton = new DevExpress.XtraBars.BarButtonItem();
      this.bbiApplyNow = new DevExpress.XtraBars.BarButtonItem();
      this.newLineButton = new DevExpress.XtraBars.BarButtonItem();
      this.addItemBySearchButton = new DevExpress.XtraBars.BarButtonItem();
      this.biPasteClipboard = new DevExpress.XtraBars.BarButtonItem();
      this.quickEntryButton = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.addToPriceBatchButton = new DevExpress.XtraBars.BarButtonItem();
      this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
      this.biSetRetails = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
      this.groupsCheckItem = new DevExpress.XtraBars.BarCheckItem();
      this.deleteLinesButton = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.cbdGrid = new DevExpress.XtraGrid.GridControl();
      this.cbdGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
      this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colUPC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.riUpcHyperLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.colHasProcessed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colCurrentSKU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.riCurrentSKU = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.colBrandName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colBrandItemDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colProductSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colProductUOM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colDepartmentName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colProductTypeDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colProductStatusDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colpackagesize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colproductcost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colUnitCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colMsrp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colRegCpi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colPosValid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.riCostTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.colPackSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.riPackTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.colSKU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.riSkuTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.colCaseUPC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.colUpDownSame = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.riUpDn = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.smallImageList = new System.Windows.Forms.ImageList(this.components);
      this.riUpcTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.riCostAmountTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.riBoolean = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
      this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
      this.cbdGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      this.supplierIdButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.txtCreateTime = new DevExpress.XtraEditors.TextEdit();
      this.txtCreateUser = new DevExpress.XtraEditors.TextEdit();
      this.costChangeGrid = new DevExpress.XtraGrid.GridControl();
      this.costChangeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colCostBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riCbhBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.colCostBatchDescr = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCostBatchStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCostBatchSku = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCostBatchPack = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCostBatchCost = new DevExpress.XtraGrid.Columns.GridColumn();
      this.competPriceHqGrid = new DevExpress.XtraGrid.GridControl();
      this.competPriceHqGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.competPriceGrid = new DevExpress.XtraGrid.GridControl();
      this.competPriceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colRetailNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCompMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCompPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPctDiff = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.pricingVertGrid = new DevExpress.XtraVerticalGrid.VGridControl();
      this.riBoolColumnCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
      this.editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
      this.hqItemInfoPanel1 = new CydeRex.Shared.HqItemInfoPanel();
      this.itemInfoPanel1 = new CydeRex.Shared.ItemInfoPanel();
      this.batchIdTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.supplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.competPriceGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      this.quickEntryPopupContainer = new DevExpress.XtraEditors.PopupContainerControl();
      this.quickEntryGroupControl = new DevExpress.XtraEditors.GroupControl();
      this.qeStickyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.openPriceBatchButton = new DevExpress.XtraEditors.SimpleButton();
      this.couponInfoHyperLinkEdit = new DevExpress.XtraEditors.HyperLinkEdit();
      this.qeCouponTextEdit = new DevExpress.XtraEditors.ButtonEdit();
      this.qePriceBatchInfo = new DevExpress.XtraEditors.LabelControl();
      this.qeInfoLabel = new DevExpress.XtraEditors.LabelControl();
      this.saveQuickEntryButton = new DevExpress.XtraEditors.SimpleButton();
      this.clearQuickEntryButton = new DevExpress.XtraEditors.SimpleButton();
      this.closeQuickEntryPopupControlButton = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.qeMpGroupTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.qeBatchDealPriceTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.qeBatchDealQtyTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.qeBatchPriceMethodLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.qeBatchSpecialPriceTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.qeCostTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.qeUpcTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.competPriceHqGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      this.costChangeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      this.focusedRowChangedTimer = new System.Windows.Forms.Timer(this.components);
      this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
      this.pnlStoreControls = new DevExpress.XtraEditors.PanelControl();
      this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
      this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
      this.pnlHqControls = new DevExpress.XtraEditors.PanelControl();
      this.sccHqRight = new DevExpress.XtraEditors.SplitContainerControl();
      this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
      this.pnlHqControlsLeft = new DevExpress.XtraEditors.PanelControl();
      this.splitterControl4 = new DevExpress.XtraEditors.SplitterControl();
      this.pnlTop = new DevExpress.XtraEditors.PanelControl();
      this.tmrNewRow = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbdGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbdGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLink)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCurrentSKU)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCostTextEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riPackTextEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riSkuTextEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUpDn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUpcTextEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCostAmountTextEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolean)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbdGridHelper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierIdButtonEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.costChangeGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.costChangeGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCbhBatchId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceHqGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceHqGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pricingVertGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolColumnCheckEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.batchIdTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceGridHelper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.quickEntryPopupContainer)).BeginInit();
      this.quickEntryPopupContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.quickEntryGroupControl)).BeginInit();
      this.quickEntryGroupControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.qeStickyCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.couponInfoHyperLinkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeCouponTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeMpGroupTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealPriceTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealQtyTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchPriceMethodLookupEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchSpecialPriceTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeCostTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeUpcTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceHqGridHelper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.costChangeGridHelper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlStoreControls)).BeginInit();
      this.pnlStoreControls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlHqControls)).BeginInit();
      this.pnlHqControls.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sccHqRight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sccHqRight.Panel1)).BeginInit();
      this.sccHqRight.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sccHqRight.Panel2)).BeginInit();
      this.sccHqRight.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlHqControlsLeft)).BeginInit();
      this.pnlHqControlsLeft.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
      this.pnlTop.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // gridColumn4
      // 
      this.gridColumn4.Caption = "Diff";
      this.gridColumn4.DisplayFormat.FormatString = "n2";
      this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumn4.FieldName = "Diff";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 4;
      this.gridColumn4.Width = 41;
      // 
      // colDiff
      // 
      this.colDiff.Caption = "Diff";
      this.colDiff.DisplayFormat.FormatString = "n2";
      this.colDiff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colDiff.FieldName = "Diff";
      this.colDiff.Name = "colDiff";
      this.colDiff.Visible = true;
      this.colDiff.VisibleIndex = 3;
      this.colDiff.Width = 49;
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.saveButton,
            this.printButton,
            this.addItemBySearchButton,
            this.newLineButton,
            this.deleteLinesButton,
            this.bbiApplyNow,
            this.quickEntryButton,
            this.editItemsButton,
            this.barSubItem1,
            this.barSubItem2,
            this.groupsCheckItem,
            this.addToPriceBatchButton,
            this.auditButton,
            this.biPasteClipboard,
            this.biSetRetails});
      this.barManager1.MaxItemId = 24;
      // 
      // bar1
      // 
      this.bar1.BarName = "Custom 2";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.auditButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiApplyNow, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newLineButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addItemBySearchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biPasteClipboard, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))), this.quickEntryButton, "Quick Entry", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteLinesButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      this.bar1.OptionsBar.DisableClose = true;
      this.bar1.OptionsBar.DisableCustomization = true;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.Text = "Custom 2";
      // 
      // closeButton
      // 
      this.closeButton.Caption = "Close";
      this.closeButton.Id = 0;
      this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
      this.closeButton.Name = "closeButton";
      this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
      // 
      // saveButton
      // 
      this.saveButton.Caption = "Save";
      this.saveButton.Id = 1;
      this.saveButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveButton.ImageOptions.Image")));
      this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
      this.saveButton.Name = "saveButton";
      this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
      // 
      // printButton
      // 
      this.printButton.Caption = "Print";
      this.printButton.Id = 2;
      this.printButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
      this.printButton.Name = "printButton";
      this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
      // 
      // auditButton
      // 
      this.auditButton.Caption = "Audit";
      this.auditButton.Id = 21;
      this.auditButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.audit_history;
      this.auditButton.Name = "auditButton";
      this.auditButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.auditButton_ItemClick);
      // 
      // bbiApplyNow
      // 
      this.bbiApplyNow.Caption = "Apply Now";
      this.bbiApplyNow.Id = 14;
      this.bbiApplyNow.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.check;
      this.bbiApplyNow.Name = "bbiApplyNow";
      this.bbiApplyNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiApplyNow_ItemClick);
      // 
      // newLineButton
      // 
      this.newLineButton.Caption = "New Line";
      this.newLineButton.Id = 6;
      this.newLineButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.row_add;
      this.newLineButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
      this.newLineButton.Name = "newLineButton";
      this.newLineButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newLineButton_ItemClick);
      // 
      // addItemBySearchButton
      // 
      this.addItemBySearchButton.Caption = "Add By Search";
      this.addItemBySearchButton.Id = 4;
      this.addItemBySearchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addItemBySearchButton.ImageOptions.Image")));
      this.addItemBySearchButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
      this.addItemBySearchButton.Name = "addItemBySearchButton";
      this.addItemBySearchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemBySearchButton_ItemClick);
      // 
      // biPasteClipboard
      // 
      this.biPasteClipboard.Caption = "Paste Clipboard";
      this.biPasteClipboard.Id = 22;
      this.biPasteClipboard.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clipboard_next_down;
      this.biPasteClipboard.Name = "biPasteClipboard";
      this.biPasteClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPasteClipboard_ItemClick);
      // 
      // quickEntryButton
      // 
      this.quickEntryButton.Caption = "Quick Entry";
      this.quickEntryButton.Id = 15;
      this.quickEntryButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.airplane;
      this.quickEntryButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
      this.quickEntryButton.Name = "quickEntryButton";
      this.quickEntryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.quickEntryButton_ItemClick);
      // 
      // barSubItem1
      // 
      this.barSubItem1.Caption = "Actions";
      this.barSubItem1.Id = 17;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addToPriceBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.biSetRetails)});
      this.barSubItem1.Name = "barSubItem1";
      // 
      // addToPriceBatchButton
      // 
      this.addToPriceBatchButton.Caption = "Add to Price Batch";
      this.addToPriceBatchButton.Id = 20;
      this.addToPriceBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow_new;
      this.addToPriceBatchButton.Name = "addToPriceBatchButton";
      this.addToPriceBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addToPriceBatchButton_ItemClick);
      // 
      // editItemsButton
      // 
      this.editItemsButton.Caption = "Edit Items";
      this.editItemsButton.Id = 16;
      this.editItemsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
      this.editItemsButton.Name = "editItemsButton";
      this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
      // 
      // biSetRetails
      // 
      this.biSetRetails.Caption = "Set Retails";
      this.biSetRetails.Id = 23;
      this.biSetRetails.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.currency_dollar;
      this.biSetRetails.Name = "biSetRetails";
      this.biSetRetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSetRetails_ItemClick);
      // 
      // barSubItem2
      // 
      this.barSubItem2.Caption = "Options";
      this.barSubItem2.Id = 18;
      this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.groupsCheckItem)});
      this.barSubItem2.Name = "barSubItem2";
      // 
      // groupsCheckItem
      // 
      this.groupsCheckItem.BindableChecked = true;
      this.groupsCheckItem.Caption = "Product Groups";
      this.groupsCheckItem.Checked = true;
      this.groupsCheckItem.Id = 19;
      this.groupsCheckItem.Name = "groupsCheckItem";
      // 
      // deleteLinesButton
      // 
      this.deleteLinesButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.deleteLinesButton.Caption = "Delete Lines";
      this.deleteLinesButton.Id = 7;
      this.deleteLinesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.row_delete;
      this.deleteLinesButton.Name = "deleteLinesButton";
      this.deleteLinesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteLinesButton_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(1361, 24);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 745);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(1361, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 721);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1361, 24);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 721);
      // 
      // cbdGrid
      // 
      this.cbdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cbdGrid.Location = new System.Drawing.Point(0, 74);
      this.cbdGrid.MainView = this.cbdGridView;
      this.cbdGrid.Name = "cbdGrid";
      this.cbdGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpcHyperLink,
            this.riUpcTextEdit,
            this.riCostAmountTextEdit,
            this.riPackTextEdit,
            this.riCostTextEdit,
            this.riSkuTextEdit,
            this.riCurrentSKU,
            this.riUpDn,
            this.riBoolean});
      this.cbdGrid.Size = new System.Drawing.Size(1361, 201);
      this.cbdGrid.TabIndex = 1;
      this.cbdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cbdGridView});
      this.cbdGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.cbdGrid_EditorKeyDown);
      // 
      // cbdGridView
      // 
      this.cbdGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 7F);
      this.cbdGridView.Appearance.BandPanel.Options.UseFont = true;
      this.cbdGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
      this.cbdGridView.Appearance.HeaderPanel.Options.UseFont = true;
      this.cbdGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
      this.cbdGridView.ColumnPanelRowHeight = 28;
      this.cbdGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colUPC,
            this.colSKU,
            this.colCost,
            this.colCaseUPC,
            this.colPackSize,
            this.colHasProcessed,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentName,
            this.colProductTypeDescription,
            this.colProductStatusDescription,
            this.colproductcost,
            this.colpackagesize,
            this.colCurrentSKU,
            this.colUnitCost,
            this.colMsrp,
            this.colRegCpi,
            this.colUpDownSame,
            this.colPosValid});
      this.cbdGridView.GridControl = this.cbdGrid;
      this.cbdGridView.Name = "cbdGridView";
      this.cbdGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
      this.cbdGridView.OptionsLayout.LayoutVersion = "2";
      this.cbdGridView.OptionsSelection.MultiSelect = true;
      this.cbdGridView.OptionsView.ColumnAutoWidth = false;
      this.cbdGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
      this.cbdGridView.OptionsView.ShowFooter = true;
      this.cbdGridView.OptionsView.ShowGroupPanel = false;
      this.cbdGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.cbdGridView_CustomRowCellEdit);
      this.cbdGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.cbdGridView_ShowingEditor);
      this.cbdGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.cbdGridView_InitNewRow);
      this.cbdGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.cbdGridView_FocusedRowChanged);
      this.cbdGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.cbdGridView_FocusedColumnChanged);
      this.cbdGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.cbdGridView_CellValueChanged);
      this.cbdGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.cbdGridView_InvalidRowException);
      this.cbdGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.cbdGridView_ValidateRow);
      this.cbdGridView.ColumnFilterChanged += new System.EventHandler(this.cbdGridView_ColumnFilterChanged);
      this.cbdGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.cbdGridView_CustomUnboundColumnData);
      this.cbdGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.cbdGridView_CustomColumnDisplayText);
      this.cbdGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.cbdGridView_LayoutUpgrade);
      this.cbdGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbdGridView_KeyDown);
      this.cbdGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.cbdGridView_ValidatingEditor);
      this.cbdGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.cbdGridView_InvalidValueException);
      // 
      // gridBand1
      // 
      this.gridBand1.Caption = "Current Values";
      this.gridBand1.Columns.Add(this.colUPC);
      this.gridBand1.Columns.Add(this.colHasProcessed);
      this.gridBand1.Columns.Add(this.colCurrentSKU);
      this.gridBand1.Columns.Add(this.colBrandName);
      this.gridBand1.Columns.Add(this.colBrandItemDescription);
      this.gridBand1.Columns.Add(this.colProductSize);
      this.gridBand1.Columns.Add(this.colProductUOM);
      this.gridBand1.Columns.Add(this.colDepartmentName);
      this.gridBand1.Columns.Add(this.colProductTypeDescription);
      this.gridBand1.Columns.Add(this.colProductStatusDescription);
      this.gridBand1.Columns.Add(this.colpackagesize);
      this.gridBand1.Columns.Add(this.colproductcost);
      this.gridBand1.Columns.Add(this.colUnitCost);
      this.gridBand1.Columns.Add(this.colMsrp);
      this.gridBand1.Columns.Add(this.colRegCpi);
      this.gridBand1.Columns.Add(this.colPosValid);
      this.gridBand1.MinWidth = 20;
      this.gridBand1.Name = "gridBand1";
      this.gridBand1.VisibleIndex = 0;
      this.gridBand1.Width = 681;
      // 
      // colUPC
      // 
      this.colUPC.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colUPC.AppearanceHeader.Options.UseFont = true;
      this.colUPC.AppearanceHeader.Options.UseTextOptions = true;
      this.colUPC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colUPC.Caption = "UPC";
      this.colUPC.ColumnEdit = this.riUpcHyperLink;
      this.colUPC.FieldName = "UPC";
      this.colUPC.Name = "colUPC";
      this.colUPC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UPC", "{0:n0} items")});
      this.colUPC.Visible = true;
      this.colUPC.Width = 96;
      // 
      // riUpcHyperLink
      // 
      this.riUpcHyperLink.AutoHeight = false;
      this.riUpcHyperLink.Name = "riUpcHyperLink";
      this.riUpcHyperLink.SingleClick = true;
      this.riUpcHyperLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpcHyperLink_OpenLink);
      // 
      // colHasProcessed
      // 
      this.colHasProcessed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colHasProcessed.AppearanceHeader.Options.UseFont = true;
      this.colHasProcessed.AppearanceHeader.Options.UseTextOptions = true;
      this.colHasProcessed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colHasProcessed.Caption = "Processed";
      this.colHasProcessed.FieldName = "HasProcessed";
      this.colHasProcessed.Name = "colHasProcessed";
      this.colHasProcessed.OptionsColumn.AllowEdit = false;
      this.colHasProcessed.Width = 40;
      // 
      // colCurrentSKU
      // 
      this.colCurrentSKU.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colCurrentSKU.AppearanceHeader.Options.UseFont = true;
      this.colCurrentSKU.AppearanceHeader.Options.UseTextOptions = true;
      this.colCurrentSKU.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colCurrentSKU.Caption = "Sku";
      this.colCurrentSKU.ColumnEdit = this.riCurrentSKU;
      this.colCurrentSKU.FieldName = "CurrentSKU";
      this.colCurrentSKU.Name = "colCurrentSKU";
      this.colCurrentSKU.Visible = true;
      this.colCurrentSKU.Width = 100;
      // 
      // riCurrentSKU
      // 
      this.riCurrentSKU.AutoHeight = false;
      this.riCurrentSKU.Mask.EditMask = "\\d{0,13}";
      this.riCurrentSKU.Mask.IgnoreMaskBlank = false;
      this.riCurrentSKU.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.riCurrentSKU.Mask.SaveLiteral = false;
      this.riCurrentSKU.MaxLength = 13;
      this.riCurrentSKU.Name = "riCurrentSKU";
      // 
      // colBrandName
      // 
      this.colBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colBrandName.AppearanceHeader.Options.UseFont = true;
      this.colBrandName.AppearanceHeader.Options.UseTextOptions = true;
      this.colBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colBrandName.Caption = "Brand";
      this.colBrandName.FieldName = "BrandName";
      this.colBrandName.Name = "colBrandName";
      this.colBrandName.OptionsColumn.AllowEdit = false;
      this.colBrandName.Visible = true;
      this.colBrandName.Width = 66;
      // 
      // colBrandItemDescription
      // 
      this.colBrandItemDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colBrandItemDescription.AppearanceHeader.Options.UseFont = true;
      this.colBrandItemDescription.AppearanceHeader.Options.UseTextOptions = true;
      this.colBrandItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colBrandItemDescription.Caption = "Description";
      this.colBrandItemDescription.FieldName = "BrandItemDescription";
      this.colBrandItemDescription.Name = "colBrandItemDescription";
      this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
      this.colBrandItemDescription.Visible = true;
      this.colBrandItemDescription.Width = 68;
      // 
      // colProductSize
      // 
      this.colProductSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colProductSize.AppearanceHeader.Options.UseFont = true;
      this.colProductSize.AppearanceHeader.Options.UseTextOptions = true;
      this.colProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colProductSize.Caption = "Size";
      this.colProductSize.DisplayFormat.FormatString = "#0.###";
      this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colProductSize.FieldName = "ProductSize";
      this.colProductSize.Name = "colProductSize";
      this.colProductSize.OptionsColumn.AllowEdit = false;
      this.colProductSize.Visible = true;
      this.colProductSize.Width = 41;
      // 
      // colProductUOM
      // 
      this.colProductUOM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colProductUOM.AppearanceHeader.Options.UseFont = true;
      this.colProductUOM.AppearanceHeader.Options.UseTextOptions = true;
      this.colProductUOM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colProductUOM.Caption = "Uom";
      this.colProductUOM.FieldName = "ProductUOM";
      this.colProductUOM.Name = "colProductUOM";
      this.colProductUOM.OptionsColumn.AllowEdit = false;
      this.colProductUOM.Visible = true;
      this.colProductUOM.Width = 41;
      // 
      // colDepartmentName
      // 
      this.colDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colDepartmentName.AppearanceHeader.Options.UseFont = true;
      this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
      this.colDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colDepartmentName.Caption = "Dept. Name";
      this.colDepartmentName.FieldName = "DepartmentName";
      this.colDepartmentName.Name = "colDepartmentName";
      this.colDepartmentName.OptionsColumn.AllowEdit = false;
      this.colDepartmentName.Width = 90;
      // 
      // colProductTypeDescription
      // 
      this.colProductTypeDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colProductTypeDescription.AppearanceHeader.Options.UseFont = true;
      this.colProductTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
      this.colProductTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colProductTypeDescription.Caption = "Product Type Descr.";
      this.colProductTypeDescription.FieldName = "ProductTypeDescription";
      this.colProductTypeDescription.Name = "colProductTypeDescription";
      this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
      this.colProductTypeDescription.Width = 120;
      // 
      // colProductStatusDescription
      // 
      this.colProductStatusDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colProductStatusDescription.AppearanceHeader.Options.UseFont = true;
      this.colProductStatusDescription.AppearanceHeader.Options.UseTextOptions = true;
      this.colProductStatusDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colProductStatusDescription.Caption = "Product Status Descr.";
      this.colProductStatusDescription.FieldName = "ProductStatusDescription";
      this.colProductStatusDescription.Name = "colProductStatusDescription";
      this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
      this.colProductStatusDescription.Width = 57;
      // 
      // colpackagesize
      // 
      this.colpackagesize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colpackagesize.AppearanceHeader.Options.UseFont = true;
      this.colpackagesize.AppearanceHeader.Options.UseTextOptions = true;
      this.colpackagesize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colpackagesize.Caption = "Pack";
      this.colpackagesize.DisplayFormat.FormatString = "n0";
      this.colpackagesize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colpackagesize.FieldName = "CurrentPack";
      this.colpackagesize.Name = "colpackagesize";
      this.colpackagesize.OptionsColumn.AllowEdit = false;
      this.colpackagesize.Visible = true;
      this.colpackagesize.Width = 46;
      // 
      // colproductcost
      // 
      this.colproductcost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colproductcost.AppearanceHeader.Options.UseFont = true;
      this.colproductcost.AppearanceHeader.Options.UseTextOptions = true;
      this.colproductcost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colproductcost.Caption = "Case Cost";
      this.colproductcost.DisplayFormat.FormatString = " #0.00##";
      this.colproductcost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colproductcost.FieldName = "CurrentCost";
      this.colproductcost.Name = "colproductcost";
      this.colproductcost.OptionsColumn.AllowEdit = false;
      this.colproductcost.Visible = true;
      this.colproductcost.Width = 54;
      // 
      // colUnitCost
      // 
      this.colUnitCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colUnitCost.AppearanceHeader.Options.UseFont = true;
      this.colUnitCost.AppearanceHeader.Options.UseTextOptions = true;
      this.colUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colUnitCost.Caption = "Unit Cost";
      this.colUnitCost.DisplayFormat.FormatString = " #0.00##";
      this.colUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colUnitCost.FieldName = "CurrentUnitCost";
      this.colUnitCost.Name = "colUnitCost";
      this.colUnitCost.OptionsColumn.AllowEdit = false;
      this.colUnitCost.Visible = true;
      this.colUnitCost.Width = 53;
      // 
      // colMsrp
      // 
      this.colMsrp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colMsrp.AppearanceHeader.Options.UseFont = true;
      this.colMsrp.AppearanceHeader.Options.UseTextOptions = true;
      this.colMsrp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colMsrp.Caption = "MSRP";
      this.colMsrp.DisplayFormat.FormatString = "n2";
      this.colMsrp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colMsrp.FieldName = "CurrentMsrp";
      this.colMsrp.Name = "colMsrp";
      this.colMsrp.OptionsColumn.AllowEdit = false;
      this.colMsrp.Visible = true;
      this.colMsrp.Width = 56;
      // 
      // colRegCpi
      // 
      this.colRegCpi.Caption = "CPI";
      this.colRegCpi.FieldName = "RegCPI";
      this.colRegCpi.Name = "colRegCpi";
      this.colRegCpi.OptionsColumn.AllowEdit = false;
      this.colRegCpi.Visible = true;
      this.colRegCpi.Width = 30;
      // 
      // colPosValid
      // 
      this.colPosValid.Caption = "PV";
      this.colPosValid.ColumnEdit = this.riBoolean;
      this.colPosValid.FieldName = "PosValid";
      this.colPosValid.Name = "colPosValid";
      this.colPosValid.OptionsColumn.AllowEdit = false;
      this.colPosValid.Visible = true;
      this.colPosValid.Width = 30;
      // 
      // gridBand2
      // 
      this.gridBand2.Caption = "New Values";
      this.gridBand2.Columns.Add(this.colCost);
      this.gridBand2.Columns.Add(this.colPackSize);
      this.gridBand2.Columns.Add(this.colSKU);
      this.gridBand2.Columns.Add(this.colCaseUPC);
      this.gridBand2.Columns.Add(this.colUpDownSame);
      this.gridBand2.MinWidth = 20;
      this.gridBand2.Name = "gridBand2";
      this.gridBand2.VisibleIndex = 1;
      this.gridBand2.Width = 393;
      // 
      // colCost
      // 
      this.colCost.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
      this.colCost.AppearanceCell.Options.UseBackColor = true;
      this.colCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colCost.AppearanceHeader.Options.UseFont = true;
      this.colCost.AppearanceHeader.Options.UseTextOptions = true;
      this.colCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colCost.Caption = "Cost";
      this.colCost.ColumnEdit = this.riCostTextEdit;
      this.colCost.DisplayFormat.FormatString = " #0.00##";
      this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colCost.FieldName = "Cost";
      this.colCost.Name = "colCost";
      this.colCost.Visible = true;
      this.colCost.Width = 60;
      // 
      // riCostTextEdit
      // 
      this.riCostTextEdit.AutoHeight = false;
      this.riCostTextEdit.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.riCostTextEdit.Mask.EditMask = "\\d{0,5}(\\.\\d{0,4})?";
      this.riCostTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.riCostTextEdit.Mask.SaveLiteral = false;
      this.riCostTextEdit.Mask.ShowPlaceHolders = false;
      this.riCostTextEdit.Name = "riCostTextEdit";
      // 
      // colPackSize
      // 
      this.colPackSize.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
      this.colPackSize.AppearanceCell.Options.UseForeColor = true;
      this.colPackSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colPackSize.AppearanceHeader.Options.UseFont = true;
      this.colPackSize.AppearanceHeader.Options.UseTextOptions = true;
      this.colPackSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colPackSize.Caption = "Pack";
      this.colPackSize.ColumnEdit = this.riPackTextEdit;
      this.colPackSize.DisplayFormat.FormatString = "n0";
      this.colPackSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colPackSize.FieldName = "PackSize";
      this.colPackSize.Name = "colPackSize";
      this.colPackSize.OptionsColumn.AllowEdit = false;
      this.colPackSize.Visible = true;
      this.colPackSize.Width = 40;
      // 
      // riPackTextEdit
      // 
      this.riPackTextEdit.AutoHeight = false;
      this.riPackTextEdit.Mask.EditMask = "n0";
      this.riPackTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.riPackTextEdit.Name = "riPackTextEdit";
      // 
      // colSKU
      // 
      this.colSKU.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
      this.colSKU.AppearanceCell.Options.UseForeColor = true;
      this.colSKU.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colSKU.AppearanceHeader.Options.UseFont = true;
      this.colSKU.AppearanceHeader.Options.UseTextOptions = true;
      this.colSKU.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colSKU.Caption = "SKU";
      this.colSKU.ColumnEdit = this.riSkuTextEdit;
      this.colSKU.FieldName = "SKU";
      this.colSKU.Name = "colSKU";
      this.colSKU.OptionsColumn.AllowEdit = false;
      this.colSKU.Visible = true;
      this.colSKU.Width = 102;
      // 
      // riSkuTextEdit
      // 
      this.riSkuTextEdit.AutoHeight = false;
      this.riSkuTextEdit.Mask.EditMask = "\\d{0,13}";
      this.riSkuTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.riSkuTextEdit.MaxLength = 13;
      this.riSkuTextEdit.Name = "riSkuTextEdit";
      // 
      // colCaseUPC
      // 
      this.colCaseUPC.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
      this.colCaseUPC.AppearanceCell.Options.UseForeColor = true;
      this.colCaseUPC.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colCaseUPC.AppearanceHeader.Options.UseFont = true;
      this.colCaseUPC.AppearanceHeader.Options.UseTextOptions = true;
      this.colCaseUPC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colCaseUPC.Caption = "Case UPC";
      this.colCaseUPC.ColumnEdit = this.riSkuTextEdit;
      this.colCaseUPC.FieldName = "CaseUPC";
      this.colCaseUPC.Name = "colCaseUPC";
      this.colCaseUPC.OptionsColumn.AllowEdit = false;
      this.colCaseUPC.OptionsColumn.FixedWidth = true;
      this.colCaseUPC.Visible = true;
      this.colCaseUPC.Width = 116;
      // 
      // colUpDownSame
      // 
      this.colUpDownSame.Caption = "Up / Dn";
      this.colUpDownSame.ColumnEdit = this.riUpDn;
      this.colUpDownSame.FieldName = "colUpDownSame";
      this.colUpDownSame.Name = "colUpDownSame";
      this.colUpDownSame.UnboundDataType = typeof(string);
      this.colUpDownSame.Visible = true;
      // 
      // riUpDn
      // 
      this.riUpDn.AutoHeight = false;
      this.riUpDn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.riUpDn.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Up", "U", 22),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Down", "D", 21),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Same", "S", 23)});
      this.riUpDn.Name = "riUpDn";
      this.riUpDn.ReadOnly = true;
      this.riUpDn.SmallImages = this.smallImageList;
      // 
      // smallImageList
      // 
      this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
      this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
      this.smallImageList.Images.SetKeyName(0, "");
      this.smallImageList.Images.SetKeyName(1, "");
      this.smallImageList.Images.SetKeyName(2, "");
      this.smallImageList.Images.SetKeyName(3, "");
      this.smallImageList.Images.SetKeyName(4, "");
      this.smallImageList.Images.SetKeyName(5, "");
      this.smallImageList.Images.SetKeyName(6, "");
      this.smallImageList.Images.SetKeyName(7, "");
      this.smallImageList.Images.SetKeyName(8, "");
      this.smallImageList.Images.SetKeyName(9, "");
      this.smallImageList.Images.SetKeyName(10, "");
      this.smallImageList.Images.SetKeyName(11, "");
      this.smallImageList.Images.SetKeyName(12, "");
      this.smallImageList.Images.SetKeyName(13, "");
      this.smallImageList.Images.SetKeyName(14, "");
      this.smallImageList.Images.SetKeyName(15, "");
      this.smallImageList.Images.SetKeyName(16, "");
      this.smallImageList.Images.SetKeyName(17, "");
      this.smallImageList.Images.SetKeyName(18, "");
      this.smallImageList.Images.SetKeyName(19, "");
      this.smallImageList.Images.SetKeyName(20, "");
      this.smallImageList.Images.SetKeyName(21, "");
      this.smallImageList.Images.SetKeyName(22, "");
      this.smallImageList.Images.SetKeyName(23, "");
      // 
      // riUpcTextEdit
      // 
      this.riUpcTextEdit.AutoHeight = false;
      this.riUpcTextEdit.Mask.EditMask = "\\d{0,13}";
      this.riUpcTextEdit.Mask.IgnoreMaskBlank = false;
      this.riUpcTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.riUpcTextEdit.Mask.SaveLiteral = false;
      this.riUpcTextEdit.MaxLength = 13;
      this.riUpcTextEdit.Name = "riUpcTextEdit";
      // 
      // riCostAmountTextEdit
      // 
      this.riCostAmountTextEdit.AutoHeight = false;
      this.riCostAmountTextEdit.DisplayFormat.FormatString = "n2";
      this.riCostAmountTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.riCostAmountTextEdit.Mask.EditMask = "f2";
      this.riCostAmountTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.riCostAmountTextEdit.Name = "riCostAmountTextEdit";
      // 
      // riBoolean
      // 
      this.riBoolean.AutoHeight = false;
      this.riBoolean.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
      this.riBoolean.Name = "riBoolean";
      // 
      // printingSystem1
      // 
      this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
      // 
      // printableComponentLink1
      // 
      this.printableComponentLink1.Component = this.cbdGrid;
      this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
      // 
      // cbdGridHelper
      // 
      this.cbdGridHelper.CurrentLayoutName = null;
      this.cbdGridHelper.EmptyGridText = "No data to display";
      this.cbdGridHelper.FindPanelVisible = false;
      this.cbdGridHelper.GridControl = this.cbdGrid;
      this.cbdGridHelper.NamedLayouts = null;
      this.cbdGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.cbdGridHelper.UserConfig = null;
      this.cbdGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.cbdGridHelper_CustomHeaderFooter);
      // 
      // supplierIdButtonEdit
      // 
      this.supplierIdButtonEdit.Location = new System.Drawing.Point(167, 22);
      this.supplierIdButtonEdit.Name = "supplierIdButtonEdit";
      editorButtonImageOptions1.EnableTransparency = false;
      this.supplierIdButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.supplierIdButtonEdit.Properties.ReadOnly = true;
      this.supplierIdButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.supplierIdButtonEdit.Size = new System.Drawing.Size(54, 20);
      this.supplierIdButtonEdit.TabIndex = 3;
      // 
      // txtCreateTime
      // 
      this.txtCreateTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.txtCreateTime.Location = new System.Drawing.Point(1201, 22);
      this.txtCreateTime.Name = "txtCreateTime";
      this.txtCreateTime.Properties.DisplayFormat.FormatString = "n0";
      this.txtCreateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtCreateTime.Properties.ReadOnly = true;
      this.txtCreateTime.Size = new System.Drawing.Size(155, 20);
      this.txtCreateTime.TabIndex = 28;
      this.txtCreateTime.TabStop = false;
      // 
      // txtCreateUser
      // 
      this.txtCreateUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.txtCreateUser.Location = new System.Drawing.Point(1111, 22);
      this.txtCreateUser.Name = "txtCreateUser";
      this.txtCreateUser.Properties.DisplayFormat.FormatString = "n0";
      this.txtCreateUser.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtCreateUser.Properties.ReadOnly = true;
      this.txtCreateUser.Size = new System.Drawing.Size(84, 20);
      this.txtCreateUser.TabIndex = 26;
      this.txtCreateUser.TabStop = false;
      // 
      // costChangeGrid
      // 
      this.costChangeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.costChangeGrid.Location = new System.Drawing.Point(818, 2);
      this.costChangeGrid.MainView = this.costChangeGridView;
      this.costChangeGrid.Name = "costChangeGrid";
      this.costChangeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCbhBatchId});
      this.costChangeGrid.Size = new System.Drawing.Size(541, 161);
      this.costChangeGrid.TabIndex = 10;
      this.costChangeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costChangeGridView});
      // 
      // costChangeGridView
      // 
      this.costChangeGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
      this.costChangeGridView.Appearance.HeaderPanel.Options.UseFont = true;
      this.costChangeGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.costChangeGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.costChangeGridView.Appearance.ViewCaption.Options.UseFont = true;
      this.costChangeGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
      this.costChangeGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
      this.costChangeGridView.OptionsView.ShowViewCaption = true;
      this.costChangeGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCostBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
      this.costChangeGridView.ViewCaption = "Other Cost Changes";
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
      this.colCostBatchCost.DisplayFormat.FormatString = "n3";
      this.colCostBatchCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colCostBatchCost.FieldName = "Cost";
      this.colCostBatchCost.Name = "colCostBatchCost";
      this.colCostBatchCost.OptionsColumn.AllowEdit = false;
      this.colCostBatchCost.Visible = true;
      this.colCostBatchCost.VisibleIndex = 4;
      this.colCostBatchCost.Width = 42;
      // 
      // competPriceHqGrid
      // 
      this.competPriceHqGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.competPriceHqGrid.Location = new System.Drawing.Point(0, 0);
      this.competPriceHqGrid.MainView = this.competPriceHqGridView;
      this.competPriceHqGrid.MenuManager = this.barManager1;
      this.competPriceHqGrid.Name = "competPriceHqGrid";
      this.competPriceHqGrid.Size = new System.Drawing.Size(857, 139);
      this.competPriceHqGrid.TabIndex = 8;
      this.competPriceHqGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.competPriceHqGridView});
      // 
      // competPriceHqGridView
      // 
      this.competPriceHqGridView.Appearance.ViewCaption.Options.UseFont = true;
      this.competPriceHqGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
      this.competPriceHqGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.competPriceHqGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
      styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
      styleFormatCondition1.Appearance.Options.HighPriority = true;
      styleFormatCondition1.Appearance.Options.UseForeColor = true;
      styleFormatCondition1.ApplyToRow = true;
      styleFormatCondition1.Column = this.gridColumn4;
      styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
      styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.competPriceHqGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
      this.competPriceHqGridView.GridControl = this.competPriceHqGrid;
      this.competPriceHqGridView.Name = "competPriceHqGridView";
      this.competPriceHqGridView.OptionsBehavior.Editable = false;
      this.competPriceHqGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.competPriceHqGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
      this.competPriceHqGridView.OptionsView.ColumnAutoWidth = false;
      this.competPriceHqGridView.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
      this.competPriceHqGridView.OptionsView.ShowGroupPanel = false;
      this.competPriceHqGridView.OptionsView.ShowViewCaption = true;
      this.competPriceHqGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn7, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.competPriceHqGridView.ViewCaption = "Competitor Prices";
      // 
      // gridColumn7
      // 
      this.gridColumn7.Caption = "Store";
      this.gridColumn7.DisplayFormat.FormatString = "n0";
      this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumn7.FieldName = "StoreId";
      this.gridColumn7.Name = "gridColumn7";
      this.gridColumn7.Visible = true;
      this.gridColumn7.VisibleIndex = 0;
      this.gridColumn7.Width = 60;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "Comp. Id";
      this.gridColumn1.FieldName = "RetailNum";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 1;
      this.gridColumn1.Width = 79;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "Mult.";
      this.gridColumn2.DisplayFormat.FormatString = "n0";
      this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumn2.FieldName = "CompMultiple";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 2;
      this.gridColumn2.Width = 46;
      // 
      // gridColumn3
      // 
      this.gridColumn3.Caption = "Price";
      this.gridColumn3.DisplayFormat.FormatString = "n2";
      this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumn3.FieldName = "CompPrice";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.Visible = true;
      this.gridColumn3.VisibleIndex = 3;
      this.gridColumn3.Width = 48;
      // 
      // gridColumn5
      // 
      this.gridColumn5.Caption = "% Diff";
      this.gridColumn5.DisplayFormat.FormatString = "n2";
      this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gridColumn5.FieldName = "PctDiff";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.Visible = true;
      this.gridColumn5.VisibleIndex = 5;
      this.gridColumn5.Width = 51;
      // 
      // gridColumn6
      // 
      this.gridColumn6.Caption = "Date";
      this.gridColumn6.DisplayFormat.FormatString = "MM/dd/yyyy";
      this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gridColumn6.FieldName = "StartDate";
      this.gridColumn6.Name = "gridColumn6";
      this.gridColumn6.Visible = true;
      this.gridColumn6.VisibleIndex = 6;
      this.gridColumn6.Width = 124;
      // 
      // competPriceGrid
      // 
      this.competPriceGrid.Dock = System.Windows.Forms.DockStyle.Left;
      this.competPriceGrid.Location = new System.Drawing.Point(454, 2);
      this.competPriceGrid.MainView = this.competPriceGridView;
      this.competPriceGrid.MenuManager = this.barManager1;
      this.competPriceGrid.Name = "competPriceGrid";
      this.competPriceGrid.Size = new System.Drawing.Size(354, 161);
      this.competPriceGrid.TabIndex = 0;
      this.competPriceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.competPriceGridView});
      // 
      // competPriceGridView
      // 
      this.competPriceGridView.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F);
      this.competPriceGridView.Appearance.ViewCaption.Options.UseFont = true;
      this.competPriceGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
      this.competPriceGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.competPriceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRetailNum,
            this.colCompMultiple,
            this.colCompPrice,
            this.colDiff,
            this.colPctDiff,
            this.colStartDate});
      styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
      styleFormatCondition2.Appearance.Options.HighPriority = true;
      styleFormatCondition2.Appearance.Options.UseForeColor = true;
      styleFormatCondition2.ApplyToRow = true;
      styleFormatCondition2.Column = this.colDiff;
      styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
      styleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.competPriceGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
      this.competPriceGridView.GridControl = this.competPriceGrid;
      this.competPriceGridView.Name = "competPriceGridView";
      this.competPriceGridView.OptionsBehavior.Editable = false;
      this.competPriceGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.competPriceGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
      this.competPriceGridView.OptionsView.ShowGroupPanel = false;
      this.competPriceGridView.OptionsView.ShowViewCaption = true;
      this.competPriceGridView.ViewCaption = "Competitor Prices";
      // 
      // colRetailNum
      // 
      this.colRetailNum.Caption = "Comp. Id";
      this.colRetailNum.FieldName = "RetailNum";
      this.colRetailNum.Name = "colRetailNum";
      this.colRetailNum.Visible = true;
      this.colRetailNum.VisibleIndex = 0;
      this.colRetailNum.Width = 74;
      // 
      // colCompMultiple
      // 
      this.colCompMultiple.Caption = "Mult.";
      this.colCompMultiple.DisplayFormat.FormatString = "n0";
      this.colCompMultiple.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colCompMultiple.FieldName = "CompMultiple";
      this.colCompMultiple.Name = "colCompMultiple";
      this.colCompMultiple.Visible = true;
      this.colCompMultiple.VisibleIndex = 1;
      this.colCompMultiple.Width = 46;
      // 
      // colCompPrice
      // 
      this.colCompPrice.Caption = "Price";
      this.colCompPrice.DisplayFormat.FormatString = "n2";
      this.colCompPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colCompPrice.FieldName = "CompPrice";
      this.colCompPrice.Name = "colCompPrice";
      this.colCompPrice.Visible = true;
      this.colCompPrice.VisibleIndex = 2;
      this.colCompPrice.Width = 56;
      // 
      // colPctDiff
      // 
      this.colPctDiff.Caption = "% Diff";
      this.colPctDiff.DisplayFormat.FormatString = "n2";
      this.colPctDiff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colPctDiff.FieldName = "PctDiff";
      this.colPctDiff.Name = "colPctDiff";
      this.colPctDiff.Visible = true;
      this.colPctDiff.VisibleIndex = 4;
      this.colPctDiff.Width = 60;
      // 
      // colStartDate
      // 
      this.colStartDate.Caption = "Date";
      this.colStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
      this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colStartDate.FieldName = "StartDate";
      this.colStartDate.Name = "colStartDate";
      this.colStartDate.Visible = true;
      this.colStartDate.VisibleIndex = 5;
      this.colStartDate.Width = 126;
      // 
      // pricingVertGrid
      // 
      this.pricingVertGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pricingVertGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pricingVertGrid.Location = new System.Drawing.Point(2, 69);
      this.pricingVertGrid.Margin = new System.Windows.Forms.Padding(0);
      this.pricingVertGrid.Name = "pricingVertGrid";
      this.pricingVertGrid.OptionsBehavior.Editable = false;
      this.pricingVertGrid.RecordWidth = 68;
      this.pricingVertGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBoolColumnCheckEdit});
      this.pricingVertGrid.RowHeaderWidth = 96;
      this.pricingVertGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow2,
            this.editorRow3,
            this.editorRow4,
            this.editorRow5,
            this.editorRow12,
            this.categoryRow1});
      this.pricingVertGrid.Size = new System.Drawing.Size(486, 220);
      this.pricingVertGrid.TabIndex = 9;
      this.pricingVertGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.pricingVertGrid_RecordCellStyle);
      // 
      // riBoolColumnCheckEdit
      // 
      this.riBoolColumnCheckEdit.AutoHeight = false;
      this.riBoolColumnCheckEdit.Caption = "Check";
      this.riBoolColumnCheckEdit.Name = "riBoolColumnCheckEdit";
      // 
      // editorRow1
      // 
      this.editorRow1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.editorRow1.AppearanceCell.Options.UseFont = true;
      this.editorRow1.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow1.Name = "editorRow1";
      this.editorRow1.Properties.Caption = "Store";
      this.editorRow1.Properties.FieldName = "StoreId";
      // 
      // editorRow2
      // 
      this.editorRow2.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow2.Name = "editorRow2";
      this.editorRow2.Properties.Caption = "Price Method";
      this.editorRow2.Properties.FieldName = "RegPriceMethod";
      // 
      // editorRow3
      // 
      this.editorRow3.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow3.Name = "editorRow3";
      this.editorRow3.Properties.Caption = "Reg. Multiple";
      this.editorRow3.Properties.FieldName = "RegDealQty";
      // 
      // editorRow4
      // 
      this.editorRow4.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow4.Name = "editorRow4";
      this.editorRow4.Properties.Caption = "Reg. Price";
      this.editorRow4.Properties.DisplayFormat.FormatString = "n2";
      this.editorRow4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.editorRow4.Properties.FieldName = "RegPrice";
      // 
      // editorRow5
      // 
      this.editorRow5.Name = "editorRow5";
      this.editorRow5.Properties.Caption = "Pos Valid";
      this.editorRow5.Properties.FieldName = "POSValid";
      this.editorRow5.Properties.RowEdit = this.riBoolColumnCheckEdit;
      // 
      // editorRow12
      // 
      this.editorRow12.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow12.Name = "editorRow12";
      this.editorRow12.Properties.Caption = "CPI";
      this.editorRow12.Properties.FieldName = "RegDealType";
      // 
      // categoryRow1
      // 
      this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow6,
            this.editorRow7,
            this.editorRow8,
            this.editorRow9,
            this.editorRow10,
            this.editorRow11});
      this.categoryRow1.Name = "categoryRow1";
      this.categoryRow1.Properties.Caption = "Primary Supp.";
      // 
      // editorRow6
      // 
      this.editorRow6.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow6.Name = "editorRow6";
      this.editorRow6.Properties.Caption = "Supp. Id";
      this.editorRow6.Properties.FieldName = "SupplierId";
      // 
      // editorRow7
      // 
      this.editorRow7.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow7.Name = "editorRow7";
      this.editorRow7.Properties.Caption = "Sku";
      this.editorRow7.Properties.FieldName = "SupplierSku";
      // 
      // editorRow8
      // 
      this.editorRow8.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow8.Name = "editorRow8";
      this.editorRow8.Properties.Caption = "Case Cost";
      this.editorRow8.Properties.DisplayFormat.FormatString = " #0.00##";
      this.editorRow8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.editorRow8.Properties.FieldName = "ProductCost";
      // 
      // editorRow9
      // 
      this.editorRow9.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow9.Name = "editorRow9";
      this.editorRow9.Properties.Caption = "Pack";
      this.editorRow9.Properties.DisplayFormat.FormatString = "n0";
      this.editorRow9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.editorRow9.Properties.FieldName = "PackageSize";
      // 
      // editorRow10
      // 
      this.editorRow10.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow10.Name = "editorRow10";
      this.editorRow10.Properties.Caption = "Unit Cost";
      this.editorRow10.Properties.DisplayFormat.FormatString = " #0.00##";
      this.editorRow10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.editorRow10.Properties.FieldName = "UnitCost";
      // 
      // editorRow11
      // 
      this.editorRow11.AppearanceCell.Options.UseTextOptions = true;
      this.editorRow11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.editorRow11.Name = "editorRow11";
      this.editorRow11.Properties.Caption = "Reg. Margin";
      this.editorRow11.Properties.DisplayFormat.FormatString = "n2";
      this.editorRow11.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.editorRow11.Properties.FieldName = "Margin";
      // 
      // hqItemInfoPanel1
      // 
      this.hqItemInfoPanel1.CurrentLabelType = null;
      this.hqItemInfoPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.hqItemInfoPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.hqItemInfoPanel1.Location = new System.Drawing.Point(2, 2);
      this.hqItemInfoPanel1.Name = "hqItemInfoPanel1";
      this.hqItemInfoPanel1.Size = new System.Drawing.Size(486, 67);
      this.hqItemInfoPanel1.TabIndex = 8;
      this.hqItemInfoPanel1.UpcHyperlinkClick += new CydeRex.Shared.HqItemInfoPanel.onUpcHyperlinkClick(this.hqItemInfoPanel1_UpcHyperlinkClick);
      // 
      // itemInfoPanel1
      // 
      this.itemInfoPanel1.CurrentLabelType = null;
      this.itemInfoPanel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.itemInfoPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.itemInfoPanel1.Location = new System.Drawing.Point(2, 2);
      this.itemInfoPanel1.Name = "itemInfoPanel1";
      this.itemInfoPanel1.Size = new System.Drawing.Size(442, 161);
      this.itemInfoPanel1.TabIndex = 0;
      this.itemInfoPanel1.UpcHyperlinkClick += new CydeRex.Shared.ItemInfoPanel.onUpcHyperlinkClick(this.itemInfoPanel1_UpcHyperlinkClick);
      // 
      // batchIdTextEdit
      // 
      this.batchIdTextEdit.Location = new System.Drawing.Point(5, 23);
      this.batchIdTextEdit.Name = "batchIdTextEdit";
      this.batchIdTextEdit.Properties.DisplayFormat.FormatString = "n0";
      this.batchIdTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.batchIdTextEdit.Properties.ReadOnly = true;
      this.batchIdTextEdit.Size = new System.Drawing.Size(54, 20);
      this.batchIdTextEdit.TabIndex = 1;
      this.batchIdTextEdit.TabStop = false;
      // 
      // startDateDateEdit
      // 
      this.startDateDateEdit.EditValue = null;
      this.startDateDateEdit.Location = new System.Drawing.Point(65, 23);
      this.startDateDateEdit.Name = "startDateDateEdit";
      this.startDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.startDateDateEdit.Size = new System.Drawing.Size(96, 20);
      this.startDateDateEdit.TabIndex = 7;
      this.startDateDateEdit.EditValueChanged += new System.EventHandler(this.startDateDateEdit_EditValueChanged);
      // 
      // supplierNameTextEdit
      // 
      this.supplierNameTextEdit.Location = new System.Drawing.Point(227, 22);
      this.supplierNameTextEdit.Name = "supplierNameTextEdit";
      this.supplierNameTextEdit.Properties.ReadOnly = true;
      this.supplierNameTextEdit.Size = new System.Drawing.Size(194, 20);
      this.supplierNameTextEdit.TabIndex = 5;
      this.supplierNameTextEdit.TabStop = false;
      // 
      // descriptionTextEdit
      // 
      this.descriptionTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.descriptionTextEdit.Location = new System.Drawing.Point(427, 23);
      this.descriptionTextEdit.Name = "descriptionTextEdit";
      this.descriptionTextEdit.Properties.MaxLength = 50;
      this.descriptionTextEdit.Properties.ReadOnly = true;
      this.descriptionTextEdit.Size = new System.Drawing.Size(678, 20);
      this.descriptionTextEdit.TabIndex = 9;
      // 
      // competPriceGridHelper
      // 
      this.competPriceGridHelper.CurrentLayoutName = null;
      this.competPriceGridHelper.EmptyGridText = "No data to display";
      this.competPriceGridHelper.FindPanelVisible = false;
      this.competPriceGridHelper.GridControl = this.competPriceGrid;
      this.competPriceGridHelper.NamedLayouts = null;
      this.competPriceGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.competPriceGridHelper.UserConfig = null;
      // 
      // quickEntryPopupContainer
      // 
      this.quickEntryPopupContainer.Appearance.BackColor = System.Drawing.Color.White;
      this.quickEntryPopupContainer.Appearance.Options.UseBackColor = true;
      this.quickEntryPopupContainer.Controls.Add(this.quickEntryGroupControl);
      this.quickEntryPopupContainer.Location = new System.Drawing.Point(512, 30);
      this.quickEntryPopupContainer.Name = "quickEntryPopupContainer";
      this.quickEntryPopupContainer.Size = new System.Drawing.Size(357, 197);
      this.quickEntryPopupContainer.TabIndex = 11;
      // 
      // quickEntryGroupControl
      // 
      this.quickEntryGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("quickEntryGroupControl.CaptionImageOptions.Image")));
      this.quickEntryGroupControl.CaptionLocation = DevExpress.Utils.Locations.Right;
      this.quickEntryGroupControl.Controls.Add(this.qeStickyCheckEdit);
      this.quickEntryGroupControl.Controls.Add(this.openPriceBatchButton);
      this.quickEntryGroupControl.Controls.Add(this.couponInfoHyperLinkEdit);
      this.quickEntryGroupControl.Controls.Add(this.qeCouponTextEdit);
      this.quickEntryGroupControl.Controls.Add(this.qePriceBatchInfo);
      this.quickEntryGroupControl.Controls.Add(this.qeInfoLabel);
      this.quickEntryGroupControl.Controls.Add(this.saveQuickEntryButton);
      this.quickEntryGroupControl.Controls.Add(this.clearQuickEntryButton);
      this.quickEntryGroupControl.Controls.Add(this.closeQuickEntryPopupControlButton);
      this.quickEntryGroupControl.Controls.Add(this.labelControl14);
      this.quickEntryGroupControl.Controls.Add(this.labelControl13);
      this.quickEntryGroupControl.Controls.Add(this.qeMpGroupTextEdit);
      this.quickEntryGroupControl.Controls.Add(this.labelControl12);
      this.quickEntryGroupControl.Controls.Add(this.qeBatchDealPriceTextEdit);
      this.quickEntryGroupControl.Controls.Add(this.labelControl11);
      this.quickEntryGroupControl.Controls.Add(this.qeBatchDealQtyTextEdit);
      this.quickEntryGroupControl.Controls.Add(this.labelControl10);
      this.quickEntryGroupControl.Controls.Add(this.qeBatchPriceMethodLookupEdit);
      this.quickEntryGroupControl.Controls.Add(this.labelControl9);
      this.quickEntryGroupControl.Controls.Add(this.qeBatchSpecialPriceTextEdit);
      this.quickEntryGroupControl.Controls.Add(this.qeCostTextEdit);
      this.quickEntryGroupControl.Controls.Add(this.labelControl8);
      this.quickEntryGroupControl.Controls.Add(this.labelControl7);
      this.quickEntryGroupControl.Controls.Add(this.qeUpcTextEdit);
      this.quickEntryGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.quickEntryGroupControl.Location = new System.Drawing.Point(0, 0);
      this.quickEntryGroupControl.Name = "quickEntryGroupControl";
      this.quickEntryGroupControl.Size = new System.Drawing.Size(357, 197);
      this.quickEntryGroupControl.TabIndex = 0;
      this.quickEntryGroupControl.Text = "Quick Entry (creates Price Batch automatically)";
      // 
      // qeStickyCheckEdit
      // 
      this.qeStickyCheckEdit.EditValue = true;
      this.qeStickyCheckEdit.Location = new System.Drawing.Point(3, 114);
      this.qeStickyCheckEdit.MenuManager = this.barManager1;
      this.qeStickyCheckEdit.Name = "qeStickyCheckEdit";
      this.qeStickyCheckEdit.Properties.Caption = "Sticky Item";
      this.qeStickyCheckEdit.Size = new System.Drawing.Size(75, 20);
      this.qeStickyCheckEdit.TabIndex = 22;
      // 
      // openPriceBatchButton
      // 
      this.openPriceBatchButton.Location = new System.Drawing.Point(165, 169);
      this.openPriceBatchButton.Name = "openPriceBatchButton";
      this.openPriceBatchButton.Size = new System.Drawing.Size(75, 23);
      this.openPriceBatchButton.TabIndex = 21;
      this.openPriceBatchButton.Text = "Open Batch";
      this.openPriceBatchButton.Click += new System.EventHandler(this.openPriceBatchButton_Click);
      // 
      // couponInfoHyperLinkEdit
      // 
      this.couponInfoHyperLinkEdit.Location = new System.Drawing.Point(221, 110);
      this.couponInfoHyperLinkEdit.MenuManager = this.barManager1;
      this.couponInfoHyperLinkEdit.Name = "couponInfoHyperLinkEdit";
      this.couponInfoHyperLinkEdit.Size = new System.Drawing.Size(128, 20);
      this.couponInfoHyperLinkEdit.TabIndex = 16;
      this.couponInfoHyperLinkEdit.TabStop = false;
      this.couponInfoHyperLinkEdit.Visible = false;
      this.couponInfoHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.couponInfoHyperLinkEdit_OpenLink);
      // 
      // qeCouponTextEdit
      // 
      this.qeCouponTextEdit.Location = new System.Drawing.Point(292, 88);
      this.qeCouponTextEdit.MenuManager = this.barManager1;
      this.qeCouponTextEdit.Name = "qeCouponTextEdit";
      this.qeCouponTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.qeCouponTextEdit.Properties.Mask.EditMask = "\\d{1,5}";
      this.qeCouponTextEdit.Properties.Mask.IgnoreMaskBlank = false;
      this.qeCouponTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeCouponTextEdit.Properties.Mask.ShowPlaceHolders = false;
      this.qeCouponTextEdit.Size = new System.Drawing.Size(57, 20);
      this.qeCouponTextEdit.TabIndex = 15;
      this.qeCouponTextEdit.Visible = false;
      this.qeCouponTextEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.qeCouponTextEdit_ButtonPressed);
      // 
      // qePriceBatchInfo
      // 
      this.qePriceBatchInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.qePriceBatchInfo.Location = new System.Drawing.Point(7, 139);
      this.qePriceBatchInfo.Name = "qePriceBatchInfo";
      this.qePriceBatchInfo.Size = new System.Drawing.Size(342, 19);
      this.qePriceBatchInfo.TabIndex = 17;
      this.qePriceBatchInfo.Text = "Price batch not created yet.";
      // 
      // qeInfoLabel
      // 
      this.qeInfoLabel.Appearance.BackColor = System.Drawing.Color.Red;
      this.qeInfoLabel.Appearance.ForeColor = System.Drawing.Color.White;
      this.qeInfoLabel.Appearance.Options.UseBackColor = true;
      this.qeInfoLabel.Appearance.Options.UseForeColor = true;
      this.qeInfoLabel.Appearance.Options.UseTextOptions = true;
      this.qeInfoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.qeInfoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.qeInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.qeInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.qeInfoLabel.Location = new System.Drawing.Point(173, 27);
      this.qeInfoLabel.Name = "qeInfoLabel";
      this.qeInfoLabel.Size = new System.Drawing.Size(177, 37);
      this.qeInfoLabel.TabIndex = 4;
      this.qeInfoLabel.Text = "Wrong Supplier";
      this.qeInfoLabel.Visible = false;
      // 
      // saveQuickEntryButton
      // 
      this.saveQuickEntryButton.Enabled = false;
      this.saveQuickEntryButton.Location = new System.Drawing.Point(5, 169);
      this.saveQuickEntryButton.Name = "saveQuickEntryButton";
      this.saveQuickEntryButton.Size = new System.Drawing.Size(75, 23);
      this.saveQuickEntryButton.TabIndex = 18;
      this.saveQuickEntryButton.Text = "Save";
      this.saveQuickEntryButton.Click += new System.EventHandler(this.saveQuickEntryButton_Click);
      // 
      // clearQuickEntryButton
      // 
      this.clearQuickEntryButton.Location = new System.Drawing.Point(84, 169);
      this.clearQuickEntryButton.Name = "clearQuickEntryButton";
      this.clearQuickEntryButton.Size = new System.Drawing.Size(75, 23);
      this.clearQuickEntryButton.TabIndex = 19;
      this.clearQuickEntryButton.Text = "Clear";
      this.clearQuickEntryButton.Click += new System.EventHandler(this.clearQuickEntryButton_Click);
      // 
      // closeQuickEntryPopupControlButton
      // 
      this.closeQuickEntryPopupControlButton.CausesValidation = false;
      this.closeQuickEntryPopupControlButton.Location = new System.Drawing.Point(275, 169);
      this.closeQuickEntryPopupControlButton.Name = "closeQuickEntryPopupControlButton";
      this.closeQuickEntryPopupControlButton.Size = new System.Drawing.Size(75, 23);
      this.closeQuickEntryPopupControlButton.TabIndex = 20;
      this.closeQuickEntryPopupControlButton.Text = "Close";
      this.closeQuickEntryPopupControlButton.Click += new System.EventHandler(this.closeQuickEntryPopupControlButton_Click);
      // 
      // labelControl14
      // 
      this.labelControl14.Location = new System.Drawing.Point(292, 73);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(37, 13);
      this.labelControl14.TabIndex = 14;
      this.labelControl14.Text = "Coupon";
      this.labelControl14.Visible = false;
      // 
      // labelControl13
      // 
      this.labelControl13.Location = new System.Drawing.Point(174, 73);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(34, 13);
      this.labelControl13.TabIndex = 10;
      this.labelControl13.Text = "MP Grp";
      // 
      // qeMpGroupTextEdit
      // 
      this.qeMpGroupTextEdit.Location = new System.Drawing.Point(173, 88);
      this.qeMpGroupTextEdit.MenuManager = this.barManager1;
      this.qeMpGroupTextEdit.Name = "qeMpGroupTextEdit";
      this.qeMpGroupTextEdit.Properties.DisplayFormat.FormatString = "n0";
      this.qeMpGroupTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.qeMpGroupTextEdit.Properties.Mask.EditMask = "\\d{0,2}";
      this.qeMpGroupTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeMpGroupTextEdit.Size = new System.Drawing.Size(42, 20);
      this.qeMpGroupTextEdit.TabIndex = 11;
      // 
      // labelControl12
      // 
      this.labelControl12.Location = new System.Drawing.Point(222, 73);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(47, 13);
      this.labelControl12.TabIndex = 12;
      this.labelControl12.Text = "Deal Price";
      // 
      // qeBatchDealPriceTextEdit
      // 
      this.qeBatchDealPriceTextEdit.Location = new System.Drawing.Point(221, 88);
      this.qeBatchDealPriceTextEdit.MenuManager = this.barManager1;
      this.qeBatchDealPriceTextEdit.Name = "qeBatchDealPriceTextEdit";
      this.qeBatchDealPriceTextEdit.Properties.DisplayFormat.FormatString = "n2";
      this.qeBatchDealPriceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.qeBatchDealPriceTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.qeBatchDealPriceTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
      this.qeBatchDealPriceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeBatchDealPriceTextEdit.Properties.Mask.SaveLiteral = false;
      this.qeBatchDealPriceTextEdit.Properties.Mask.ShowPlaceHolders = false;
      this.qeBatchDealPriceTextEdit.Size = new System.Drawing.Size(64, 20);
      this.qeBatchDealPriceTextEdit.TabIndex = 13;
      // 
      // labelControl11
      // 
      this.labelControl11.Location = new System.Drawing.Point(112, 73);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(42, 13);
      this.labelControl11.TabIndex = 8;
      this.labelControl11.Text = "Deal Qty";
      // 
      // qeBatchDealQtyTextEdit
      // 
      this.qeBatchDealQtyTextEdit.Location = new System.Drawing.Point(111, 88);
      this.qeBatchDealQtyTextEdit.MenuManager = this.barManager1;
      this.qeBatchDealQtyTextEdit.Name = "qeBatchDealQtyTextEdit";
      this.qeBatchDealQtyTextEdit.Properties.DisplayFormat.FormatString = "n0";
      this.qeBatchDealQtyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.qeBatchDealQtyTextEdit.Properties.Mask.EditMask = "\\d{0,2}";
      this.qeBatchDealQtyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeBatchDealQtyTextEdit.Size = new System.Drawing.Size(56, 20);
      this.qeBatchDealQtyTextEdit.TabIndex = 9;
      // 
      // labelControl10
      // 
      this.labelControl10.Location = new System.Drawing.Point(5, 73);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(14, 13);
      this.labelControl10.TabIndex = 4;
      this.labelControl10.Text = "PM";
      // 
      // qeBatchPriceMethodLookupEdit
      // 
      this.qeBatchPriceMethodLookupEdit.Location = new System.Drawing.Point(5, 88);
      this.qeBatchPriceMethodLookupEdit.MenuManager = this.barManager1;
      this.qeBatchPriceMethodLookupEdit.Name = "qeBatchPriceMethodLookupEdit";
      this.qeBatchPriceMethodLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.qeBatchPriceMethodLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "Price Method", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemPriceMethodDescription", "Description", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.qeBatchPriceMethodLookupEdit.Properties.DisplayMember = "PriceMethod";
      this.qeBatchPriceMethodLookupEdit.Properties.NullText = "";
      this.qeBatchPriceMethodLookupEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
      this.qeBatchPriceMethodLookupEdit.Properties.ValueMember = "PriceMethod";
      this.qeBatchPriceMethodLookupEdit.Size = new System.Drawing.Size(40, 20);
      this.qeBatchPriceMethodLookupEdit.TabIndex = 5;
      this.qeBatchPriceMethodLookupEdit.EditValueChanged += new System.EventHandler(this.qeBatchPriceMethodLookupEdit_EditValueChanged);
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(53, 73);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(23, 13);
      this.labelControl9.TabIndex = 6;
      this.labelControl9.Text = "Price";
      // 
      // qeBatchSpecialPriceTextEdit
      // 
      this.qeBatchSpecialPriceTextEdit.Location = new System.Drawing.Point(52, 88);
      this.qeBatchSpecialPriceTextEdit.MenuManager = this.barManager1;
      this.qeBatchSpecialPriceTextEdit.Name = "qeBatchSpecialPriceTextEdit";
      this.qeBatchSpecialPriceTextEdit.Properties.DisplayFormat.FormatString = "n2";
      this.qeBatchSpecialPriceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.qeBatchSpecialPriceTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.qeBatchSpecialPriceTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
      this.qeBatchSpecialPriceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeBatchSpecialPriceTextEdit.Properties.Mask.SaveLiteral = false;
      this.qeBatchSpecialPriceTextEdit.Properties.Mask.ShowPlaceHolders = false;
      this.qeBatchSpecialPriceTextEdit.Size = new System.Drawing.Size(53, 20);
      this.qeBatchSpecialPriceTextEdit.TabIndex = 7;
      // 
      // qeCostTextEdit
      // 
      this.qeCostTextEdit.Location = new System.Drawing.Point(111, 45);
      this.qeCostTextEdit.MenuManager = this.barManager1;
      this.qeCostTextEdit.Name = "qeCostTextEdit";
      this.qeCostTextEdit.Properties.DisplayFormat.FormatString = "f4";
      this.qeCostTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.qeCostTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
      this.qeCostTextEdit.Properties.Mask.EditMask = "\\d{0,5}(\\.\\d{0,4})?";
      this.qeCostTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeCostTextEdit.Properties.Mask.SaveLiteral = false;
      this.qeCostTextEdit.Properties.Mask.ShowPlaceHolders = false;
      this.qeCostTextEdit.Size = new System.Drawing.Size(56, 20);
      this.qeCostTextEdit.TabIndex = 3;
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(111, 30);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(22, 13);
      this.labelControl8.TabIndex = 2;
      this.labelControl8.Text = "Cost";
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(6, 30);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(18, 13);
      this.labelControl7.TabIndex = 0;
      this.labelControl7.Text = "Upc";
      // 
      // qeUpcTextEdit
      // 
      this.qeUpcTextEdit.EditValue = "";
      this.qeUpcTextEdit.Location = new System.Drawing.Point(5, 45);
      this.qeUpcTextEdit.MenuManager = this.barManager1;
      this.qeUpcTextEdit.Name = "qeUpcTextEdit";
      this.qeUpcTextEdit.Properties.Mask.EditMask = "\\d{1,13}";
      this.qeUpcTextEdit.Properties.Mask.IgnoreMaskBlank = false;
      this.qeUpcTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.qeUpcTextEdit.Properties.Mask.ShowPlaceHolders = false;
      this.qeUpcTextEdit.Properties.MaxLength = 13;
      this.qeUpcTextEdit.Size = new System.Drawing.Size(100, 20);
      this.qeUpcTextEdit.TabIndex = 1;
      this.qeUpcTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.qeUpcTextEdit_CustomDisplayText);
      this.qeUpcTextEdit.Leave += new System.EventHandler(this.qeUpcTextEdit_Leave);
      // 
      // competPriceHqGridHelper
      // 
      this.competPriceHqGridHelper.CurrentLayoutName = null;
      this.competPriceHqGridHelper.EmptyGridText = "No data to display";
      this.competPriceHqGridHelper.FindPanelVisible = false;
      this.competPriceHqGridHelper.GridControl = this.competPriceHqGrid;
      this.competPriceHqGridHelper.NamedLayouts = null;
      this.competPriceHqGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.competPriceHqGridHelper.UserConfig = null;
      // 
      // costChangeGridHelper
      // 
      this.costChangeGridHelper.CurrentLayoutName = null;
      this.costChangeGridHelper.EmptyGridText = "No data to display";
      this.costChangeGridHelper.FindPanelVisible = false;
      this.costChangeGridHelper.GridControl = this.costChangeGrid;
      this.costChangeGridHelper.NamedLayouts = null;
      this.costChangeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.costChangeGridHelper.UserConfig = null;
      // 
      // focusedRowChangedTimer
      // 
      this.focusedRowChangedTimer.Interval = 200;
      this.focusedRowChangedTimer.Tick += new System.EventHandler(this.focusedRowChangedTimer_Tick);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.Location = new System.Drawing.Point(5, 6);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(35, 11);
      this.labelControl1.TabIndex = 2;
      this.labelControl1.Text = "Batch Id";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl2.Appearance.Options.UseFont = true;
      this.labelControl2.Location = new System.Drawing.Point(167, 6);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(45, 11);
      this.labelControl2.TabIndex = 3;
      this.labelControl2.Text = "Supplier Id";
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl3.Appearance.Options.UseFont = true;
      this.labelControl3.Location = new System.Drawing.Point(227, 6);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(61, 11);
      this.labelControl3.TabIndex = 4;
      this.labelControl3.Text = "Supplier Name";
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl4.Appearance.Options.UseFont = true;
      this.labelControl4.Location = new System.Drawing.Point(427, 6);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(45, 11);
      this.labelControl4.TabIndex = 6;
      this.labelControl4.Text = "Description";
      // 
      // labelControl15
      // 
      this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl15.Appearance.Options.UseFont = true;
      this.labelControl15.Location = new System.Drawing.Point(65, 6);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Size = new System.Drawing.Size(43, 11);
      this.labelControl15.TabIndex = 12;
      this.labelControl15.Text = "Start Date";
      // 
      // labelControl16
      // 
      this.labelControl16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl16.Appearance.Options.UseFont = true;
      this.labelControl16.Location = new System.Drawing.Point(1201, 6);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Size = new System.Drawing.Size(52, 11);
      this.labelControl16.TabIndex = 13;
      this.labelControl16.Text = "Create Time";
      // 
      // labelControl17
      // 
      this.labelControl17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
      this.labelControl17.Appearance.Options.UseFont = true;
      this.labelControl17.Location = new System.Drawing.Point(1111, 6);
      this.labelControl17.Name = "labelControl17";
      this.labelControl17.Size = new System.Drawing.Size(50, 11);
      this.labelControl17.TabIndex = 29;
      this.labelControl17.Text = "Create User";
      // 
      // pnlStoreControls
      // 
      this.pnlStoreControls.Controls.Add(this.costChangeGrid);
      this.pnlStoreControls.Controls.Add(this.splitterControl2);
      this.pnlStoreControls.Controls.Add(this.competPriceGrid);
      this.pnlStoreControls.Controls.Add(this.splitterControl1);
      this.pnlStoreControls.Controls.Add(this.itemInfoPanel1);
      this.pnlStoreControls.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlStoreControls.Location = new System.Drawing.Point(0, 285);
      this.pnlStoreControls.Name = "pnlStoreControls";
      this.pnlStoreControls.Size = new System.Drawing.Size(1361, 165);
      this.pnlStoreControls.TabIndex = 33;
      // 
      // splitterControl2
      // 
      this.splitterControl2.Location = new System.Drawing.Point(808, 2);
      this.splitterControl2.Name = "splitterControl2";
      this.splitterControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
      this.splitterControl2.Size = new System.Drawing.Size(10, 161);
      this.splitterControl2.TabIndex = 13;
      this.splitterControl2.TabStop = false;
      // 
      // splitterControl1
      // 
      this.splitterControl1.Location = new System.Drawing.Point(444, 2);
      this.splitterControl1.Name = "splitterControl1";
      this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
      this.splitterControl1.Size = new System.Drawing.Size(10, 161);
      this.splitterControl1.TabIndex = 12;
      this.splitterControl1.TabStop = false;
      // 
      // pnlHqControls
      // 
      this.pnlHqControls.Controls.Add(this.sccHqRight);
      this.pnlHqControls.Controls.Add(this.splitterControl3);
      this.pnlHqControls.Controls.Add(this.pnlHqControlsLeft);
      this.pnlHqControls.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlHqControls.Location = new System.Drawing.Point(0, 450);
      this.pnlHqControls.Name = "pnlHqControls";
      this.pnlHqControls.Size = new System.Drawing.Size(1361, 295);
      this.pnlHqControls.TabIndex = 34;
      // 
      // sccHqRight
      // 
      this.sccHqRight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.sccHqRight.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
      this.sccHqRight.Horizontal = false;
      this.sccHqRight.Location = new System.Drawing.Point(502, 2);
      this.sccHqRight.Name = "sccHqRight";
      // 
      // sccHqRight.Panel1
      // 
      this.sccHqRight.Panel1.Controls.Add(this.competPriceHqGrid);
      this.sccHqRight.Panel1.Text = "Panel1";
      // 
      // sccHqRight.Panel2
      // 
      this.sccHqRight.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      this.sccHqRight.Panel2.Text = "Panel2";
      this.sccHqRight.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
      this.sccHqRight.Size = new System.Drawing.Size(857, 291);
      this.sccHqRight.SplitterPosition = 139;
      this.sccHqRight.TabIndex = 11;
      // 
      // splitterControl3
      // 
      this.splitterControl3.Location = new System.Drawing.Point(492, 2);
      this.splitterControl3.Name = "splitterControl3";
      this.splitterControl3.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
      this.splitterControl3.Size = new System.Drawing.Size(10, 291);
      this.splitterControl3.TabIndex = 13;
      this.splitterControl3.TabStop = false;
      // 
      // pnlHqControlsLeft
      // 
      this.pnlHqControlsLeft.Controls.Add(this.pricingVertGrid);
      this.pnlHqControlsLeft.Controls.Add(this.hqItemInfoPanel1);
      this.pnlHqControlsLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlHqControlsLeft.Location = new System.Drawing.Point(2, 2);
      this.pnlHqControlsLeft.Name = "pnlHqControlsLeft";
      this.pnlHqControlsLeft.Size = new System.Drawing.Size(490, 291);
      this.pnlHqControlsLeft.TabIndex = 10;
      // 
      // splitterControl4
      // 
      this.splitterControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.splitterControl4.Location = new System.Drawing.Point(0, 275);
      this.splitterControl4.Name = "splitterControl4";
      this.splitterControl4.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
      this.splitterControl4.Size = new System.Drawing.Size(1361, 10);
      this.splitterControl4.TabIndex = 35;
      this.splitterControl4.TabStop = false;
      // 
      // pnlTop
      // 
      this.pnlTop.Controls.Add(this.labelControl1);
      this.pnlTop.Controls.Add(this.descriptionTextEdit);
      this.pnlTop.Controls.Add(this.startDateDateEdit);
      this.pnlTop.Controls.Add(this.labelControl4);
      this.pnlTop.Controls.Add(this.labelControl16);
      this.pnlTop.Controls.Add(this.supplierNameTextEdit);
      this.pnlTop.Controls.Add(this.txtCreateTime);
      this.pnlTop.Controls.Add(this.batchIdTextEdit);
      this.pnlTop.Controls.Add(this.labelControl3);
      this.pnlTop.Controls.Add(this.labelControl15);
      this.pnlTop.Controls.Add(this.labelControl17);
      this.pnlTop.Controls.Add(this.labelControl2);
      this.pnlTop.Controls.Add(this.supplierIdButtonEdit);
      this.pnlTop.Controls.Add(this.txtCreateUser);
      this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTop.Location = new System.Drawing.Point(0, 24);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new System.Drawing.Size(1361, 50);
      this.pnlTop.TabIndex = 36;
      // 
      // tmrNewRow
      // 
      this.tmrNewRow.Interval = 50;
      this.tmrNewRow.Tick += new System.EventHandler(this.tmrNewRow_Tick);
      // 
      // CostBatch
      // 
      this.Controls.Add(this.quickEntryPopupContainer);
      this.Controls.Add(this.cbdGrid);
      this.Controls.Add(this.pnlTop);
      this.Controls.Add(this.splitterControl4);
      this.Controls.Add(this.pnlStoreControls);
      this.Controls.Add(this.pnlHqControls);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "CostBatch";
      this.Size = new System.Drawing.Size(1361, 745);
      this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.CostBatch_Closing);
      this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.CostBatch_RestoreUISettings);
      this.Load += new System.EventHandler(this.CostBatch_Load);
      this.Enter += new System.EventHandler(this.CostBatch_Enter);
      this.Controls.SetChildIndex(this.barDockControlTop, 0);
      this.Controls.SetChildIndex(this.barDockControlBottom, 0);
      this.Controls.SetChildIndex(this.barDockControlRight, 0);
      this.Controls.SetChildIndex(this.barDockControlLeft, 0);
      this.Controls.SetChildIndex(this.pnlHqControls, 0);
      this.Controls.SetChildIndex(this.pnlStoreControls, 0);
      this.Controls.SetChildIndex(this.splitterControl4, 0);
      this.Controls.SetChildIndex(this.pnlTop, 0);
      this.Controls.SetChildIndex(this.cbdGrid, 0);
      this.Controls.SetChildIndex(this.quickEntryPopupContainer, 0);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbdGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbdGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLink)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCurrentSKU)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCostTextEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riPackTextEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riSkuTextEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUpDn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUpcTextEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCostAmountTextEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolean)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbdGridHelper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierIdButtonEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCreateTime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.costChangeGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.costChangeGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCbhBatchId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceHqGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceHqGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pricingVertGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolColumnCheckEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.batchIdTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceGridHelper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.quickEntryPopupContainer)).EndInit();
      this.quickEntryPopupContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.quickEntryGroupControl)).EndInit();
      this.quickEntryGroupControl.ResumeLayout(false);
      this.quickEntryGroupControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.qeStickyCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.couponInfoHyperLinkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeCouponTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeMpGroupTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealPriceTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchDealQtyTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchPriceMethodLookupEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeBatchSpecialPriceTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeCostTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.qeUpcTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.competPriceHqGridHelper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.costChangeGridHelper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlStoreControls)).EndInit();
      this.pnlStoreControls.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlHqControls)).EndInit();
      this.pnlHqControls.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.sccHqRight.Panel1)).EndInit();
      this.sccHqRight.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.sccHqRight.Panel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sccHqRight)).EndInit();
      this.sccHqRight.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlHqControlsLeft)).EndInit();
      this.pnlHqControlsLeft.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
