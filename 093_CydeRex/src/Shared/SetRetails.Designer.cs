using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using CydeRex.Biz;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace CydeRex.Shared
{
	[SecurityRole("Item Maintenance")]
	[Caption("Set Retails")]
	[SmallImageAttribute("currency_dollar")]
	[StartArgsType(typeof(SetRetailsStartArgs))]
	[ProhibitAutoStart()]

	public partial class SetRetails : PluginModule
	{
        /// <summary>
        /// Designer-built layout: two tabs, Store and HQ. The price and multiple editors only
        /// accept up to 3 digits with 2 decimals and a multiple of 1 to 99. The 200 ms timer
        /// batches focused-row changes before detail grids reload.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetRetails));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            closeButton = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            effDateTime = new DevExpress.XtraBars.BarEditItem();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            refreshButton = new DevExpress.XtraBars.BarButtonItem();
            prevButton = new DevExpress.XtraBars.BarButtonItem();
            nextButton = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            createPriceBatches = new DevExpress.XtraBars.BarButtonItem();
            addToGroupButton = new DevExpress.XtraBars.BarButtonItem();
            removeFromGroupButton = new DevExpress.XtraBars.BarButtonItem();
            optionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.batchEachDept = new DevExpress.XtraBars.BarCheckItem();
            productGroupsCheck = new DevExpress.XtraBars.BarCheckItem();
            this.clearIgnoredGroupsButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.storePricingGrid = new DevExpress.XtraGrid.GridControl();
            this.storePricingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNextCostChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegPM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegularPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegularMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegularMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGPCompPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComp2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCompPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGPCompPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCustomPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewPM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riPriceMethodLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcNewRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riNewRetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcNewMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riNewMultiple = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcNewGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPages = new DevExpress.XtraTab.XtraTabControl();
            this.storeTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.storeLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.itemWeeklySalesGrid1 = new CydeRex.Shared.ItemWeeklySalesGrid();
            this.scMsrpBatchesGrid = new DevExpress.XtraGrid.GridControl();
            this.scMsrpBatchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.scCostChangesGrid = new DevExpress.XtraGrid.GridControl();
            this.scCostChangesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSCBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSCCBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcSCStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCSupplerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSCCDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcSCCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSCUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scPriceBatchesGrid = new DevExpress.XtraGrid.GridControl();
            this.scPriceBatchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSPBActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSPBBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcSPBStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSPBDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcSPBEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBBatchDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBBatchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBBatchDealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBCoupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBCouponPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBCouponDealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSPBAdvertised = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.storeLayoutItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.storeLayoutCostChanges = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.storeLayoutPriceBatches = new DevExpress.XtraLayout.LayoutControlItem();
            this.storeLayoutsMsrpBatches = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.hqTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.hqLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.hqMsrpBatchesGrid = new DevExpress.XtraGrid.GridControl();
            this.hqMsrpBatchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHQMBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQMStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQMSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQMSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQMStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcHQMApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQMPackQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.hqCostChangesGrid = new DevExpress.XtraGrid.GridControl();
            this.hqCostChangesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHQCBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riHQCCBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcHQCStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQCSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQCDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQCSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQCStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riHQCDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcHQCCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHQCPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqPBatchesGrid = new DevExpress.XtraGrid.GridControl();
            this.hqPBatchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchIdRepositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchDq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoupPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoupDq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvertised = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqPricingVertGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.riPrNewRetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riPrStoreId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riPrNewMultiple = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riPriceMethodLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.erPrStoreId = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrOldUnitCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrOldCaseCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrOldPackSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewUnitCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewCaseCost = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewPackSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrRegMargin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrRegPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrRegMultiple = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrRegPM = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrRegPricing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewGross = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewPM = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewRetail = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrNewMultiple = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrMsrp = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrCustomPriced = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrComp1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrComp1Price = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrComp1Margin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrComp2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrComp2Price = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.erPrComp2Margin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.vGridToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.hqPricingGrid = new DevExpress.XtraGrid.GridControl();
            this.hqPricingGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.hqGcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcProductUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqGcChangeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hqLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.hqLayoutItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.hqLayoutStores = new DevExpress.XtraLayout.LayoutControlItem();
            this.hqLayoutPriceBatches = new DevExpress.XtraLayout.LayoutControlItem();
            this.hqLayoutCostChanges = new DevExpress.XtraLayout.LayoutControlItem();
            this.hqLayoutMsrpBatches = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem5 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem6 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem7 = new DevExpress.XtraLayout.SplitterItem();
            this.storePricingGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.hqPricingGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FocusedRowChangedTimer = new System.Windows.Forms.Timer(this.components);
            this.scCostChangesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.scPriceBatchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.hqCCGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.hqPBGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.hqMSRPGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.storeMsrpGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.gcPrimSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePricingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePricingGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPriceMethodLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riNewRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riNewMultiple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPages)).BeginInit();
            this.tabPages.SuspendLayout();
            this.storeTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutControl)).BeginInit();
            this.storeLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMsrpBatchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMsrpBatchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCostChangesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCostChangesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSCCBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSCCDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSCCDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPriceBatchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPriceBatchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPBBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPBDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPBDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutCostChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutPriceBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutsMsrpBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.hqTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutControl)).BeginInit();
            this.hqLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hqMsrpBatchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqMsrpBatchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqCostChangesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqCostChangesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riHQCCBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riHQCDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riHQCDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPBatchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPBatchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBatchIdRepositoryItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingVertGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPrNewRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPrStoreId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPrNewMultiple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPriceMethodLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutPriceBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutCostChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutMsrpBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePricingGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCostChangesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPriceBatchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqCCGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPBGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqMSRPGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeMsrpGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.effDateTime,
            this.barStaticItem1,
            this.refreshButton,
            this.optionsSubMenu,
            this.batchEachDept,
            this.barSubItem2,
            this.createPriceBatches,
            this.prevButton,
            this.nextButton,
            this.addToGroupButton,
            this.removeFromGroupButton,
            this.productGroupsCheck,
            this.clearIgnoredGroupsButton});
            this.barManager1.MaxItemId = 18;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDateEdit});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 2";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.effDateTime),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.prevButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.nextButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionsSubMenu)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Eff Date:";
            this.barStaticItem1.Id = 3;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // effDateTime
            // 
            this.effDateTime.Edit = this.riDateEdit;
            this.effDateTime.EditWidth = 132;
            this.effDateTime.Id = 2;
            this.effDateTime.Name = "effDateTime";
            // 
            // riDateEdit
            // 
            this.riDateEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.Name = "riDateEdit";
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 4;
            this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // prevButton
            // 
            this.prevButton.Caption = "Prev";
            this.prevButton.Id = 12;
            this.prevButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_left_green;
            this.prevButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F7);
            this.prevButton.Name = "prevButton";
            this.prevButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prevButton_ItemClick);
            // 
            // nextButton
            // 
            this.nextButton.Caption = "Next";
            this.nextButton.Id = 13;
            this.nextButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_right_green;
            this.nextButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.F8);
            this.nextButton.Name = "nextButton";
            this.nextButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextButton_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Actions";
            this.barSubItem2.Id = 8;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.createPriceBatches, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addToGroupButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.removeFromGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // createPriceBatches
            // 
            this.createPriceBatches.Caption = "Create Price Batches";
            this.createPriceBatches.Id = 9;
            this.createPriceBatches.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow_new;
            this.createPriceBatches.Name = "createPriceBatches";
            this.createPriceBatches.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createPriceBatches_ItemClick);
            // 
            // addToGroupButton
            // 
            this.addToGroupButton.Caption = "Assign to Group";
            this.addToGroupButton.Id = 14;
            this.addToGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_element_new;
            this.addToGroupButton.Name = "addToGroupButton";
            this.addToGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addToGroupButton_ItemClick);
            // 
            // removeFromGroupButton
            // 
            this.removeFromGroupButton.Caption = "Unassign from Group";
            this.removeFromGroupButton.Id = 15;
            this.removeFromGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.removeFromGroupButton.Name = "removeFromGroupButton";
            this.removeFromGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeFromGroupButton_ItemClick);
            // 
            // optionsSubMenu
            // 
            this.optionsSubMenu.Caption = "Options";
            this.optionsSubMenu.Id = 5;
            this.optionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.batchEachDept),
            new DevExpress.XtraBars.LinkPersistInfo(this.productGroupsCheck, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearIgnoredGroupsButton)});
            this.optionsSubMenu.Name = "optionsSubMenu";
            // 
            // batchEachDept
            // 
            this.batchEachDept.Caption = "Separate By Department";
            this.batchEachDept.Id = 6;
            this.batchEachDept.Name = "batchEachDept";
            // 
            // productGroupsCheck
            // 
            this.productGroupsCheck.BindableChecked = true;
            this.productGroupsCheck.Caption = "Product Groups";
            this.productGroupsCheck.Checked = true;
            this.productGroupsCheck.Id = 16;
            this.productGroupsCheck.Name = "productGroupsCheck";
            // 
            // clearIgnoredGroupsButton
            // 
            this.clearIgnoredGroupsButton.Caption = "Clear Ignored Groups";
            this.clearIgnoredGroupsButton.Id = 17;
            this.clearIgnoredGroupsButton.Name = "clearIgnoredGroupsButton";
            this.clearIgnoredGroupsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearIgnoredGroupsButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1517, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1096);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1517, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1072);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1517, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1072);
            // 
            // storePricingGrid
            // 
            this.storePricingGrid.Location = new System.Drawing.Point(6, 22);
            this.storePricingGrid.MainView = this.storePricingGridView;
            this.storePricingGrid.MenuManager = this.barManager1;
            this.storePricingGrid.Name = "storePricingGrid";
            this.storePricingGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riNewRetail,
            this.riNewMultiple,
            this.riPriceMethodLookup});
            this.storePricingGrid.Size = new System.Drawing.Size(1503, 507);
            this.storePricingGrid.TabIndex = 0;
            this.storePricingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.storePricingGridView});
            this.storePricingGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.storePricingGrid_EditorKeyDown);
            // 
            // storePricingGridView
            // 
            this.storePricingGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.storePricingGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.storePricingGridView.ColumnPanelRowHeight = 32;
            this.storePricingGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUpc,
            this.gcBrand,
            this.gcDescription,
            this.gcDepartmentId,
            this.gcDepartmentName,
            this.gcSize,
            this.gcUom,
            this.gcOldCost,
            this.gcOldPack,
            this.gcOldUnitCost,
            this.gcNewCost,
            this.gcNewPack,
            this.gcNewUnitCost,
            this.gcNextCostChangeDate,
            this.gcRegPM,
            this.gcRegularPrice,
            this.gcRegularMultiple,
            this.gcRegularMargin,
            this.gcComp1,
            this.gcCompPrice1,
            this.gcGPCompPrice1,
            this.gcComp2,
            this.gcCompPrice2,
            this.gcGPCompPrice2,
            this.gcCustomPrice,
            this.gcMSRP,
            this.gcNewPM,
            this.gcNewRetail,
            this.gcNewMultiple,
            this.gcNewGross,
            this.gcPrimSupplier});
            this.storePricingGridView.GridControl = this.storePricingGrid;
            this.storePricingGridView.Name = "storePricingGridView";
            this.storePricingGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.storePricingGridView.OptionsSelection.MultiSelect = true;
            this.storePricingGridView.OptionsView.ColumnAutoWidth = false;
            this.storePricingGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.storePricingGridView.OptionsView.ShowFooter = true;
            this.storePricingGridView.OptionsView.ShowGroupPanel = false;
            this.storePricingGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.storePricingGridView_FocusedRowChanged);
            this.storePricingGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.storePricingGridView_CellValueChanged);
            this.storePricingGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.storePricingGridView_CustomColumnDisplayText);
            this.storePricingGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.storePricingGridView_KeyDown);
            this.storePricingGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.storePricingGridView_ValidatingEditor);
            this.storePricingGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.storePricingGridView_InvalidValueException);
            // 
            // gcUpc
            // 
            this.gcUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcUpc.AppearanceHeader.Options.UseFont = true;
            this.gcUpc.Caption = "Upc";
            this.gcUpc.FieldName = "Upc";
            this.gcUpc.Name = "gcUpc";
            this.gcUpc.OptionsColumn.AllowEdit = false;
            this.gcUpc.OptionsColumn.AllowFocus = false;
            this.gcUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", "{0:n0} items")});
            this.gcUpc.Visible = true;
            this.gcUpc.VisibleIndex = 0;
            this.gcUpc.Width = 95;
            // 
            // gcBrand
            // 
            this.gcBrand.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBrand.AppearanceHeader.Options.UseFont = true;
            this.gcBrand.Caption = "Brand";
            this.gcBrand.FieldName = "Brand";
            this.gcBrand.Name = "gcBrand";
            this.gcBrand.OptionsColumn.AllowEdit = false;
            this.gcBrand.OptionsColumn.AllowFocus = false;
            this.gcBrand.Visible = true;
            this.gcBrand.VisibleIndex = 1;
            this.gcBrand.Width = 106;
            // 
            // gcDescription
            // 
            this.gcDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcDescription.AppearanceHeader.Options.UseFont = true;
            this.gcDescription.Caption = "Description";
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.AllowEdit = false;
            this.gcDescription.OptionsColumn.AllowFocus = false;
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 2;
            this.gcDescription.Width = 110;
            // 
            // gcDepartmentId
            // 
            this.gcDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.gcDepartmentId.Caption = "Dept Id";
            this.gcDepartmentId.FieldName = "DepartmentId";
            this.gcDepartmentId.Name = "gcDepartmentId";
            this.gcDepartmentId.OptionsColumn.AllowEdit = false;
            this.gcDepartmentId.OptionsColumn.AllowFocus = false;
            this.gcDepartmentId.Visible = true;
            this.gcDepartmentId.VisibleIndex = 3;
            this.gcDepartmentId.Width = 37;
            // 
            // gcDepartmentName
            // 
            this.gcDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.gcDepartmentName.Caption = "Dept Name";
            this.gcDepartmentName.FieldName = "DepartmentName";
            this.gcDepartmentName.Name = "gcDepartmentName";
            this.gcDepartmentName.OptionsColumn.AllowEdit = false;
            this.gcDepartmentName.OptionsColumn.AllowFocus = false;
            this.gcDepartmentName.Visible = true;
            this.gcDepartmentName.VisibleIndex = 4;
            this.gcDepartmentName.Width = 103;
            // 
            // gcSize
            // 
            this.gcSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSize.AppearanceHeader.Options.UseFont = true;
            this.gcSize.Caption = "Size";
            this.gcSize.DisplayFormat.FormatString = "#0.###";
            this.gcSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSize.FieldName = "ProductSize";
            this.gcSize.Name = "gcSize";
            this.gcSize.OptionsColumn.AllowEdit = false;
            this.gcSize.OptionsColumn.AllowFocus = false;
            this.gcSize.Visible = true;
            this.gcSize.VisibleIndex = 5;
            this.gcSize.Width = 42;
            // 
            // gcUom
            // 
            this.gcUom.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcUom.AppearanceHeader.Options.UseFont = true;
            this.gcUom.Caption = "UOM";
            this.gcUom.FieldName = "ProductUOM";
            this.gcUom.Name = "gcUom";
            this.gcUom.OptionsColumn.AllowEdit = false;
            this.gcUom.OptionsColumn.AllowFocus = false;
            this.gcUom.Visible = true;
            this.gcUom.VisibleIndex = 6;
            this.gcUom.Width = 45;
            // 
            // gcOldCost
            // 
            this.gcOldCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcOldCost.AppearanceHeader.Options.UseFont = true;
            this.gcOldCost.Caption = "Old Case Cost";
            this.gcOldCost.DisplayFormat.FormatString = "n2";
            this.gcOldCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOldCost.FieldName = "CurrentProductCaseCost";
            this.gcOldCost.Name = "gcOldCost";
            this.gcOldCost.OptionsColumn.AllowEdit = false;
            this.gcOldCost.OptionsColumn.AllowFocus = false;
            this.gcOldCost.Width = 46;
            // 
            // gcOldPack
            // 
            this.gcOldPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcOldPack.AppearanceHeader.Options.UseFont = true;
            this.gcOldPack.Caption = "Old Pack";
            this.gcOldPack.DisplayFormat.FormatString = "n0";
            this.gcOldPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOldPack.FieldName = "CurrentPackageSize";
            this.gcOldPack.Name = "gcOldPack";
            this.gcOldPack.OptionsColumn.AllowEdit = false;
            this.gcOldPack.OptionsColumn.AllowFocus = false;
            this.gcOldPack.Width = 46;
            // 
            // gcOldUnitCost
            // 
            this.gcOldUnitCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcOldUnitCost.AppearanceHeader.Options.UseFont = true;
            this.gcOldUnitCost.Caption = "Old Unit Cost";
            this.gcOldUnitCost.DisplayFormat.FormatString = "#0.00#";
            this.gcOldUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOldUnitCost.FieldName = "CurrentProductUnitCost";
            this.gcOldUnitCost.Name = "gcOldUnitCost";
            this.gcOldUnitCost.OptionsColumn.AllowEdit = false;
            this.gcOldUnitCost.OptionsColumn.AllowFocus = false;
            this.gcOldUnitCost.Visible = true;
            this.gcOldUnitCost.VisibleIndex = 8;
            this.gcOldUnitCost.Width = 50;
            // 
            // gcNewCost
            // 
            this.gcNewCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewCost.AppearanceHeader.Options.UseFont = true;
            this.gcNewCost.Caption = "New Case Cost";
            this.gcNewCost.DisplayFormat.FormatString = "n2";
            this.gcNewCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNewCost.FieldName = "NewProductCaseCost";
            this.gcNewCost.Name = "gcNewCost";
            this.gcNewCost.OptionsColumn.AllowEdit = false;
            this.gcNewCost.OptionsColumn.AllowFocus = false;
            this.gcNewCost.Width = 46;
            // 
            // gcNewPack
            // 
            this.gcNewPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewPack.AppearanceHeader.Options.UseFont = true;
            this.gcNewPack.Caption = "New Pack";
            this.gcNewPack.DisplayFormat.FormatString = "n0";
            this.gcNewPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNewPack.FieldName = "NewPackageSize";
            this.gcNewPack.Name = "gcNewPack";
            this.gcNewPack.OptionsColumn.AllowEdit = false;
            this.gcNewPack.OptionsColumn.AllowFocus = false;
            this.gcNewPack.Width = 46;
            // 
            // gcNewUnitCost
            // 
            this.gcNewUnitCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gcNewUnitCost.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcNewUnitCost.AppearanceCell.Options.UseBackColor = true;
            this.gcNewUnitCost.AppearanceCell.Options.UseFont = true;
            this.gcNewUnitCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewUnitCost.AppearanceHeader.Options.UseFont = true;
            this.gcNewUnitCost.Caption = "NEXT UNIT COST";
            this.gcNewUnitCost.DisplayFormat.FormatString = "#0.00#";
            this.gcNewUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNewUnitCost.FieldName = "NewProductUnitCost";
            this.gcNewUnitCost.Name = "gcNewUnitCost";
            this.gcNewUnitCost.OptionsColumn.AllowEdit = false;
            this.gcNewUnitCost.OptionsColumn.AllowFocus = false;
            this.gcNewUnitCost.Visible = true;
            this.gcNewUnitCost.VisibleIndex = 10;
            this.gcNewUnitCost.Width = 63;
            // 
            // gcNextCostChangeDate
            // 
            this.gcNextCostChangeDate.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gcNextCostChangeDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcNextCostChangeDate.AppearanceCell.Options.UseBackColor = true;
            this.gcNextCostChangeDate.AppearanceCell.Options.UseFont = true;
            this.gcNextCostChangeDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gcNextCostChangeDate.AppearanceHeader.Options.UseFont = true;
            this.gcNextCostChangeDate.Caption = "NEXT COST DATE";
            this.gcNextCostChangeDate.DisplayFormat.FormatString = "M/d/y";
            this.gcNextCostChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcNextCostChangeDate.FieldName = "NextCostStartDate";
            this.gcNextCostChangeDate.Name = "gcNextCostChangeDate";
            this.gcNextCostChangeDate.OptionsColumn.AllowEdit = false;
            this.gcNextCostChangeDate.OptionsColumn.AllowFocus = false;
            this.gcNextCostChangeDate.Visible = true;
            this.gcNextCostChangeDate.VisibleIndex = 9;
            this.gcNextCostChangeDate.Width = 77;
            // 
            // gcRegPM
            // 
            this.gcRegPM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcRegPM.AppearanceHeader.Options.UseFont = true;
            this.gcRegPM.Caption = "Reg. PM";
            this.gcRegPM.FieldName = "RegPM";
            this.gcRegPM.Name = "gcRegPM";
            this.gcRegPM.OptionsColumn.AllowEdit = false;
            this.gcRegPM.OptionsColumn.AllowFocus = false;
            this.gcRegPM.Visible = true;
            this.gcRegPM.VisibleIndex = 11;
            this.gcRegPM.Width = 34;
            // 
            // gcRegularPrice
            // 
            this.gcRegularPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcRegularPrice.AppearanceHeader.Options.UseFont = true;
            this.gcRegularPrice.Caption = "Reg. Price";
            this.gcRegularPrice.DisplayFormat.FormatString = "n2";
            this.gcRegularPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcRegularPrice.FieldName = "RegPrice";
            this.gcRegularPrice.Name = "gcRegularPrice";
            this.gcRegularPrice.OptionsColumn.AllowEdit = false;
            this.gcRegularPrice.OptionsColumn.AllowFocus = false;
            this.gcRegularPrice.Visible = true;
            this.gcRegularPrice.VisibleIndex = 12;
            this.gcRegularPrice.Width = 45;
            // 
            // gcRegularMultiple
            // 
            this.gcRegularMultiple.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcRegularMultiple.AppearanceHeader.Options.UseFont = true;
            this.gcRegularMultiple.Caption = "Reg. Mult.";
            this.gcRegularMultiple.DisplayFormat.FormatString = "n0";
            this.gcRegularMultiple.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcRegularMultiple.FieldName = "RegMultiple";
            this.gcRegularMultiple.Name = "gcRegularMultiple";
            this.gcRegularMultiple.OptionsColumn.AllowEdit = false;
            this.gcRegularMultiple.OptionsColumn.AllowFocus = false;
            this.gcRegularMultiple.Visible = true;
            this.gcRegularMultiple.VisibleIndex = 13;
            this.gcRegularMultiple.Width = 41;
            // 
            // gcRegularMargin
            // 
            this.gcRegularMargin.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcRegularMargin.AppearanceHeader.Options.UseFont = true;
            this.gcRegularMargin.Caption = "Reg. Margin";
            this.gcRegularMargin.DisplayFormat.FormatString = "n2";
            this.gcRegularMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcRegularMargin.FieldName = "RegMargin";
            this.gcRegularMargin.Name = "gcRegularMargin";
            this.gcRegularMargin.OptionsColumn.AllowEdit = false;
            this.gcRegularMargin.OptionsColumn.AllowFocus = false;
            this.gcRegularMargin.Visible = true;
            this.gcRegularMargin.VisibleIndex = 14;
            this.gcRegularMargin.Width = 44;
            // 
            // gcComp1
            // 
            this.gcComp1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcComp1.AppearanceHeader.Options.UseFont = true;
            this.gcComp1.Caption = "Comp 1";
            this.gcComp1.FieldName = "Comp1";
            this.gcComp1.Name = "gcComp1";
            this.gcComp1.OptionsColumn.AllowEdit = false;
            this.gcComp1.OptionsColumn.AllowFocus = false;
            this.gcComp1.Visible = true;
            this.gcComp1.VisibleIndex = 15;
            this.gcComp1.Width = 36;
            // 
            // gcCompPrice1
            // 
            this.gcCompPrice1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcCompPrice1.AppearanceHeader.Options.UseFont = true;
            this.gcCompPrice1.Caption = "Comp1 Price";
            this.gcCompPrice1.DisplayFormat.FormatString = "n2";
            this.gcCompPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCompPrice1.FieldName = "CompPrice1";
            this.gcCompPrice1.Name = "gcCompPrice1";
            this.gcCompPrice1.OptionsColumn.AllowEdit = false;
            this.gcCompPrice1.OptionsColumn.AllowFocus = false;
            this.gcCompPrice1.Visible = true;
            this.gcCompPrice1.VisibleIndex = 16;
            this.gcCompPrice1.Width = 50;
            // 
            // gcGPCompPrice1
            // 
            this.gcGPCompPrice1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcGPCompPrice1.AppearanceHeader.Options.UseFont = true;
            this.gcGPCompPrice1.Caption = "Comp1 Margin";
            this.gcGPCompPrice1.DisplayFormat.FormatString = "n2";
            this.gcGPCompPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGPCompPrice1.FieldName = "GPCompPrice1";
            this.gcGPCompPrice1.Name = "gcGPCompPrice1";
            this.gcGPCompPrice1.OptionsColumn.AllowEdit = false;
            this.gcGPCompPrice1.OptionsColumn.AllowFocus = false;
            this.gcGPCompPrice1.Visible = true;
            this.gcGPCompPrice1.VisibleIndex = 17;
            this.gcGPCompPrice1.Width = 41;
            // 
            // gcComp2
            // 
            this.gcComp2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcComp2.AppearanceHeader.Options.UseFont = true;
            this.gcComp2.Caption = "Comp 2";
            this.gcComp2.FieldName = "Comp2";
            this.gcComp2.Name = "gcComp2";
            this.gcComp2.OptionsColumn.AllowEdit = false;
            this.gcComp2.OptionsColumn.AllowFocus = false;
            this.gcComp2.Visible = true;
            this.gcComp2.VisibleIndex = 18;
            this.gcComp2.Width = 35;
            // 
            // gcCompPrice2
            // 
            this.gcCompPrice2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcCompPrice2.AppearanceHeader.Options.UseFont = true;
            this.gcCompPrice2.Caption = "Comp2 Price";
            this.gcCompPrice2.DisplayFormat.FormatString = "n2";
            this.gcCompPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCompPrice2.FieldName = "CompPrice2";
            this.gcCompPrice2.Name = "gcCompPrice2";
            this.gcCompPrice2.OptionsColumn.AllowEdit = false;
            this.gcCompPrice2.OptionsColumn.AllowFocus = false;
            this.gcCompPrice2.Visible = true;
            this.gcCompPrice2.VisibleIndex = 19;
            this.gcCompPrice2.Width = 44;
            // 
            // gcGPCompPrice2
            // 
            this.gcGPCompPrice2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcGPCompPrice2.AppearanceHeader.Options.UseFont = true;
            this.gcGPCompPrice2.Caption = "Comp2 Margin";
            this.gcGPCompPrice2.DisplayFormat.FormatString = "n2";
            this.gcGPCompPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGPCompPrice2.FieldName = "GPCompPrice2";
            this.gcGPCompPrice2.Name = "gcGPCompPrice2";
            this.gcGPCompPrice2.OptionsColumn.AllowEdit = false;
            this.gcGPCompPrice2.OptionsColumn.AllowFocus = false;
            this.gcGPCompPrice2.Visible = true;
            this.gcGPCompPrice2.VisibleIndex = 20;
            this.gcGPCompPrice2.Width = 41;
            // 
            // gcCustomPrice
            // 
            this.gcCustomPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcCustomPrice.AppearanceHeader.Options.UseFont = true;
            this.gcCustomPrice.Caption = "CPI";
            this.gcCustomPrice.FieldName = "CustomPriced";
            this.gcCustomPrice.Name = "gcCustomPrice";
            this.gcCustomPrice.OptionsColumn.AllowEdit = false;
            this.gcCustomPrice.OptionsColumn.AllowFocus = false;
            this.gcCustomPrice.Visible = true;
            this.gcCustomPrice.VisibleIndex = 21;
            this.gcCustomPrice.Width = 29;
            // 
            // gcMSRP
            // 
            this.gcMSRP.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcMSRP.AppearanceHeader.Options.UseFont = true;
            this.gcMSRP.Caption = "MSRP";
            this.gcMSRP.DisplayFormat.FormatString = "n2";
            this.gcMSRP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMSRP.FieldName = "MSRP";
            this.gcMSRP.Name = "gcMSRP";
            this.gcMSRP.OptionsColumn.AllowEdit = false;
            this.gcMSRP.OptionsColumn.AllowFocus = false;
            this.gcMSRP.Visible = true;
            this.gcMSRP.VisibleIndex = 22;
            this.gcMSRP.Width = 60;
            // 
            // gcNewPM
            // 
            this.gcNewPM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewPM.AppearanceHeader.Options.UseFont = true;
            this.gcNewPM.Caption = "New PM";
            this.gcNewPM.ColumnEdit = this.riPriceMethodLookup;
            this.gcNewPM.CustomizationCaption = "PriceMethod";
            this.gcNewPM.FieldName = "NewPM";
            this.gcNewPM.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcNewPM.Name = "gcNewPM";
            this.gcNewPM.Visible = true;
            this.gcNewPM.VisibleIndex = 23;
            this.gcNewPM.Width = 40;
            // 
            // riPriceMethodLookup
            // 
            this.riPriceMethodLookup.AutoHeight = false;
            this.riPriceMethodLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riPriceMethodLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "PM", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemPriceMethodDescription", "Description", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.riPriceMethodLookup.DisplayMember = "PriceMethod";
            this.riPriceMethodLookup.ImmediatePopup = true;
            this.riPriceMethodLookup.Name = "riPriceMethodLookup";
            this.riPriceMethodLookup.NullText = "n/a";
            this.riPriceMethodLookup.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.riPriceMethodLookup.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.riPriceMethodLookup.ValueMember = "PriceMethod";
            // 
            // gcNewRetail
            // 
            this.gcNewRetail.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewRetail.AppearanceHeader.Options.UseFont = true;
            this.gcNewRetail.Caption = "New Price";
            this.gcNewRetail.ColumnEdit = this.riNewRetail;
            this.gcNewRetail.DisplayFormat.FormatString = "n2";
            this.gcNewRetail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNewRetail.FieldName = "NewPrice";
            this.gcNewRetail.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcNewRetail.Name = "gcNewRetail";
            this.gcNewRetail.Visible = true;
            this.gcNewRetail.VisibleIndex = 24;
            this.gcNewRetail.Width = 44;
            // 
            // riNewRetail
            // 
            this.riNewRetail.AutoHeight = false;
            this.riNewRetail.DisplayFormat.FormatString = "##0.##;";
            this.riNewRetail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riNewRetail.EditFormat.FormatString = "##0.##;";
            this.riNewRetail.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riNewRetail.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})?";
            this.riNewRetail.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riNewRetail.Mask.ShowPlaceHolders = false;
            this.riNewRetail.Name = "riNewRetail";
            // 
            // gcNewMultiple
            // 
            this.gcNewMultiple.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewMultiple.AppearanceHeader.Options.UseFont = true;
            this.gcNewMultiple.Caption = "New Mult.";
            this.gcNewMultiple.ColumnEdit = this.riNewMultiple;
            this.gcNewMultiple.DisplayFormat.FormatString = "n0";
            this.gcNewMultiple.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNewMultiple.FieldName = "NewMultiple";
            this.gcNewMultiple.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcNewMultiple.Name = "gcNewMultiple";
            this.gcNewMultiple.Visible = true;
            this.gcNewMultiple.VisibleIndex = 25;
            this.gcNewMultiple.Width = 42;
            // 
            // riNewMultiple
            // 
            this.riNewMultiple.AutoHeight = false;
            this.riNewMultiple.Mask.EditMask = "[1-9][0-9]?";
            this.riNewMultiple.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riNewMultiple.Mask.ShowPlaceHolders = false;
            this.riNewMultiple.Name = "riNewMultiple";
            // 
            // gcNewGross
            // 
            this.gcNewGross.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcNewGross.AppearanceHeader.Options.UseFont = true;
            this.gcNewGross.Caption = "New Margin";
            this.gcNewGross.DisplayFormat.FormatString = "n2";
            this.gcNewGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNewGross.FieldName = "NewMargin";
            this.gcNewGross.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcNewGross.Name = "gcNewGross";
            this.gcNewGross.OptionsColumn.AllowEdit = false;
            this.gcNewGross.OptionsColumn.AllowFocus = false;
            this.gcNewGross.Visible = true;
            this.gcNewGross.VisibleIndex = 26;
            this.gcNewGross.Width = 65;
            // 
            // tabPages
            // 
            this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPages.Location = new System.Drawing.Point(0, 24);
            this.tabPages.Name = "tabPages";
            this.tabPages.SelectedTabPage = this.storeTabPage;
            this.tabPages.Size = new System.Drawing.Size(1517, 1072);
            this.tabPages.TabIndex = 10;
            this.tabPages.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.storeTabPage,
            this.hqTabPage});
            // 
            // storeTabPage
            // 
            this.storeTabPage.Controls.Add(this.storeLayoutControl);
            this.storeTabPage.Name = "storeTabPage";
            this.storeTabPage.Size = new System.Drawing.Size(1515, 1047);
            this.storeTabPage.Text = "Store";
            // 
            // storeLayoutControl
            // 
            this.storeLayoutControl.AllowCustomization = false;
            this.storeLayoutControl.Controls.Add(this.itemWeeklySalesGrid1);
            this.storeLayoutControl.Controls.Add(this.scMsrpBatchesGrid);
            this.storeLayoutControl.Controls.Add(this.scCostChangesGrid);
            this.storeLayoutControl.Controls.Add(this.scPriceBatchesGrid);
            this.storeLayoutControl.Controls.Add(this.storePricingGrid);
            this.storeLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.storeLayoutControl.Name = "storeLayoutControl";
            this.storeLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2551, 529, 250, 350);
            this.storeLayoutControl.Root = this.storeLayoutControlGroup;
            this.storeLayoutControl.Size = new System.Drawing.Size(1515, 1047);
            this.storeLayoutControl.TabIndex = 4;
            this.storeLayoutControl.Text = "layoutControl1";
            // 
            // itemWeeklySalesGrid1
            // 
            this.itemWeeklySalesGrid1.Location = new System.Drawing.Point(769, 797);
            this.itemWeeklySalesGrid1.Name = "itemWeeklySalesGrid1";
            this.itemWeeklySalesGrid1.Size = new System.Drawing.Size(740, 244);
            this.itemWeeklySalesGrid1.TabIndex = 6;
            this.itemWeeklySalesGrid1.TabStop = false;
            this.itemWeeklySalesGrid1.Upc = null;
            this.itemWeeklySalesGrid1.Weeks = 13;
            // 
            // scMsrpBatchesGrid
            // 
            this.scMsrpBatchesGrid.Location = new System.Drawing.Point(6, 787);
            this.scMsrpBatchesGrid.MainView = this.scMsrpBatchesGridView;
            this.scMsrpBatchesGrid.MenuManager = this.barManager1;
            this.scMsrpBatchesGrid.Name = "scMsrpBatchesGrid";
            this.scMsrpBatchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.repositoryItemHyperLinkEdit2});
            this.scMsrpBatchesGrid.Size = new System.Drawing.Size(759, 254);
            this.scMsrpBatchesGrid.TabIndex = 3;
            this.scMsrpBatchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scMsrpBatchesGridView});
            // 
            // scMsrpBatchesGridView
            // 
            this.scMsrpBatchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.scMsrpBatchesGridView.GridControl = this.scMsrpBatchesGrid;
            this.scMsrpBatchesGridView.Name = "scMsrpBatchesGridView";
            this.scMsrpBatchesGridView.OptionsBehavior.Editable = false;
            this.scMsrpBatchesGridView.OptionsView.ColumnAutoWidth = false;
            this.scMsrpBatchesGridView.OptionsView.ShowGroupPanel = false;
            this.scMsrpBatchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "BatchId";
            this.gridColumn1.FieldName = "BatchId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn2.Caption = "StoreId";
            this.gridColumn2.FieldName = "StoreId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.Caption = "Supplier Id";
            this.gridColumn3.FieldName = "SupplierId";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn4.Caption = "Supplier Name";
            this.gridColumn4.FieldName = "SupplierName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn5.Caption = "Start Date";
            this.gridColumn5.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumn5.FieldName = "MsrpStartDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn6.Caption = "Apply Date";
            this.gridColumn6.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumn6.FieldName = "ApplyDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn7.Caption = "MSRP";
            this.gridColumn7.DisplayFormat.FormatString = "n2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Msrp";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 60;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn8.Caption = "Pack";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "PackMsrpQty";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 60;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.SingleClick = true;
            // 
            // scCostChangesGrid
            // 
            this.scCostChangesGrid.Location = new System.Drawing.Point(6, 559);
            this.scCostChangesGrid.MainView = this.scCostChangesGridView;
            this.scCostChangesGrid.MenuManager = this.barManager1;
            this.scCostChangesGrid.Name = "scCostChangesGrid";
            this.scCostChangesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSCCDateEdit,
            this.riSCCBatchId});
            this.scCostChangesGrid.Size = new System.Drawing.Size(759, 207);
            this.scCostChangesGrid.TabIndex = 0;
            this.scCostChangesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scCostChangesGridView});
            // 
            // scCostChangesGridView
            // 
            this.scCostChangesGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.scCostChangesGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.scCostChangesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSCBatchId,
            this.gcSCStoreId,
            this.gcSCSupplerId,
            this.gcSCDescription,
            this.gcSCSupplierName,
            this.gcSCStartDate,
            this.gcSCCost,
            this.gcSCPack,
            this.gcSCUnitCost});
            this.scCostChangesGridView.GridControl = this.scCostChangesGrid;
            this.scCostChangesGridView.Name = "scCostChangesGridView";
            this.scCostChangesGridView.OptionsView.ColumnAutoWidth = false;
            this.scCostChangesGridView.OptionsView.ShowGroupPanel = false;
            this.scCostChangesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSCStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcSCBatchId
            // 
            this.gcSCBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcSCBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCBatchId.Caption = "BatchId";
            this.gcSCBatchId.ColumnEdit = this.riSCCBatchId;
            this.gcSCBatchId.FieldName = "BatchId";
            this.gcSCBatchId.Name = "gcSCBatchId";
            this.gcSCBatchId.Visible = true;
            this.gcSCBatchId.VisibleIndex = 3;
            this.gcSCBatchId.Width = 60;
            // 
            // riSCCBatchId
            // 
            this.riSCCBatchId.AutoHeight = false;
            this.riSCCBatchId.Name = "riSCCBatchId";
            this.riSCCBatchId.SingleClick = true;
            this.riSCCBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riSCCBatchId_OpenLink);
            // 
            // gcSCStoreId
            // 
            this.gcSCStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCStoreId.AppearanceHeader.Options.UseFont = true;
            this.gcSCStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCStoreId.Caption = "StoreId";
            this.gcSCStoreId.FieldName = "StoreId";
            this.gcSCStoreId.Name = "gcSCStoreId";
            this.gcSCStoreId.OptionsColumn.AllowEdit = false;
            this.gcSCStoreId.Width = 60;
            // 
            // gcSCSupplerId
            // 
            this.gcSCSupplerId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCSupplerId.AppearanceHeader.Options.UseFont = true;
            this.gcSCSupplerId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCSupplerId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCSupplerId.Caption = "Supplier Id";
            this.gcSCSupplerId.FieldName = "SupplierId";
            this.gcSCSupplerId.Name = "gcSCSupplerId";
            this.gcSCSupplerId.OptionsColumn.AllowEdit = false;
            this.gcSCSupplerId.Visible = true;
            this.gcSCSupplerId.VisibleIndex = 4;
            this.gcSCSupplerId.Width = 60;
            // 
            // gcSCDescription
            // 
            this.gcSCDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCDescription.AppearanceHeader.Options.UseFont = true;
            this.gcSCDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCDescription.Caption = "Description";
            this.gcSCDescription.FieldName = "Description";
            this.gcSCDescription.Name = "gcSCDescription";
            this.gcSCDescription.OptionsColumn.AllowEdit = false;
            this.gcSCDescription.Visible = true;
            this.gcSCDescription.VisibleIndex = 6;
            this.gcSCDescription.Width = 130;
            // 
            // gcSCSupplierName
            // 
            this.gcSCSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCSupplierName.AppearanceHeader.Options.UseFont = true;
            this.gcSCSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCSupplierName.Caption = "Supplier Name";
            this.gcSCSupplierName.FieldName = "SupplierName";
            this.gcSCSupplierName.Name = "gcSCSupplierName";
            this.gcSCSupplierName.OptionsColumn.AllowEdit = false;
            this.gcSCSupplierName.Visible = true;
            this.gcSCSupplierName.VisibleIndex = 5;
            this.gcSCSupplierName.Width = 90;
            // 
            // gcSCStartDate
            // 
            this.gcSCStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcSCStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCStartDate.Caption = "Start Date";
            this.gcSCStartDate.ColumnEdit = this.riSCCDateEdit;
            this.gcSCStartDate.FieldName = "StartDate";
            this.gcSCStartDate.Name = "gcSCStartDate";
            this.gcSCStartDate.OptionsColumn.AllowEdit = false;
            this.gcSCStartDate.Visible = true;
            this.gcSCStartDate.VisibleIndex = 2;
            // 
            // riSCCDateEdit
            // 
            this.riSCCDateEdit.AutoHeight = false;
            this.riSCCDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riSCCDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riSCCDateEdit.Name = "riSCCDateEdit";
            // 
            // gcSCCost
            // 
            this.gcSCCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCCost.AppearanceHeader.Options.UseFont = true;
            this.gcSCCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCCost.Caption = "Case Cost";
            this.gcSCCost.DisplayFormat.FormatString = "n2";
            this.gcSCCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSCCost.FieldName = "Cost";
            this.gcSCCost.Name = "gcSCCost";
            this.gcSCCost.OptionsColumn.AllowEdit = false;
            this.gcSCCost.Visible = true;
            this.gcSCCost.VisibleIndex = 0;
            this.gcSCCost.Width = 60;
            // 
            // gcSCPack
            // 
            this.gcSCPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSCPack.AppearanceHeader.Options.UseFont = true;
            this.gcSCPack.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSCPack.Caption = "Pack";
            this.gcSCPack.DisplayFormat.FormatString = "n0";
            this.gcSCPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSCPack.FieldName = "PackSize";
            this.gcSCPack.Name = "gcSCPack";
            this.gcSCPack.OptionsColumn.AllowEdit = false;
            this.gcSCPack.Visible = true;
            this.gcSCPack.VisibleIndex = 7;
            this.gcSCPack.Width = 60;
            // 
            // gcSCUnitCost
            // 
            this.gcSCUnitCost.Caption = "Unit Cost";
            this.gcSCUnitCost.DisplayFormat.FormatString = "#0.00#";
            this.gcSCUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSCUnitCost.FieldName = "UnitCost";
            this.gcSCUnitCost.Name = "gcSCUnitCost";
            this.gcSCUnitCost.Visible = true;
            this.gcSCUnitCost.VisibleIndex = 1;
            // 
            // scPriceBatchesGrid
            // 
            this.scPriceBatchesGrid.Location = new System.Drawing.Point(769, 559);
            this.scPriceBatchesGrid.MainView = this.scPriceBatchesGridView;
            this.scPriceBatchesGrid.Name = "scPriceBatchesGrid";
            this.scPriceBatchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSPBBatchId,
            this.riSPBDateEdit});
            this.scPriceBatchesGrid.Size = new System.Drawing.Size(740, 208);
            this.scPriceBatchesGrid.TabIndex = 5;
            this.scPriceBatchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scPriceBatchesGridView});
            // 
            // scPriceBatchesGridView
            // 
            this.scPriceBatchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scPriceBatchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSPBActive,
            this.gcSPBBatchId,
            this.gcSPBStartDate,
            this.gcSPBEndDate,
            this.gcSPBBatchDescription,
            this.gcSPBBatchPrice,
            this.gcSPBBatchDealQty,
            this.gcSPBCoupon,
            this.gcSPBCouponPrice,
            this.gcSPBCouponDealQty,
            this.gcSPBAdvertised});
            this.scPriceBatchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.scPriceBatchesGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.scPriceBatchesGridView.GridControl = this.scPriceBatchesGrid;
            this.scPriceBatchesGridView.Name = "scPriceBatchesGridView";
            this.scPriceBatchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.scPriceBatchesGridView.OptionsView.ColumnAutoWidth = false;
            this.scPriceBatchesGridView.OptionsView.ShowGroupPanel = false;
            this.scPriceBatchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSPBStartDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSPBEndDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcSPBActive
            // 
            this.gcSPBActive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBActive.AppearanceHeader.Options.UseFont = true;
            this.gcSPBActive.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBActive.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBActive.Caption = "Active";
            this.gcSPBActive.FieldName = "Active";
            this.gcSPBActive.Name = "gcSPBActive";
            this.gcSPBActive.OptionsColumn.AllowEdit = false;
            this.gcSPBActive.Visible = true;
            this.gcSPBActive.VisibleIndex = 0;
            this.gcSPBActive.Width = 52;
            // 
            // gcSPBBatchId
            // 
            this.gcSPBBatchId.AppearanceCell.Options.UseTextOptions = true;
            this.gcSPBBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSPBBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcSPBBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBBatchId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSPBBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBBatchId.Caption = "BatchId";
            this.gcSPBBatchId.ColumnEdit = this.riSPBBatchId;
            this.gcSPBBatchId.DisplayFormat.FormatString = "n0";
            this.gcSPBBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSPBBatchId.FieldName = "BatchId";
            this.gcSPBBatchId.Name = "gcSPBBatchId";
            this.gcSPBBatchId.Visible = true;
            this.gcSPBBatchId.VisibleIndex = 1;
            this.gcSPBBatchId.Width = 64;
            // 
            // riSPBBatchId
            // 
            this.riSPBBatchId.AutoHeight = false;
            this.riSPBBatchId.DisplayFormat.FormatString = "n0";
            this.riSPBBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riSPBBatchId.Name = "riSPBBatchId";
            this.riSPBBatchId.SingleClick = true;
            this.riSPBBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riSPBBatchId_OpenLink);
            // 
            // gcSPBStartDate
            // 
            this.gcSPBStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcSPBStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBStartDate.Caption = "Start Date";
            this.gcSPBStartDate.ColumnEdit = this.riSPBDateEdit;
            this.gcSPBStartDate.FieldName = "StartDate";
            this.gcSPBStartDate.Name = "gcSPBStartDate";
            this.gcSPBStartDate.OptionsColumn.AllowEdit = false;
            this.gcSPBStartDate.Visible = true;
            this.gcSPBStartDate.VisibleIndex = 2;
            this.gcSPBStartDate.Width = 82;
            // 
            // riSPBDateEdit
            // 
            this.riSPBDateEdit.AutoHeight = false;
            this.riSPBDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riSPBDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riSPBDateEdit.Name = "riSPBDateEdit";
            // 
            // gcSPBEndDate
            // 
            this.gcSPBEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBEndDate.AppearanceHeader.Options.UseFont = true;
            this.gcSPBEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBEndDate.Caption = "End Date";
            this.gcSPBEndDate.ColumnEdit = this.riSPBDateEdit;
            this.gcSPBEndDate.FieldName = "EndDate";
            this.gcSPBEndDate.Name = "gcSPBEndDate";
            this.gcSPBEndDate.OptionsColumn.AllowEdit = false;
            this.gcSPBEndDate.Visible = true;
            this.gcSPBEndDate.VisibleIndex = 3;
            this.gcSPBEndDate.Width = 76;
            // 
            // gcSPBBatchDescription
            // 
            this.gcSPBBatchDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBBatchDescription.AppearanceHeader.Options.UseFont = true;
            this.gcSPBBatchDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBBatchDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBBatchDescription.Caption = "Batch Descr.";
            this.gcSPBBatchDescription.FieldName = "BatchDescr";
            this.gcSPBBatchDescription.Name = "gcSPBBatchDescription";
            this.gcSPBBatchDescription.OptionsColumn.AllowEdit = false;
            this.gcSPBBatchDescription.Visible = true;
            this.gcSPBBatchDescription.VisibleIndex = 4;
            this.gcSPBBatchDescription.Width = 215;
            // 
            // gcSPBBatchPrice
            // 
            this.gcSPBBatchPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBBatchPrice.AppearanceHeader.Options.UseFont = true;
            this.gcSPBBatchPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBBatchPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBBatchPrice.Caption = "Batch Price";
            this.gcSPBBatchPrice.DisplayFormat.FormatString = "n2";
            this.gcSPBBatchPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSPBBatchPrice.FieldName = "BatchPrice";
            this.gcSPBBatchPrice.Name = "gcSPBBatchPrice";
            this.gcSPBBatchPrice.OptionsColumn.AllowEdit = false;
            this.gcSPBBatchPrice.Visible = true;
            this.gcSPBBatchPrice.VisibleIndex = 5;
            this.gcSPBBatchPrice.Width = 74;
            // 
            // gcSPBBatchDealQty
            // 
            this.gcSPBBatchDealQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBBatchDealQty.AppearanceHeader.Options.UseFont = true;
            this.gcSPBBatchDealQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBBatchDealQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBBatchDealQty.Caption = "Batch Dq";
            this.gcSPBBatchDealQty.DisplayFormat.FormatString = "n0";
            this.gcSPBBatchDealQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSPBBatchDealQty.FieldName = "BatchDq";
            this.gcSPBBatchDealQty.Name = "gcSPBBatchDealQty";
            this.gcSPBBatchDealQty.OptionsColumn.AllowEdit = false;
            this.gcSPBBatchDealQty.Visible = true;
            this.gcSPBBatchDealQty.VisibleIndex = 6;
            this.gcSPBBatchDealQty.Width = 61;
            // 
            // gcSPBCoupon
            // 
            this.gcSPBCoupon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBCoupon.AppearanceHeader.Options.UseFont = true;
            this.gcSPBCoupon.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBCoupon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBCoupon.Caption = "Coup";
            this.gcSPBCoupon.FieldName = "Coup";
            this.gcSPBCoupon.Name = "gcSPBCoupon";
            this.gcSPBCoupon.OptionsColumn.AllowEdit = false;
            this.gcSPBCoupon.Width = 74;
            // 
            // gcSPBCouponPrice
            // 
            this.gcSPBCouponPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBCouponPrice.AppearanceHeader.Options.UseFont = true;
            this.gcSPBCouponPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBCouponPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBCouponPrice.Caption = "Coup Price";
            this.gcSPBCouponPrice.DisplayFormat.FormatString = "n2";
            this.gcSPBCouponPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSPBCouponPrice.FieldName = "CoupPrice";
            this.gcSPBCouponPrice.Name = "gcSPBCouponPrice";
            this.gcSPBCouponPrice.OptionsColumn.AllowEdit = false;
            this.gcSPBCouponPrice.Width = 68;
            // 
            // gcSPBCouponDealQty
            // 
            this.gcSPBCouponDealQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBCouponDealQty.AppearanceHeader.Options.UseFont = true;
            this.gcSPBCouponDealQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBCouponDealQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBCouponDealQty.Caption = "Coup Dq";
            this.gcSPBCouponDealQty.DisplayFormat.FormatString = "n0";
            this.gcSPBCouponDealQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSPBCouponDealQty.FieldName = "CoupDq";
            this.gcSPBCouponDealQty.Name = "gcSPBCouponDealQty";
            this.gcSPBCouponDealQty.OptionsColumn.AllowEdit = false;
            this.gcSPBCouponDealQty.Width = 58;
            // 
            // gcSPBAdvertised
            // 
            this.gcSPBAdvertised.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcSPBAdvertised.AppearanceHeader.Options.UseFont = true;
            this.gcSPBAdvertised.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSPBAdvertised.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSPBAdvertised.Caption = "Advertised";
            this.gcSPBAdvertised.FieldName = "Advertised";
            this.gcSPBAdvertised.Name = "gcSPBAdvertised";
            this.gcSPBAdvertised.OptionsColumn.AllowEdit = false;
            // 
            // storeLayoutControlGroup
            // 
            this.storeLayoutControlGroup.CustomizationFormText = "layoutControlGroup1";
            this.storeLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.storeLayoutControlGroup.GroupBordersVisible = false;
            this.storeLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.storeLayoutItems,
            this.storeLayoutCostChanges,
            this.splitterItem1,
            this.storeLayoutPriceBatches,
            this.storeLayoutsMsrpBatches,
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.splitterItem2});
            this.storeLayoutControlGroup.Name = "Root";
            this.storeLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.storeLayoutControlGroup.Size = new System.Drawing.Size(1515, 1047);
            this.storeLayoutControlGroup.TextVisible = false;
            // 
            // storeLayoutItems
            // 
            this.storeLayoutItems.Control = this.storePricingGrid;
            this.storeLayoutItems.CustomizationFormText = "Items";
            this.storeLayoutItems.Location = new System.Drawing.Point(0, 0);
            this.storeLayoutItems.Name = "storeLayoutItems";
            this.storeLayoutItems.Size = new System.Drawing.Size(1507, 527);
            this.storeLayoutItems.Text = "Items";
            this.storeLayoutItems.TextLocation = DevExpress.Utils.Locations.Top;
            this.storeLayoutItems.TextSize = new System.Drawing.Size(68, 13);
            // 
            // storeLayoutCostChanges
            // 
            this.storeLayoutCostChanges.Control = this.scCostChangesGrid;
            this.storeLayoutCostChanges.CustomizationFormText = "Cost Changes";
            this.storeLayoutCostChanges.Location = new System.Drawing.Point(0, 537);
            this.storeLayoutCostChanges.Name = "storeLayoutCostChanges";
            this.storeLayoutCostChanges.Size = new System.Drawing.Size(763, 227);
            this.storeLayoutCostChanges.Text = "Cost Changes";
            this.storeLayoutCostChanges.TextLocation = DevExpress.Utils.Locations.Top;
            this.storeLayoutCostChanges.TextSize = new System.Drawing.Size(68, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 527);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1507, 10);
            // 
            // storeLayoutPriceBatches
            // 
            this.storeLayoutPriceBatches.Control = this.scPriceBatchesGrid;
            this.storeLayoutPriceBatches.CustomizationFormText = "Price Batches";
            this.storeLayoutPriceBatches.Location = new System.Drawing.Point(763, 537);
            this.storeLayoutPriceBatches.Name = "storeLayoutPriceBatches";
            this.storeLayoutPriceBatches.Size = new System.Drawing.Size(744, 228);
            this.storeLayoutPriceBatches.Text = "Price Batches";
            this.storeLayoutPriceBatches.TextLocation = DevExpress.Utils.Locations.Top;
            this.storeLayoutPriceBatches.TextSize = new System.Drawing.Size(68, 13);
            // 
            // storeLayoutsMsrpBatches
            // 
            this.storeLayoutsMsrpBatches.Control = this.scMsrpBatchesGrid;
            this.storeLayoutsMsrpBatches.CustomizationFormText = "MSRP Batches";
            this.storeLayoutsMsrpBatches.Location = new System.Drawing.Point(0, 765);
            this.storeLayoutsMsrpBatches.Name = "storeLayoutsMsrpBatches";
            this.storeLayoutsMsrpBatches.Size = new System.Drawing.Size(763, 274);
            this.storeLayoutsMsrpBatches.Text = "MSRP Batches";
            this.storeLayoutsMsrpBatches.TextLocation = DevExpress.Utils.Locations.Top;
            this.storeLayoutsMsrpBatches.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.itemWeeklySalesGrid1;
            this.layoutControlItem1.Location = new System.Drawing.Point(763, 775);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(744, 264);
            this.layoutControlItem1.Text = "Movement";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(68, 13);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 764);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(763, 1);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(763, 765);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(744, 10);
            // 
            // hqTabPage
            // 
            this.hqTabPage.Controls.Add(this.hqLayoutControl);
            this.hqTabPage.Name = "hqTabPage";
            this.hqTabPage.Size = new System.Drawing.Size(1515, 1047);
            this.hqTabPage.Text = "HQ";
            // 
            // hqLayoutControl
            // 
            this.hqLayoutControl.AllowCustomization = false;
            this.hqLayoutControl.Controls.Add(this.hqMsrpBatchesGrid);
            this.hqLayoutControl.Controls.Add(this.hqCostChangesGrid);
            this.hqLayoutControl.Controls.Add(this.hqPBatchesGrid);
            this.hqLayoutControl.Controls.Add(this.hqPricingVertGrid);
            this.hqLayoutControl.Controls.Add(this.hqPricingGrid);
            this.hqLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hqLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.hqLayoutControl.Name = "hqLayoutControl";
            this.hqLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2832, 501, 250, 350);
            this.hqLayoutControl.Root = this.hqLayoutControlGroup;
            this.hqLayoutControl.Size = new System.Drawing.Size(1515, 1047);
            this.hqLayoutControl.TabIndex = 11;
            this.hqLayoutControl.Text = "layoutControl1";
            // 
            // hqMsrpBatchesGrid
            // 
            this.hqMsrpBatchesGrid.Location = new System.Drawing.Point(1048, 380);
            this.hqMsrpBatchesGrid.MainView = this.hqMsrpBatchesGridView;
            this.hqMsrpBatchesGrid.MenuManager = this.barManager1;
            this.hqMsrpBatchesGrid.Name = "hqMsrpBatchesGrid";
            this.hqMsrpBatchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemHyperLinkEdit1});
            this.hqMsrpBatchesGrid.Size = new System.Drawing.Size(461, 225);
            this.hqMsrpBatchesGrid.TabIndex = 2;
            this.hqMsrpBatchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hqMsrpBatchesGridView});
            // 
            // hqMsrpBatchesGridView
            // 
            this.hqMsrpBatchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHQMBatchId,
            this.gcHQMStoreId,
            this.gcHQMSupplierId,
            this.gcHQMSupplierName,
            this.gcHQMStartDate,
            this.gcHQMApplyDate,
            this.gcHQMSRP,
            this.gcHQMPackQty});
            this.hqMsrpBatchesGridView.GridControl = this.hqMsrpBatchesGrid;
            this.hqMsrpBatchesGridView.Name = "hqMsrpBatchesGridView";
            this.hqMsrpBatchesGridView.OptionsBehavior.Editable = false;
            this.hqMsrpBatchesGridView.OptionsView.ColumnAutoWidth = false;
            this.hqMsrpBatchesGridView.OptionsView.ShowGroupPanel = false;
            this.hqMsrpBatchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcHQMStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcHQMBatchId
            // 
            this.gcHQMBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcHQMBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMBatchId.Caption = "BatchId";
            this.gcHQMBatchId.FieldName = "BatchId";
            this.gcHQMBatchId.Name = "gcHQMBatchId";
            this.gcHQMBatchId.OptionsColumn.AllowEdit = false;
            this.gcHQMBatchId.Visible = true;
            this.gcHQMBatchId.VisibleIndex = 2;
            this.gcHQMBatchId.Width = 60;
            // 
            // gcHQMStoreId
            // 
            this.gcHQMStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMStoreId.AppearanceHeader.Options.UseFont = true;
            this.gcHQMStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMStoreId.Caption = "StoreId";
            this.gcHQMStoreId.FieldName = "StoreId";
            this.gcHQMStoreId.Name = "gcHQMStoreId";
            this.gcHQMStoreId.OptionsColumn.AllowEdit = false;
            this.gcHQMStoreId.Width = 60;
            // 
            // gcHQMSupplierId
            // 
            this.gcHQMSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMSupplierId.AppearanceHeader.Options.UseFont = true;
            this.gcHQMSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMSupplierId.Caption = "Supplier Id";
            this.gcHQMSupplierId.FieldName = "SupplierId";
            this.gcHQMSupplierId.Name = "gcHQMSupplierId";
            this.gcHQMSupplierId.OptionsColumn.AllowEdit = false;
            this.gcHQMSupplierId.Visible = true;
            this.gcHQMSupplierId.VisibleIndex = 3;
            this.gcHQMSupplierId.Width = 60;
            // 
            // gcHQMSupplierName
            // 
            this.gcHQMSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMSupplierName.AppearanceHeader.Options.UseFont = true;
            this.gcHQMSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMSupplierName.Caption = "Supplier Name";
            this.gcHQMSupplierName.FieldName = "SupplierName";
            this.gcHQMSupplierName.Name = "gcHQMSupplierName";
            this.gcHQMSupplierName.OptionsColumn.AllowEdit = false;
            this.gcHQMSupplierName.Visible = true;
            this.gcHQMSupplierName.VisibleIndex = 4;
            // 
            // gcHQMStartDate
            // 
            this.gcHQMStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcHQMStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMStartDate.Caption = "Start Date";
            this.gcHQMStartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.gcHQMStartDate.FieldName = "MsrpStartDate";
            this.gcHQMStartDate.Name = "gcHQMStartDate";
            this.gcHQMStartDate.OptionsColumn.AllowEdit = false;
            this.gcHQMStartDate.Visible = true;
            this.gcHQMStartDate.VisibleIndex = 1;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // gcHQMApplyDate
            // 
            this.gcHQMApplyDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMApplyDate.AppearanceHeader.Options.UseFont = true;
            this.gcHQMApplyDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMApplyDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMApplyDate.Caption = "Apply Date";
            this.gcHQMApplyDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.gcHQMApplyDate.FieldName = "ApplyDate";
            this.gcHQMApplyDate.Name = "gcHQMApplyDate";
            this.gcHQMApplyDate.OptionsColumn.AllowEdit = false;
            this.gcHQMApplyDate.Visible = true;
            this.gcHQMApplyDate.VisibleIndex = 6;
            // 
            // gcHQMSRP
            // 
            this.gcHQMSRP.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMSRP.AppearanceHeader.Options.UseFont = true;
            this.gcHQMSRP.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMSRP.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMSRP.Caption = "MSRP";
            this.gcHQMSRP.DisplayFormat.FormatString = "n2";
            this.gcHQMSRP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHQMSRP.FieldName = "Msrp";
            this.gcHQMSRP.Name = "gcHQMSRP";
            this.gcHQMSRP.OptionsColumn.AllowEdit = false;
            this.gcHQMSRP.Visible = true;
            this.gcHQMSRP.VisibleIndex = 0;
            this.gcHQMSRP.Width = 60;
            // 
            // gcHQMPackQty
            // 
            this.gcHQMPackQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQMPackQty.AppearanceHeader.Options.UseFont = true;
            this.gcHQMPackQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQMPackQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQMPackQty.Caption = "Pack";
            this.gcHQMPackQty.DisplayFormat.FormatString = "n0";
            this.gcHQMPackQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHQMPackQty.FieldName = "PackMsrpQty";
            this.gcHQMPackQty.Name = "gcHQMPackQty";
            this.gcHQMPackQty.OptionsColumn.AllowEdit = false;
            this.gcHQMPackQty.Visible = true;
            this.gcHQMPackQty.VisibleIndex = 5;
            this.gcHQMPackQty.Width = 60;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // hqCostChangesGrid
            // 
            this.hqCostChangesGrid.Location = new System.Drawing.Point(1048, 22);
            this.hqCostChangesGrid.MainView = this.hqCostChangesGridView;
            this.hqCostChangesGrid.MenuManager = this.barManager1;
            this.hqCostChangesGrid.Name = "hqCostChangesGrid";
            this.hqCostChangesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riHQCDateEdit,
            this.riHQCCBatchId});
            this.hqCostChangesGrid.Size = new System.Drawing.Size(461, 328);
            this.hqCostChangesGrid.TabIndex = 1;
            this.hqCostChangesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hqCostChangesGridView});
            // 
            // hqCostChangesGridView
            // 
            this.hqCostChangesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHQCBatchId,
            this.gcHQCStoreId,
            this.gcHQCSupplierId,
            this.gcHQCDescription,
            this.gcHQCSupplierName,
            this.gcHQCStartDate,
            this.gcHQCCost,
            this.gcHQCPack});
            this.hqCostChangesGridView.GridControl = this.hqCostChangesGrid;
            this.hqCostChangesGridView.Name = "hqCostChangesGridView";
            this.hqCostChangesGridView.OptionsView.ColumnAutoWidth = false;
            this.hqCostChangesGridView.OptionsView.ShowGroupPanel = false;
            this.hqCostChangesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcHQCStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcHQCBatchId
            // 
            this.gcHQCBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcHQCBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCBatchId.Caption = "BatchId";
            this.gcHQCBatchId.ColumnEdit = this.riHQCCBatchId;
            this.gcHQCBatchId.FieldName = "BatchId";
            this.gcHQCBatchId.Name = "gcHQCBatchId";
            this.gcHQCBatchId.Visible = true;
            this.gcHQCBatchId.VisibleIndex = 2;
            this.gcHQCBatchId.Width = 60;
            // 
            // riHQCCBatchId
            // 
            this.riHQCCBatchId.AutoHeight = false;
            this.riHQCCBatchId.Name = "riHQCCBatchId";
            this.riHQCCBatchId.SingleClick = true;
            this.riHQCCBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riHQCCBatchId_OpenLink);
            // 
            // gcHQCStoreId
            // 
            this.gcHQCStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCStoreId.AppearanceHeader.Options.UseFont = true;
            this.gcHQCStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCStoreId.Caption = "StoreId";
            this.gcHQCStoreId.FieldName = "StoreId";
            this.gcHQCStoreId.Name = "gcHQCStoreId";
            this.gcHQCStoreId.OptionsColumn.AllowEdit = false;
            this.gcHQCStoreId.Width = 60;
            // 
            // gcHQCSupplierId
            // 
            this.gcHQCSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCSupplierId.AppearanceHeader.Options.UseFont = true;
            this.gcHQCSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCSupplierId.Caption = "Supplier Id";
            this.gcHQCSupplierId.FieldName = "SupplierId";
            this.gcHQCSupplierId.Name = "gcHQCSupplierId";
            this.gcHQCSupplierId.OptionsColumn.AllowEdit = false;
            this.gcHQCSupplierId.Visible = true;
            this.gcHQCSupplierId.VisibleIndex = 3;
            this.gcHQCSupplierId.Width = 60;
            // 
            // gcHQCDescription
            // 
            this.gcHQCDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCDescription.AppearanceHeader.Options.UseFont = true;
            this.gcHQCDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCDescription.Caption = "Description";
            this.gcHQCDescription.FieldName = "Description";
            this.gcHQCDescription.Name = "gcHQCDescription";
            this.gcHQCDescription.OptionsColumn.AllowEdit = false;
            this.gcHQCDescription.Visible = true;
            this.gcHQCDescription.VisibleIndex = 5;
            this.gcHQCDescription.Width = 80;
            // 
            // gcHQCSupplierName
            // 
            this.gcHQCSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCSupplierName.AppearanceHeader.Options.UseFont = true;
            this.gcHQCSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCSupplierName.Caption = "Supplier Name";
            this.gcHQCSupplierName.FieldName = "SupplierName";
            this.gcHQCSupplierName.Name = "gcHQCSupplierName";
            this.gcHQCSupplierName.OptionsColumn.AllowEdit = false;
            this.gcHQCSupplierName.Visible = true;
            this.gcHQCSupplierName.VisibleIndex = 4;
            // 
            // gcHQCStartDate
            // 
            this.gcHQCStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcHQCStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCStartDate.Caption = "Start Date";
            this.gcHQCStartDate.ColumnEdit = this.riHQCDateEdit;
            this.gcHQCStartDate.FieldName = "StartDate";
            this.gcHQCStartDate.Name = "gcHQCStartDate";
            this.gcHQCStartDate.OptionsColumn.AllowEdit = false;
            this.gcHQCStartDate.Visible = true;
            this.gcHQCStartDate.VisibleIndex = 1;
            // 
            // riHQCDateEdit
            // 
            this.riHQCDateEdit.AutoHeight = false;
            this.riHQCDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riHQCDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riHQCDateEdit.Name = "riHQCDateEdit";
            // 
            // gcHQCCost
            // 
            this.gcHQCCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCCost.AppearanceHeader.Options.UseFont = true;
            this.gcHQCCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCCost.Caption = "Cost";
            this.gcHQCCost.DisplayFormat.FormatString = "n2";
            this.gcHQCCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHQCCost.FieldName = "Cost";
            this.gcHQCCost.Name = "gcHQCCost";
            this.gcHQCCost.OptionsColumn.AllowEdit = false;
            this.gcHQCCost.Visible = true;
            this.gcHQCCost.VisibleIndex = 0;
            this.gcHQCCost.Width = 60;
            // 
            // gcHQCPack
            // 
            this.gcHQCPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcHQCPack.AppearanceHeader.Options.UseFont = true;
            this.gcHQCPack.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHQCPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHQCPack.Caption = "Pack";
            this.gcHQCPack.DisplayFormat.FormatString = "n0";
            this.gcHQCPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHQCPack.FieldName = "PackSize";
            this.gcHQCPack.Name = "gcHQCPack";
            this.gcHQCPack.OptionsColumn.AllowEdit = false;
            this.gcHQCPack.Visible = true;
            this.gcHQCPack.VisibleIndex = 6;
            this.gcHQCPack.Width = 60;
            // 
            // hqPBatchesGrid
            // 
            this.hqPBatchesGrid.Location = new System.Drawing.Point(1048, 635);
            this.hqPBatchesGrid.MainView = this.hqPBatchesGridView;
            this.hqPBatchesGrid.Name = "hqPBatchesGrid";
            this.hqPBatchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colBatchIdRepositoryItemHyperLinkEdit});
            this.hqPBatchesGrid.Size = new System.Drawing.Size(461, 406);
            this.hqPBatchesGrid.TabIndex = 4;
            this.hqPBatchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hqPBatchesGridView});
            // 
            // hqPBatchesGridView
            // 
            this.hqPBatchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hqPBatchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActive,
            this.colBatchId,
            this.colStartDate,
            this.colEndDate,
            this.colBatchDescr,
            this.colBatchPrice,
            this.colBatchDq,
            this.colCoup,
            this.colCoupPrice,
            this.colCoupDq,
            this.colAdvertised});
            this.hqPBatchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.hqPBatchesGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.hqPBatchesGridView.GridControl = this.hqPBatchesGrid;
            this.hqPBatchesGridView.Name = "hqPBatchesGridView";
            this.hqPBatchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.hqPBatchesGridView.OptionsView.ColumnAutoWidth = false;
            this.hqPBatchesGridView.OptionsView.ShowGroupPanel = false;
            this.hqPBatchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEndDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colActive
            // 
            this.colActive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colActive.AppearanceHeader.Options.UseFont = true;
            this.colActive.AppearanceHeader.Options.UseTextOptions = true;
            this.colActive.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colActive.Caption = "Active";
            this.colActive.FieldName = "Active";
            this.colActive.Name = "colActive";
            this.colActive.OptionsColumn.AllowEdit = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 0;
            this.colActive.Width = 55;
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceCell.Options.UseTextOptions = true;
            this.colBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchId.Caption = "BatchId";
            this.colBatchId.ColumnEdit = this.colBatchIdRepositoryItemHyperLinkEdit;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 1;
            this.colBatchId.Width = 60;
            // 
            // colBatchIdRepositoryItemHyperLinkEdit
            // 
            this.colBatchIdRepositoryItemHyperLinkEdit.AutoHeight = false;
            this.colBatchIdRepositoryItemHyperLinkEdit.DisplayFormat.FormatString = "n0";
            this.colBatchIdRepositoryItemHyperLinkEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchIdRepositoryItemHyperLinkEdit.Name = "colBatchIdRepositoryItemHyperLinkEdit";
            this.colBatchIdRepositoryItemHyperLinkEdit.SingleClick = true;
            this.colBatchIdRepositoryItemHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.colBatchIdRepositoryItemHyperLinkEdit_OpenLink);
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            // 
            // colEndDate
            // 
            this.colEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colEndDate.AppearanceHeader.Options.UseFont = true;
            this.colEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEndDate.Caption = "End Date";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            // 
            // colBatchDescr
            // 
            this.colBatchDescr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchDescr.AppearanceHeader.Options.UseFont = true;
            this.colBatchDescr.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchDescr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchDescr.Caption = "Batch Descr";
            this.colBatchDescr.FieldName = "BatchDescr";
            this.colBatchDescr.Name = "colBatchDescr";
            this.colBatchDescr.OptionsColumn.AllowEdit = false;
            this.colBatchDescr.Visible = true;
            this.colBatchDescr.VisibleIndex = 4;
            this.colBatchDescr.Width = 215;
            // 
            // colBatchPrice
            // 
            this.colBatchPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchPrice.AppearanceHeader.Options.UseFont = true;
            this.colBatchPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchPrice.Caption = "Batch Price";
            this.colBatchPrice.DisplayFormat.FormatString = "n2";
            this.colBatchPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchPrice.FieldName = "BatchPrice";
            this.colBatchPrice.Name = "colBatchPrice";
            this.colBatchPrice.OptionsColumn.AllowEdit = false;
            this.colBatchPrice.Visible = true;
            this.colBatchPrice.VisibleIndex = 5;
            this.colBatchPrice.Width = 70;
            // 
            // colBatchDq
            // 
            this.colBatchDq.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchDq.AppearanceHeader.Options.UseFont = true;
            this.colBatchDq.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchDq.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchDq.Caption = "Batch Dq";
            this.colBatchDq.DisplayFormat.FormatString = "n0";
            this.colBatchDq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchDq.FieldName = "BatchDq";
            this.colBatchDq.Name = "colBatchDq";
            this.colBatchDq.OptionsColumn.AllowEdit = false;
            this.colBatchDq.Visible = true;
            this.colBatchDq.VisibleIndex = 6;
            this.colBatchDq.Width = 60;
            // 
            // colCoup
            // 
            this.colCoup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoup.AppearanceHeader.Options.UseFont = true;
            this.colCoup.AppearanceHeader.Options.UseTextOptions = true;
            this.colCoup.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCoup.Caption = "Coup";
            this.colCoup.FieldName = "Coup";
            this.colCoup.Name = "colCoup";
            this.colCoup.OptionsColumn.AllowEdit = false;
            // 
            // colCoupPrice
            // 
            this.colCoupPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoupPrice.AppearanceHeader.Options.UseFont = true;
            this.colCoupPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCoupPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCoupPrice.Caption = "Coup Price";
            this.colCoupPrice.DisplayFormat.FormatString = "n2";
            this.colCoupPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCoupPrice.FieldName = "CoupPrice";
            this.colCoupPrice.Name = "colCoupPrice";
            this.colCoupPrice.OptionsColumn.AllowEdit = false;
            this.colCoupPrice.Width = 70;
            // 
            // colCoupDq
            // 
            this.colCoupDq.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCoupDq.AppearanceHeader.Options.UseFont = true;
            this.colCoupDq.AppearanceHeader.Options.UseTextOptions = true;
            this.colCoupDq.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCoupDq.Caption = "Coup Dq";
            this.colCoupDq.DisplayFormat.FormatString = "n0";
            this.colCoupDq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCoupDq.FieldName = "CoupDq";
            this.colCoupDq.Name = "colCoupDq";
            this.colCoupDq.OptionsColumn.AllowEdit = false;
            this.colCoupDq.Width = 60;
            // 
            // colAdvertised
            // 
            this.colAdvertised.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdvertised.AppearanceHeader.Options.UseFont = true;
            this.colAdvertised.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdvertised.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdvertised.Caption = "Advertised";
            this.colAdvertised.FieldName = "Advertised";
            this.colAdvertised.Name = "colAdvertised";
            this.colAdvertised.OptionsColumn.AllowEdit = false;
            this.colAdvertised.Width = 60;
            // 
            // hqPricingVertGrid
            // 
            this.hqPricingVertGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.Gainsboro;
            this.hqPricingVertGrid.Appearance.ReadOnlyRecordValue.BackColor2 = System.Drawing.Color.Gainsboro;
            this.hqPricingVertGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.hqPricingVertGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.hqPricingVertGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.hqPricingVertGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.hqPricingVertGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.hqPricingVertGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hqPricingVertGrid.CustomizationFormBounds = new System.Drawing.Rectangle(1464, 387, 216, 260);
            this.hqPricingVertGrid.Location = new System.Drawing.Point(6, 461);
            this.hqPricingVertGrid.Margin = new System.Windows.Forms.Padding(0);
            this.hqPricingVertGrid.Name = "hqPricingVertGrid";
            this.hqPricingVertGrid.OptionsBehavior.UseEnterAsTab = true;
            this.hqPricingVertGrid.OptionsView.FixRowHeaderPanelWidth = true;
            this.hqPricingVertGrid.OptionsView.ShowCollapseButtons = false;
            this.hqPricingVertGrid.RecordWidth = 60;
            this.hqPricingVertGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riPrNewRetail,
            this.riPrStoreId,
            this.riPrNewMultiple,
            this.riPriceMethodLookupEdit});
            this.hqPricingVertGrid.RowHeaderWidth = 105;
            this.hqPricingVertGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrStoreId,
            this.erPrOldUnitCost,
            this.erPrNewUnitCost,
            this.erPrRegMargin,
            this.erPrNewGross,
            this.erPrMsrp,
            this.erPrCustomPriced,
            this.erPrComp1,
            this.erPrComp2});
            this.hqPricingVertGrid.Size = new System.Drawing.Size(1028, 580);
            this.hqPricingVertGrid.TabIndex = 9;
            this.hqPricingVertGrid.ToolTipController = this.vGridToolTipController;
            this.hqPricingVertGrid.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.ExplorerBar;
            this.hqPricingVertGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.hqPricingVertGrid_RecordCellStyle);
            this.hqPricingVertGrid.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.hqPricingVertGrid_ShowingEditor);
            this.hqPricingVertGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.hqPricingVertGrid_CellValueChanged);
            this.hqPricingVertGrid.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.hqPricingVertGrid_ValidatingEditor);
            this.hqPricingVertGrid.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.hqPricingVertGrid_InvalidValueException);
            this.hqPricingVertGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.hqPricingVertGrid_EditorKeyDown);
            this.hqPricingVertGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hqPricingVertGrid_KeyDown);
            // 
            // riPrNewRetail
            // 
            this.riPrNewRetail.AutoHeight = false;
            this.riPrNewRetail.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})?";
            this.riPrNewRetail.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riPrNewRetail.Mask.ShowPlaceHolders = false;
            this.riPrNewRetail.Name = "riPrNewRetail";
            // 
            // riPrStoreId
            // 
            this.riPrStoreId.AutoHeight = false;
            this.riPrStoreId.Name = "riPrStoreId";
            this.riPrStoreId.NullText = "(ALL)";
            // 
            // riPrNewMultiple
            // 
            this.riPrNewMultiple.AutoHeight = false;
            this.riPrNewMultiple.Mask.EditMask = "[1-9][0-9]?";
            this.riPrNewMultiple.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riPrNewMultiple.Mask.ShowPlaceHolders = false;
            this.riPrNewMultiple.Name = "riPrNewMultiple";
            // 
            // riPriceMethodLookupEdit
            // 
            this.riPriceMethodLookupEdit.AutoHeight = false;
            this.riPriceMethodLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riPriceMethodLookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "PM", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemPriceMethodDescription", "Description", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.riPriceMethodLookupEdit.DisplayMember = "PriceMethod";
            this.riPriceMethodLookupEdit.ImmediatePopup = true;
            this.riPriceMethodLookupEdit.Name = "riPriceMethodLookupEdit";
            this.riPriceMethodLookupEdit.NullText = "n/a";
            this.riPriceMethodLookupEdit.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.riPriceMethodLookupEdit.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.riPriceMethodLookupEdit.ValueMember = "PriceMethod";
            // 
            // erPrStoreId
            // 
            this.erPrStoreId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.erPrStoreId.AppearanceCell.Options.UseFont = true;
            this.erPrStoreId.AppearanceCell.Options.UseTextOptions = true;
            this.erPrStoreId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrStoreId.Fixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.erPrStoreId.Height = 16;
            this.erPrStoreId.InternalFixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
            this.erPrStoreId.Name = "erPrStoreId";
            this.erPrStoreId.OptionsRow.AllowFocus = false;
            this.erPrStoreId.Properties.Caption = "Store";
            this.erPrStoreId.Properties.FieldName = "StoreId";
            this.erPrStoreId.Properties.ReadOnly = true;
            this.erPrStoreId.Properties.RowEdit = this.riPrStoreId;
            // 
            // erPrOldUnitCost
            // 
            this.erPrOldUnitCost.AppearanceCell.Options.UseTextOptions = true;
            this.erPrOldUnitCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrOldUnitCost.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrOldCaseCost,
            this.erPrOldPackSize});
            this.erPrOldUnitCost.Name = "erPrOldUnitCost";
            this.erPrOldUnitCost.OptionsRow.AllowFocus = false;
            this.erPrOldUnitCost.Properties.Caption = "Old Unit Cost";
            this.erPrOldUnitCost.Properties.DisplayFormat.FormatString = "n2";
            this.erPrOldUnitCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrOldUnitCost.Properties.FieldName = "CurrentProductUnitCost";
            this.erPrOldUnitCost.Properties.ReadOnly = true;
            // 
            // erPrOldCaseCost
            // 
            this.erPrOldCaseCost.AppearanceCell.Options.UseTextOptions = true;
            this.erPrOldCaseCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrOldCaseCost.Name = "erPrOldCaseCost";
            this.erPrOldCaseCost.OptionsRow.AllowFocus = false;
            this.erPrOldCaseCost.Properties.Caption = "Old Case Cost";
            this.erPrOldCaseCost.Properties.DisplayFormat.FormatString = "n2";
            this.erPrOldCaseCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrOldCaseCost.Properties.FieldName = "CurrentProductCaseCost";
            this.erPrOldCaseCost.Visible = false;
            // 
            // erPrOldPackSize
            // 
            this.erPrOldPackSize.AppearanceCell.Options.UseTextOptions = true;
            this.erPrOldPackSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrOldPackSize.Name = "erPrOldPackSize";
            this.erPrOldPackSize.OptionsRow.AllowFocus = false;
            this.erPrOldPackSize.Properties.Caption = "Old Pack";
            this.erPrOldPackSize.Properties.DisplayFormat.FormatString = "n0";
            this.erPrOldPackSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrOldPackSize.Properties.FieldName = "CurrentPackageSize";
            this.erPrOldPackSize.Properties.ReadOnly = true;
            this.erPrOldPackSize.Visible = false;
            // 
            // erPrNewUnitCost
            // 
            this.erPrNewUnitCost.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewUnitCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewUnitCost.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrNewCaseCost,
            this.erPrNewPackSize});
            this.erPrNewUnitCost.Name = "erPrNewUnitCost";
            this.erPrNewUnitCost.OptionsRow.AllowFocus = false;
            this.erPrNewUnitCost.Properties.Caption = "New Unit Cost";
            this.erPrNewUnitCost.Properties.DisplayFormat.FormatString = "n2";
            this.erPrNewUnitCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrNewUnitCost.Properties.FieldName = "NewProductUnitCost";
            this.erPrNewUnitCost.Properties.ReadOnly = true;
            // 
            // erPrNewCaseCost
            // 
            this.erPrNewCaseCost.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewCaseCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewCaseCost.Name = "erPrNewCaseCost";
            this.erPrNewCaseCost.OptionsRow.AllowFocus = false;
            this.erPrNewCaseCost.Properties.Caption = "New Case Cost";
            this.erPrNewCaseCost.Properties.DisplayFormat.FormatString = "n2";
            this.erPrNewCaseCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrNewCaseCost.Properties.FieldName = "NewProductCaseCost";
            this.erPrNewCaseCost.Visible = false;
            // 
            // erPrNewPackSize
            // 
            this.erPrNewPackSize.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewPackSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewPackSize.Name = "erPrNewPackSize";
            this.erPrNewPackSize.OptionsRow.AllowFocus = false;
            this.erPrNewPackSize.Properties.Caption = "New Pack";
            this.erPrNewPackSize.Properties.DisplayFormat.FormatString = "n0";
            this.erPrNewPackSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrNewPackSize.Properties.FieldName = "NewPackageSize";
            this.erPrNewPackSize.Properties.ReadOnly = true;
            this.erPrNewPackSize.Visible = false;
            // 
            // erPrRegMargin
            // 
            this.erPrRegMargin.AppearanceCell.Options.UseTextOptions = true;
            this.erPrRegMargin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrRegMargin.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrRegPrice,
            this.erPrRegMultiple,
            this.erPrRegPM,
            this.erPrRegPricing});
            this.erPrRegMargin.Name = "erPrRegMargin";
            this.erPrRegMargin.OptionsRow.AllowFocus = false;
            this.erPrRegMargin.Properties.Caption = "Reg. Margin";
            this.erPrRegMargin.Properties.DisplayFormat.FormatString = "n2";
            this.erPrRegMargin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrRegMargin.Properties.FieldName = "RegMargin";
            this.erPrRegMargin.Properties.ReadOnly = true;
            // 
            // erPrRegPrice
            // 
            this.erPrRegPrice.AppearanceCell.Options.UseTextOptions = true;
            this.erPrRegPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrRegPrice.Name = "erPrRegPrice";
            this.erPrRegPrice.OptionsRow.AllowFocus = false;
            this.erPrRegPrice.Properties.Caption = "Reg. Price";
            this.erPrRegPrice.Properties.DisplayFormat.FormatString = "n2";
            this.erPrRegPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrRegPrice.Properties.FieldName = "RegPrice";
            this.erPrRegPrice.Properties.ReadOnly = true;
            this.erPrRegPrice.Visible = false;
            // 
            // erPrRegMultiple
            // 
            this.erPrRegMultiple.AppearanceCell.Options.UseTextOptions = true;
            this.erPrRegMultiple.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrRegMultiple.Name = "erPrRegMultiple";
            this.erPrRegMultiple.OptionsRow.AllowFocus = false;
            this.erPrRegMultiple.Properties.Caption = "Reg. Mult.";
            this.erPrRegMultiple.Properties.DisplayFormat.FormatString = "n0";
            this.erPrRegMultiple.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrRegMultiple.Properties.FieldName = "RegMultiple";
            this.erPrRegMultiple.Properties.ReadOnly = true;
            this.erPrRegMultiple.Visible = false;
            // 
            // erPrRegPM
            // 
            this.erPrRegPM.AppearanceCell.Options.UseTextOptions = true;
            this.erPrRegPM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrRegPM.Name = "erPrRegPM";
            this.erPrRegPM.OptionsRow.AllowFocus = false;
            this.erPrRegPM.Properties.Caption = "Reg. PM";
            this.erPrRegPM.Properties.FieldName = "RegPM";
            this.erPrRegPM.Properties.ReadOnly = true;
            // 
            // erPrRegPricing
            // 
            this.erPrRegPricing.AppearanceCell.Options.UseTextOptions = true;
            this.erPrRegPricing.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrRegPricing.Name = "erPrRegPricing";
            this.erPrRegPricing.OptionsRow.AllowFocus = false;
            this.erPrRegPricing.Properties.Caption = "Reg. Price";
            this.erPrRegPricing.Properties.FieldName = "RegPricing";
            // 
            // erPrNewGross
            // 
            this.erPrNewGross.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewGross.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewGross.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrNewPM,
            this.erPrNewRetail,
            this.erPrNewMultiple});
            this.erPrNewGross.Name = "erPrNewGross";
            this.erPrNewGross.OptionsRow.AllowFocus = false;
            this.erPrNewGross.Properties.Caption = "New Margin";
            this.erPrNewGross.Properties.DisplayFormat.FormatString = "n2";
            this.erPrNewGross.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrNewGross.Properties.FieldName = "NewMargin";
            this.erPrNewGross.Properties.ReadOnly = true;
            // 
            // erPrNewPM
            // 
            this.erPrNewPM.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewPM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewPM.Name = "erPrNewPM";
            this.erPrNewPM.Properties.Caption = "New PM";
            this.erPrNewPM.Properties.FieldName = "NewPM";
            this.erPrNewPM.Properties.RowEdit = this.riPriceMethodLookupEdit;
            // 
            // erPrNewRetail
            // 
            this.erPrNewRetail.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewRetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewRetail.Name = "erPrNewRetail";
            this.erPrNewRetail.Properties.Caption = "New Price";
            this.erPrNewRetail.Properties.DisplayFormat.FormatString = "n2";
            this.erPrNewRetail.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrNewRetail.Properties.FieldName = "NewPrice";
            this.erPrNewRetail.Properties.RowEdit = this.riPrNewRetail;
            // 
            // erPrNewMultiple
            // 
            this.erPrNewMultiple.AppearanceCell.Options.UseTextOptions = true;
            this.erPrNewMultiple.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrNewMultiple.Name = "erPrNewMultiple";
            this.erPrNewMultiple.Properties.Caption = "New Mult.";
            this.erPrNewMultiple.Properties.DisplayFormat.FormatString = "n0";
            this.erPrNewMultiple.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrNewMultiple.Properties.FieldName = "NewMultiple";
            this.erPrNewMultiple.Properties.RowEdit = this.riPrNewMultiple;
            // 
            // erPrMsrp
            // 
            this.erPrMsrp.AppearanceCell.Options.UseTextOptions = true;
            this.erPrMsrp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrMsrp.Name = "erPrMsrp";
            this.erPrMsrp.OptionsRow.AllowFocus = false;
            this.erPrMsrp.Properties.Caption = "MSRP";
            this.erPrMsrp.Properties.DisplayFormat.FormatString = "n2";
            this.erPrMsrp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrMsrp.Properties.FieldName = "MSRP";
            this.erPrMsrp.Properties.ReadOnly = true;
            // 
            // erPrCustomPriced
            // 
            this.erPrCustomPriced.AppearanceCell.Options.UseTextOptions = true;
            this.erPrCustomPriced.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrCustomPriced.Name = "erPrCustomPriced";
            this.erPrCustomPriced.OptionsRow.AllowFocus = false;
            this.erPrCustomPriced.Properties.Caption = "CPI";
            this.erPrCustomPriced.Properties.FieldName = "CustomPriced";
            this.erPrCustomPriced.Properties.ReadOnly = true;
            // 
            // erPrComp1
            // 
            this.erPrComp1.AppearanceCell.Options.UseTextOptions = true;
            this.erPrComp1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrComp1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrComp1Price,
            this.erPrComp1Margin});
            this.erPrComp1.Name = "erPrComp1";
            this.erPrComp1.OptionsRow.AllowFocus = false;
            this.erPrComp1.Properties.Caption = "Comp 1";
            this.erPrComp1.Properties.DisplayFormat.FormatString = "g0";
            this.erPrComp1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrComp1.Properties.FieldName = "Comp1";
            this.erPrComp1.Properties.ReadOnly = true;
            // 
            // erPrComp1Price
            // 
            this.erPrComp1Price.AppearanceCell.Options.UseTextOptions = true;
            this.erPrComp1Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrComp1Price.Name = "erPrComp1Price";
            this.erPrComp1Price.OptionsRow.AllowFocus = false;
            this.erPrComp1Price.Properties.Caption = "Price";
            this.erPrComp1Price.Properties.DisplayFormat.FormatString = "n2";
            this.erPrComp1Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrComp1Price.Properties.FieldName = "CompPrice1";
            this.erPrComp1Price.Properties.ReadOnly = true;
            // 
            // erPrComp1Margin
            // 
            this.erPrComp1Margin.AppearanceCell.Options.UseTextOptions = true;
            this.erPrComp1Margin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrComp1Margin.Name = "erPrComp1Margin";
            this.erPrComp1Margin.OptionsRow.AllowFocus = false;
            this.erPrComp1Margin.Properties.Caption = "Margin";
            this.erPrComp1Margin.Properties.DisplayFormat.FormatString = "n2";
            this.erPrComp1Margin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrComp1Margin.Properties.FieldName = "GPCompPrice1";
            this.erPrComp1Margin.Properties.ReadOnly = true;
            // 
            // erPrComp2
            // 
            this.erPrComp2.AppearanceCell.Options.UseTextOptions = true;
            this.erPrComp2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrComp2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrComp2Price,
            this.erPrComp2Margin});
            this.erPrComp2.Name = "erPrComp2";
            this.erPrComp2.OptionsRow.AllowFocus = false;
            this.erPrComp2.Properties.Caption = "Comp 2";
            this.erPrComp2.Properties.DisplayFormat.FormatString = "g0";
            this.erPrComp2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrComp2.Properties.FieldName = "Comp2";
            this.erPrComp2.Properties.ReadOnly = true;
            // 
            // erPrComp2Price
            // 
            this.erPrComp2Price.AppearanceCell.Options.UseTextOptions = true;
            this.erPrComp2Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrComp2Price.Name = "erPrComp2Price";
            this.erPrComp2Price.OptionsRow.AllowFocus = false;
            this.erPrComp2Price.Properties.Caption = "Price";
            this.erPrComp2Price.Properties.DisplayFormat.FormatString = "n2";
            this.erPrComp2Price.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrComp2Price.Properties.FieldName = "CompPrice2";
            this.erPrComp2Price.Properties.ReadOnly = true;
            // 
            // erPrComp2Margin
            // 
            this.erPrComp2Margin.AppearanceCell.Options.UseTextOptions = true;
            this.erPrComp2Margin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.erPrComp2Margin.Name = "erPrComp2Margin";
            this.erPrComp2Margin.OptionsRow.AllowFocus = false;
            this.erPrComp2Margin.Properties.Caption = "Margin";
            this.erPrComp2Margin.Properties.DisplayFormat.FormatString = "n2";
            this.erPrComp2Margin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.erPrComp2Margin.Properties.FieldName = "GPCompPrice2";
            this.erPrComp2Margin.Properties.ReadOnly = true;
            // 
            // vGridToolTipController
            // 
            this.vGridToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.vGridToolTipController_GetActiveObjectInfo);
            // 
            // hqPricingGrid
            // 
            this.hqPricingGrid.Location = new System.Drawing.Point(6, 22);
            this.hqPricingGrid.MainView = this.hqPricingGridView;
            this.hqPricingGrid.MenuManager = this.barManager1;
            this.hqPricingGrid.Name = "hqPricingGrid";
            this.hqPricingGrid.Size = new System.Drawing.Size(1028, 425);
            this.hqPricingGrid.TabIndex = 0;
            this.hqPricingGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hqPricingGridView});
            // 
            // hqPricingGridView
            // 
            this.hqPricingGridView.ColumnPanelRowHeight = 30;
            this.hqPricingGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.hqGcUpc,
            this.hqGcBrandName,
            this.hqGcDescription,
            this.hqGcDepartment,
            this.hqGcDepartmentName,
            this.hqGcProductSize,
            this.hqGcProductUom,
            this.hqGcChangeCount});
            this.hqPricingGridView.CustomizationFormBounds = new System.Drawing.Rectangle(665, 701, 216, 178);
            this.hqPricingGridView.GridControl = this.hqPricingGrid;
            this.hqPricingGridView.Name = "hqPricingGridView";
            this.hqPricingGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.hqPricingGridView.OptionsSelection.MultiSelect = true;
            this.hqPricingGridView.OptionsView.ColumnAutoWidth = false;
            this.hqPricingGridView.OptionsView.ShowFooter = true;
            this.hqPricingGridView.OptionsView.ShowGroupPanel = false;
            this.hqPricingGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.hqPricingGridView_FocusedRowChanged);
            this.hqPricingGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.hqPricingGridView_CustomColumnDisplayText);
            // 
            // hqGcUpc
            // 
            this.hqGcUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcUpc.AppearanceHeader.Options.UseFont = true;
            this.hqGcUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcUpc.Caption = "Upc";
            this.hqGcUpc.FieldName = "Upc";
            this.hqGcUpc.Name = "hqGcUpc";
            this.hqGcUpc.OptionsColumn.AllowEdit = false;
            this.hqGcUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", "{0:n0} items")});
            this.hqGcUpc.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.hqGcUpc.Visible = true;
            this.hqGcUpc.VisibleIndex = 0;
            this.hqGcUpc.Width = 95;
            // 
            // hqGcBrandName
            // 
            this.hqGcBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcBrandName.AppearanceHeader.Options.UseFont = true;
            this.hqGcBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcBrandName.Caption = "Brand";
            this.hqGcBrandName.FieldName = "BrandName";
            this.hqGcBrandName.Name = "hqGcBrandName";
            this.hqGcBrandName.OptionsColumn.AllowEdit = false;
            this.hqGcBrandName.Visible = true;
            this.hqGcBrandName.VisibleIndex = 1;
            this.hqGcBrandName.Width = 118;
            // 
            // hqGcDescription
            // 
            this.hqGcDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcDescription.AppearanceHeader.Options.UseFont = true;
            this.hqGcDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcDescription.Caption = "Description";
            this.hqGcDescription.FieldName = "Description";
            this.hqGcDescription.Name = "hqGcDescription";
            this.hqGcDescription.OptionsColumn.AllowEdit = false;
            this.hqGcDescription.Visible = true;
            this.hqGcDescription.VisibleIndex = 2;
            this.hqGcDescription.Width = 198;
            // 
            // hqGcDepartment
            // 
            this.hqGcDepartment.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcDepartment.AppearanceHeader.Options.UseFont = true;
            this.hqGcDepartment.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcDepartment.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcDepartment.Caption = "Dept Id";
            this.hqGcDepartment.FieldName = "DepartmentId";
            this.hqGcDepartment.Name = "hqGcDepartment";
            this.hqGcDepartment.OptionsColumn.AllowEdit = false;
            this.hqGcDepartment.Visible = true;
            this.hqGcDepartment.VisibleIndex = 3;
            this.hqGcDepartment.Width = 36;
            // 
            // hqGcDepartmentName
            // 
            this.hqGcDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.hqGcDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcDepartmentName.Caption = "Dept Name";
            this.hqGcDepartmentName.FieldName = "DepartmentName";
            this.hqGcDepartmentName.Name = "hqGcDepartmentName";
            this.hqGcDepartmentName.OptionsColumn.AllowEdit = false;
            this.hqGcDepartmentName.Visible = true;
            this.hqGcDepartmentName.VisibleIndex = 4;
            this.hqGcDepartmentName.Width = 94;
            // 
            // hqGcProductSize
            // 
            this.hqGcProductSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcProductSize.AppearanceHeader.Options.UseFont = true;
            this.hqGcProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcProductSize.Caption = "Size";
            this.hqGcProductSize.DisplayFormat.FormatString = "#0.###";
            this.hqGcProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.hqGcProductSize.FieldName = "ProductSize";
            this.hqGcProductSize.Name = "hqGcProductSize";
            this.hqGcProductSize.OptionsColumn.AllowEdit = false;
            this.hqGcProductSize.Visible = true;
            this.hqGcProductSize.VisibleIndex = 5;
            this.hqGcProductSize.Width = 56;
            // 
            // hqGcProductUom
            // 
            this.hqGcProductUom.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcProductUom.AppearanceHeader.Options.UseFont = true;
            this.hqGcProductUom.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcProductUom.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcProductUom.Caption = "UOM";
            this.hqGcProductUom.FieldName = "ProductUOM";
            this.hqGcProductUom.Name = "hqGcProductUom";
            this.hqGcProductUom.OptionsColumn.AllowEdit = false;
            this.hqGcProductUom.Visible = true;
            this.hqGcProductUom.VisibleIndex = 6;
            this.hqGcProductUom.Width = 50;
            // 
            // hqGcChangeCount
            // 
            this.hqGcChangeCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.hqGcChangeCount.AppearanceHeader.Options.UseFont = true;
            this.hqGcChangeCount.AppearanceHeader.Options.UseTextOptions = true;
            this.hqGcChangeCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hqGcChangeCount.Caption = "Changes";
            this.hqGcChangeCount.FieldName = "ChangeCount";
            this.hqGcChangeCount.Name = "hqGcChangeCount";
            this.hqGcChangeCount.OptionsColumn.AllowEdit = false;
            this.hqGcChangeCount.Visible = true;
            this.hqGcChangeCount.VisibleIndex = 7;
            this.hqGcChangeCount.Width = 61;
            // 
            // hqLayoutControlGroup
            // 
            this.hqLayoutControlGroup.CustomizationFormText = "layoutControlGroup2";
            this.hqLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.hqLayoutControlGroup.GroupBordersVisible = false;
            this.hqLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.hqLayoutItems,
            this.hqLayoutStores,
            this.hqLayoutPriceBatches,
            this.hqLayoutCostChanges,
            this.hqLayoutMsrpBatches,
            this.splitterItem4,
            this.splitterItem5,
            this.splitterItem6,
            this.splitterItem7});
            this.hqLayoutControlGroup.Name = "Root";
            this.hqLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.hqLayoutControlGroup.Size = new System.Drawing.Size(1515, 1047);
            this.hqLayoutControlGroup.TextVisible = false;
            // 
            // hqLayoutItems
            // 
            this.hqLayoutItems.Control = this.hqPricingGrid;
            this.hqLayoutItems.CustomizationFormText = "Items";
            this.hqLayoutItems.Location = new System.Drawing.Point(0, 0);
            this.hqLayoutItems.Name = "hqLayoutItems";
            this.hqLayoutItems.Size = new System.Drawing.Size(1032, 445);
            this.hqLayoutItems.Text = "Items";
            this.hqLayoutItems.TextLocation = DevExpress.Utils.Locations.Top;
            this.hqLayoutItems.TextSize = new System.Drawing.Size(68, 13);
            // 
            // hqLayoutStores
            // 
            this.hqLayoutStores.Control = this.hqPricingVertGrid;
            this.hqLayoutStores.CustomizationFormText = "Stores";
            this.hqLayoutStores.Location = new System.Drawing.Point(0, 455);
            this.hqLayoutStores.Name = "hqLayoutStores";
            this.hqLayoutStores.Size = new System.Drawing.Size(1032, 584);
            this.hqLayoutStores.Text = "Stores";
            this.hqLayoutStores.TextLocation = DevExpress.Utils.Locations.Top;
            this.hqLayoutStores.TextSize = new System.Drawing.Size(0, 0);
            this.hqLayoutStores.TextVisible = false;
            // 
            // hqLayoutPriceBatches
            // 
            this.hqLayoutPriceBatches.Control = this.hqPBatchesGrid;
            this.hqLayoutPriceBatches.CustomizationFormText = "Price Batches";
            this.hqLayoutPriceBatches.Location = new System.Drawing.Point(1042, 613);
            this.hqLayoutPriceBatches.Name = "hqLayoutPriceBatches";
            this.hqLayoutPriceBatches.Size = new System.Drawing.Size(465, 426);
            this.hqLayoutPriceBatches.Text = "Price Batches";
            this.hqLayoutPriceBatches.TextLocation = DevExpress.Utils.Locations.Top;
            this.hqLayoutPriceBatches.TextSize = new System.Drawing.Size(68, 13);
            // 
            // hqLayoutCostChanges
            // 
            this.hqLayoutCostChanges.Control = this.hqCostChangesGrid;
            this.hqLayoutCostChanges.CustomizationFormText = "Cost Changes";
            this.hqLayoutCostChanges.Location = new System.Drawing.Point(1042, 0);
            this.hqLayoutCostChanges.Name = "hqLayoutCostChanges";
            this.hqLayoutCostChanges.Size = new System.Drawing.Size(465, 348);
            this.hqLayoutCostChanges.Text = "Cost Changes";
            this.hqLayoutCostChanges.TextLocation = DevExpress.Utils.Locations.Top;
            this.hqLayoutCostChanges.TextSize = new System.Drawing.Size(68, 13);
            // 
            // hqLayoutMsrpBatches
            // 
            this.hqLayoutMsrpBatches.Control = this.hqMsrpBatchesGrid;
            this.hqLayoutMsrpBatches.CustomizationFormText = "MSRP Batches";
            this.hqLayoutMsrpBatches.Location = new System.Drawing.Point(1042, 358);
            this.hqLayoutMsrpBatches.Name = "hqLayoutMsrpBatches";
            this.hqLayoutMsrpBatches.Size = new System.Drawing.Size(465, 245);
            this.hqLayoutMsrpBatches.Text = "MSRP Batches";
            this.hqLayoutMsrpBatches.TextLocation = DevExpress.Utils.Locations.Top;
            this.hqLayoutMsrpBatches.TextSize = new System.Drawing.Size(68, 13);
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.CustomizationFormText = "splitterItem4";
            this.splitterItem4.Location = new System.Drawing.Point(0, 445);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(1032, 10);
            // 
            // splitterItem5
            // 
            this.splitterItem5.AllowHotTrack = true;
            this.splitterItem5.CustomizationFormText = "splitterItem5";
            this.splitterItem5.Location = new System.Drawing.Point(1032, 0);
            this.splitterItem5.Name = "splitterItem5";
            this.splitterItem5.Size = new System.Drawing.Size(10, 1039);
            // 
            // splitterItem6
            // 
            this.splitterItem6.AllowHotTrack = true;
            this.splitterItem6.CustomizationFormText = "splitterItem6";
            this.splitterItem6.Location = new System.Drawing.Point(1042, 348);
            this.splitterItem6.Name = "splitterItem6";
            this.splitterItem6.Size = new System.Drawing.Size(465, 10);
            // 
            // splitterItem7
            // 
            this.splitterItem7.AllowHotTrack = true;
            this.splitterItem7.CustomizationFormText = "splitterItem7";
            this.splitterItem7.Location = new System.Drawing.Point(1042, 603);
            this.splitterItem7.Name = "splitterItem7";
            this.splitterItem7.Size = new System.Drawing.Size(465, 10);
            // 
            // storePricingGridHelper
            // 
            this.storePricingGridHelper.CurrentLayoutName = null;
            this.storePricingGridHelper.EmptyGridText = "No data to display";
            this.storePricingGridHelper.FindPanelVisible = false;
            this.storePricingGridHelper.GridControl = this.storePricingGrid;
            this.storePricingGridHelper.NamedLayouts = null;
            this.storePricingGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.storePricingGridHelper.UserConfig = null;
            // 
            // hqPricingGridHelper
            // 
            this.hqPricingGridHelper.CurrentLayoutName = null;
            this.hqPricingGridHelper.EmptyGridText = "No data to display";
            this.hqPricingGridHelper.FindPanelVisible = false;
            this.hqPricingGridHelper.GridControl = this.hqPricingGrid;
            this.hqPricingGridHelper.NamedLayouts = null;
            this.hqPricingGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.hqPricingGridHelper.UserConfig = null;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // FocusedRowChangedTimer
            // 
            this.FocusedRowChangedTimer.Interval = 200;
            this.FocusedRowChangedTimer.Tick += new System.EventHandler(this.FocusedRowChangedTimer_Tick);
            // 
            // scCostChangesGridHelper
            // 
            this.scCostChangesGridHelper.CurrentLayoutName = null;
            this.scCostChangesGridHelper.EmptyGridText = "No data to display";
            this.scCostChangesGridHelper.FindPanelVisible = false;
            this.scCostChangesGridHelper.GridControl = this.scCostChangesGrid;
            this.scCostChangesGridHelper.NamedLayouts = null;
            this.scCostChangesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.scCostChangesGridHelper.UserConfig = null;
            // 
            // scPriceBatchesGridHelper
            // 
            this.scPriceBatchesGridHelper.CurrentLayoutName = null;
            this.scPriceBatchesGridHelper.EmptyGridText = "No data to display";
            this.scPriceBatchesGridHelper.FindPanelVisible = false;
            this.scPriceBatchesGridHelper.GridControl = this.scPriceBatchesGrid;
            this.scPriceBatchesGridHelper.NamedLayouts = null;
            this.scPriceBatchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.scPriceBatchesGridHelper.UserConfig = null;
            // 
            // hqCCGridHelper
            // 
            this.hqCCGridHelper.CurrentLayoutName = null;
            this.hqCCGridHelper.EmptyGridText = "No data to display";
            this.hqCCGridHelper.FindPanelVisible = false;
            this.hqCCGridHelper.GridControl = this.hqCostChangesGrid;
            this.hqCCGridHelper.NamedLayouts = null;
            this.hqCCGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.hqCCGridHelper.UserConfig = null;
            // 
            // hqPBGridHelper
            // 
            this.hqPBGridHelper.CurrentLayoutName = null;
            this.hqPBGridHelper.EmptyGridText = "No data to display";
            this.hqPBGridHelper.FindPanelVisible = false;
            this.hqPBGridHelper.GridControl = this.hqPBatchesGrid;
            this.hqPBGridHelper.NamedLayouts = null;
            this.hqPBGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.hqPBGridHelper.UserConfig = null;
            // 
            // hqMSRPGridHelper
            // 
            this.hqMSRPGridHelper.CurrentLayoutName = null;
            this.hqMSRPGridHelper.EmptyGridText = "No data to display";
            this.hqMSRPGridHelper.FindPanelVisible = false;
            this.hqMSRPGridHelper.GridControl = this.hqMsrpBatchesGrid;
            this.hqMSRPGridHelper.NamedLayouts = null;
            this.hqMSRPGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.hqMSRPGridHelper.UserConfig = null;
            // 
            // storeMsrpGridHelper
            // 
            this.storeMsrpGridHelper.CurrentLayoutName = null;
            this.storeMsrpGridHelper.EmptyGridText = "No data to display";
            this.storeMsrpGridHelper.FindPanelVisible = false;
            this.storeMsrpGridHelper.GridControl = this.scMsrpBatchesGrid;
            this.storeMsrpGridHelper.NamedLayouts = null;
            this.storeMsrpGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.storeMsrpGridHelper.UserConfig = null;
            // 
            // gcPrimSupplier
            // 
            this.gcPrimSupplier.Caption = "Pri Supplier";
            this.gcPrimSupplier.FieldName = "PrimSupplier";
            this.gcPrimSupplier.Name = "gcPrimSupplier";
            this.gcPrimSupplier.OptionsColumn.AllowEdit = false;
            this.gcPrimSupplier.OptionsColumn.AllowFocus = false;
            this.gcPrimSupplier.Visible = true;
            this.gcPrimSupplier.VisibleIndex = 7;
            this.gcPrimSupplier.Width = 92;
            // 
            // SetRetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPages);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SetRetails";
            this.Size = new System.Drawing.Size(1517, 1096);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.PricingDecision_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.SetRetails_RestoreUISettings);
            this.Load += new System.EventHandler(this.SetRetails_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.tabPages, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePricingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePricingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPriceMethodLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riNewRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riNewMultiple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPages)).EndInit();
            this.tabPages.ResumeLayout(false);
            this.storeTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutControl)).EndInit();
            this.storeLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMsrpBatchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMsrpBatchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCostChangesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCostChangesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSCCBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSCCDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSCCDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPriceBatchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPriceBatchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPBBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPBDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPBDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutCostChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutPriceBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeLayoutsMsrpBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.hqTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutControl)).EndInit();
            this.hqLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hqMsrpBatchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqMsrpBatchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqCostChangesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqCostChangesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riHQCCBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riHQCDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riHQCDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPBatchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPBatchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colBatchIdRepositoryItemHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingVertGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPrNewRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPrStoreId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPrNewMultiple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPriceMethodLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutPriceBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutCostChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqLayoutMsrpBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePricingGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPricingGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scCostChangesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scPriceBatchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqCCGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqPBGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqMSRPGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeMsrpGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
