using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.Biz;
using CydeRex.Common;
using CydeRex.Core;
using CydeRex.Pos;
using CydeRex.Reports;
using CydeRex.UiCore;
using Humanizer;

namespace CydeRex.Shared
{
    public partial class PriceBatch : PluginModule
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            colRegCpi = new BandedGridColumn();
            colHasStarted = new BandedGridColumn();
            colPosValidCheckEdit = new RepositoryItemCheckEdit();
            colHasEnded = new BandedGridColumn();
            colPosValid = new BandedGridColumn();
            barManager1 = new BarManager(components);
            toolbar = new Bar();
            closeButton = new BarButtonItem();
            saveButton = new BarButtonItem();
            refreshButton = new BarButtonItem();
            printButton = new BarButtonItem();
            auditButton = new BarButtonItem();
            newLineButton = new BarButtonItem();
            addBySearchButton = new BarButtonItem();
            storesBarButtonItem = new BarButtonItem();
            storesPopupControlContainer = new PopupControlContainer(components);
            grdStores = new GridControl();
            gvStores = new GridView();
            gcIsChecked = new GridColumn();
            riIsAssigned = new RepositoryItemCheckEdit();
            gcStoreId = new GridColumn();
            gcStoreAddr1 = new GridColumn();
            gcStoreCity = new GridColumn();
            gcIsDisplay = new GridColumn();
            riIsDisplay = new RepositoryItemCheckEdit();
            noStoresButton = new SimpleButton();
            allStoresButton = new SimpleButton();
            closeStoresPopup = new SimpleButton();
            labelsMenu = new BarSubItem();
            labelsSelectedButton = new BarButtonItem();
            labelsAllButton = new BarButtonItem();
            updatePOSButton = new BarButtonItem();
            signsMenu = new BarSubItem();
            signsSelectedButton = new BarButtonItem();
            signsAllButton = new BarButtonItem();
            deleteLinesButton = new BarButtonItem();
            barStaticItem1 = new BarStaticItem();
            bciFind = new BarCheckItem();
            selectAllButton = new BarButtonItem();
            biSelectNone = new BarButtonItem();
            actionsBarSubItem = new BarSubItem();
            biRcpExport = new BarButtonItem();
            biExcelClipboardImport = new BarButtonItem();
            biUpdateEsl = new BarButtonItem();
            setSelectedButton = new BarSubItem();
            setSelectedAdvertizedButton = new BarSubItem();
            setAllAdvertizedYes = new BarButtonItem();
            setAllAdvertizedNo = new BarButtonItem();
            barSubItem6 = new BarSubItem();
            setAllFpvYes = new BarButtonItem();
            setAllFpvNo = new BarButtonItem();
            setAllFpvLeave = new BarButtonItem();
            bbiLinkCodeAction = new BarButtonItem();
            addToProductGroupButton = new BarButtonItem();
            removeFromProductGroupButton = new BarButtonItem();
            costAdjustmentButton = new BarButtonItem();
            revertToMsrpPricingButton = new BarButtonItem();
            releaseBatchButton = new BarButtonItem();
            unreleaseButton = new BarButtonItem();
            copyToNewBatchButton = new BarButtonItem();
            biDistribute = new BarButtonItem();
            biSimplify = new BarButtonItem();
            splitBatchButton = new BarButtonItem();
            validateButton = new BarButtonItem();
            editItemsButton = new BarButtonItem();
            deleteBatchButton = new BarButtonItem();
            barSubItem3 = new BarSubItem();
            barSubItem4 = new BarSubItem();
            focusPriceAfterUpc = new BarCheckItem();
            focusCouponAfterUpc = new BarCheckItem();
            lastItemIsStickyItemBarItem = new DevExpress.XtraBars.BarCheckItem();
            productGroupsCheckEdit = new BarCheckItem();
            clearIgnoredGroupsButton = new BarButtonItem();
            movementBar = new Bar();
            refreshMovementButton = new BarButtonItem();
            printMovementButton = new BarButtonItem();
            sortItemsButton = new BarSubItem();
            sortItemsByMovement = new BarButtonItem();
            sortItemsByUpc = new BarButtonItem();
            expandAllButton = new BarButtonItem();
            collapseAllButton = new BarButtonItem();
            movementBarDockControl = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            smallImageList = new ImageList(components);
            moreSubmenu = new BarSubItem();
            printLabelsButton = new BarButtonItem();
            printSelectedLabelsButton = new BarButtonItem();
            barButtonItem4 = new BarButtonItem();
            fpvBarSubItem = new BarSubItem();
            fpvYesButton = new BarButtonItem();
            fpvNoButton = new BarButtonItem();
            fpvLeaveButton = new BarButtonItem();
            repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
            riStoresBarEditItem = new RepositoryItemPopupContainerEdit();
            startDateDateEdit = new DateEdit();
            endDateDateEdit = new DateEdit();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            descriptionTextEdit = new TextEdit();
            itemsGrid = new GridControl();
            itemsGridContextMenu = new System.Windows.Forms.ContextMenu();
            setStickyMenuItem = new System.Windows.Forms.MenuItem();
            clearStickyItem = new System.Windows.Forms.MenuItem();
            menuItem1 = new System.Windows.Forms.MenuItem();
            printLabelsSelectedMenuItem = new System.Windows.Forms.MenuItem();
            printLabelsAllMenuItem = new System.Windows.Forms.MenuItem();
            menuItem2 = new System.Windows.Forms.MenuItem();
            printSignsSelectedMenuItem = new System.Windows.Forms.MenuItem();
            printSignsAllMenuItem = new System.Windows.Forms.MenuItem();
            menuItem3 = new System.Windows.Forms.MenuItem();
            sendToPosMenuItem = new System.Windows.Forms.MenuItem();
            deleteFromBatchMenuItem = new System.Windows.Forms.MenuItem();
            itemsGridView = new BandedGridView();
            itemBand = new GridBand();
            upcCol = new BandedGridColumn();
            riUpcHyperLinkEdit = new RepositoryItemHyperLinkEdit();
            skuCol = new BandedGridColumn();
            riSku = new RepositoryItemTextEdit();
            brandCol = new BandedGridColumn();
            descriptionCol = new BandedGridColumn();
            sizeCol = new BandedGridColumn();
            uomCol = new BandedGridColumn();
            isWicItemCol = new BandedGridColumn();
            riIsWicItem = new RepositoryItemCheckEdit();
            deptCol = new BandedGridColumn();
            colSectionId = new BandedGridColumn();
            colCategoryClassDescr = new BandedGridColumn();
            colProductStatusDescription = new BandedGridColumn();
            gcPriSuppId = new BandedGridColumn();
            gcPriSuppName = new BandedGridColumn();
            gcLinkCode = new BandedGridColumn();
            numCostAdjCol = new BandedGridColumn();
            totalCostAdjCol = new BandedGridColumn();
            gridBand2 = new GridBand();
            batchPriceMethodCol = new BandedGridColumn();
            batchPriceMethodLookup = new RepositoryItemLookUpEdit();
            batchPriceCol = new BandedGridColumn();
            riBatchPrice = new RepositoryItemTextEdit();
            batchMultCol = new BandedGridColumn();
            riBatchDealQty = new RepositoryItemTextEdit();
            batchMultiPriceGroupCol = new BandedGridColumn();
            riBatchMultiPriceGroup = new RepositoryItemTextEdit();
            batchDealPriceCol = new BandedGridColumn();
            riBatchDealPrice = new RepositoryItemTextEdit();
            colGmPct = new BandedGridColumn();
            gridBand3 = new GridBand();
            couponCol = new BandedGridColumn();
            riCouponUpc = new RepositoryItemButtonEdit();
            coupPriceMethodCol = new BandedGridColumn();
            couponPriceCol = new BandedGridColumn();
            couponLimitCol = new BandedGridColumn();
            promoCol = new BandedGridColumn();
            riPromoCode = new RepositoryItemTextEdit();
            gridBand4 = new GridBand();
            forcePosValidCol = new BandedGridColumn();
            forcePosValidLookup = new RepositoryItemLookUpEdit();
            advertisedCol = new BandedGridColumn();
            riDefaultBoolCheckEdit = new RepositoryItemCheckEdit();
            colUpDown = new BandedGridColumn();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            colLabelBatchId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            riLabelBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            regPriceBand = new GridBand();
            regPmCol = new BandedGridColumn();
            regPriceCol = new BandedGridColumn();
            regMultipleCol = new BandedGridColumn();
            colRegGmPct = new BandedGridColumn();
            gridBand5 = new GridBand();
            colAisleSort = new BandedGridColumn();
            colAisleName = new BandedGridColumn();
            colPositionSort = new BandedGridColumn();
            colPositionName = new BandedGridColumn();
            colPositionSeq = new BandedGridColumn();
            colCouponUser3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            upcButtonEdit = new RepositoryItemButtonEdit();
            couponTextEdit = new RepositoryItemTextEdit();
            headerPanel = new Panel();
            showInProcessItemUpdatesCheckEdit = new CheckEdit();
            changeStoreButton = new SimpleButton();
            storeIdTextEdit = new TextEdit();
            label9 = new System.Windows.Forms.Label();
            setDefaultAutoOnTime = new SimpleButton();
            clearAutoApplyOnButton = new SimpleButton();
            label11 = new System.Windows.Forms.Label();
            autoApplyOnDate = new DateEdit();
            autoApplyOnTime = new TimeEdit();
            setDefaultAutoOffTime = new SimpleButton();
            releaseTimeDateEdit = new DateEdit();
            clearAutoApplyOffButton = new SimpleButton();
            releaseTimeLabel = new LabelControl();
            label5 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            isReadOnlyCheckEdit = new CheckEdit();
            batchTypeGridLookupEdit = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            batchTypeGroupNameColumn = new GridColumn();
            batchTypeTypeNameColumn = new GridColumn();
            autoApplyOffTime = new TimeEdit();
            label1 = new System.Windows.Forms.Label();
            autoApplyOffDate = new DateEdit();
            batchIdTextEdit = new TextEdit();
            storeNotesLabel = new System.Windows.Forms.Label();
            hqNotesLabel = new System.Windows.Forms.Label();
            itemWeeklySalesGrid1 = new ItemWeeklySalesGrid();
            itemBatchesGrid1 = new ItemBatchesGrid();
            containerPanel = new Panel();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            bottomTab = new XtraTabControl();
            hqTab = new XtraTabPage();
            hqTabInnerTab = new XtraTabControl();
            hqBatchesTab = new XtraTabPage();
            hqItemBatchesGrid = new HqItemBatchesGrid();
            hqCostAdjTab = new XtraTabPage();
            pricingVertGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            riBoolColumnCheckEdit = new RepositoryItemCheckEdit();
            editorRow1 = new EditorRow();
            editorRow2 = new EditorRow();
            editorRow3 = new EditorRow();
            editorRow4 = new EditorRow();
            editorRow5 = new EditorRow();
            editorRow12 = new EditorRow();
            categoryRow1 = new CategoryRow();
            editorRow6 = new EditorRow();
            editorRow7 = new EditorRow();
            editorRow8 = new EditorRow();
            editorRow9 = new EditorRow();
            editorRow10 = new EditorRow();
            editorRow11 = new EditorRow();
            storeTab = new XtraTabPage();
            storeTabInnerTab = new XtraTabControl();
            batchesTabPage = new XtraTabPage();
            salesTabPage = new XtraTabPage();
            costAdjTab = new XtraTabPage();
            costAdjGrid = new GridControl();
            costAdjGridView = new GridView();
            costAdjStartDateGridCol = new GridColumn();
            costAdjEndDateGridCol = new GridColumn();
            costAdjTypeGridCol = new GridColumn();
            costAdjAmountGridCol = new GridColumn();
            costAdjInflationFactorGridCol = new GridColumn();
            costAdjGroupCodeGridCol = new GridColumn();
            itemInfoPanel1 = new ItemInfoPanel();
            costAdjustmentContainer = new PopupContainerControl();
            groupControl3 = new GroupControl();
            costAdjTypeLookupEdit = new LookUpEdit();
            costAdjAmountTextEdit = new TextEdit();
            costAdjGetNextGroupCodeButton = new SimpleButton();
            cancelCostAdjButton = new SimpleButton();
            costAdjInflationFactorTextEdit = new TextEdit();
            labelControl6 = new LabelControl();
            costAdjEndDateDateEdit = new DateEdit();
            costAdjStartDateDateEdit = new DateEdit();
            createCostAdjButton = new SimpleButton();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            focusedRowChangedTimer = new System.Windows.Forms.Timer(components);
            itemsGridHelper = new XtraGridHelper(components);
            batchTabs = new XtraTabControl();
            itemsTab = new XtraTabPage();
            advancedInfoTab = new XtraTabPage();
            storeNotesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            hqNotesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            movementTab = new XtraTabPage();
            movementPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            fldSalesQty = new DevExpress.XtraPivotGrid.PivotGridField();
            fldUpc = new DevExpress.XtraPivotGrid.PivotGridField();
            fldDate = new DevExpress.XtraPivotGrid.PivotGridField();
            fldSalesYearAndWeek = new DevExpress.XtraPivotGrid.PivotGridField();
            costAdjGridHelper = new XtraGridHelper(components);
            logGridHelper = new XtraGridHelper(components);
            printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(components);
            printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(components);
            bar3 = new DevExpress.XtraBars.Bar();
            printingSystem2 = new DevExpress.XtraPrinting.PrintingSystem(components);
            printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink(components);
            ((System.ComponentModel.ISupportInitialize)(this.colPosValidCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesPopupControlContainer)).BeginInit();
            this.storesPopupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStoresBarEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsWicItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchPriceMethodLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchDealQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchMultiPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchDealPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCouponUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPromoCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forcePosValidLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riLabelBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponTextEdit)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showInProcessItemUpdatesCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOnDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOnDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOnTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.releaseTimeDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.releaseTimeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isReadOnlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchTypeGridLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOffTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOffDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoApplyOffDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdTextEdit.Properties)).BeginInit();
            this.containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomTab)).BeginInit();
            this.bottomTab.SuspendLayout();
            this.hqTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hqTabInnerTab)).BeginInit();
            this.hqTabInnerTab.SuspendLayout();
            this.hqBatchesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pricingVertGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBoolColumnCheckEdit)).BeginInit();
            this.storeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeTabInnerTab)).BeginInit();
            this.storeTabInnerTab.SuspendLayout();
            this.batchesTabPage.SuspendLayout();
            this.salesTabPage.SuspendLayout();
            this.costAdjTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjustmentContainer)).BeginInit();
            this.costAdjustmentContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjInflationFactorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjEndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjEndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjStartDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjStartDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchTabs)).BeginInit();
            this.batchTabs.SuspendLayout();
            this.itemsTab.SuspendLayout();
            this.advancedInfoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeNotesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hqNotesMemoEdit.Properties)).BeginInit();
            this.movementTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.movementPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // colRegCpi
            // 
            this.colRegCpi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegCpi.AppearanceHeader.Options.UseFont = true;
            this.colRegCpi.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegCpi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegCpi.Caption = "CPI";
            this.colRegCpi.FieldName = "RegCPI";
            this.colRegCpi.Name = "colRegCpi";
            this.colRegCpi.OptionsColumn.AllowEdit = false;
            this.colRegCpi.Visible = true;
            this.colRegCpi.Width = 36;
            // 
            // colHasStarted
            // 
            this.colHasStarted.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colHasStarted.AppearanceHeader.Options.UseFont = true;
            this.colHasStarted.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasStarted.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colHasStarted.Caption = "On";
            this.colHasStarted.ColumnEdit = this.colPosValidCheckEdit;
            this.colHasStarted.FieldName = "HasStarted";
            this.colHasStarted.Name = "colHasStarted";
            this.colHasStarted.OptionsColumn.AllowEdit = false;
            this.colHasStarted.ToolTip = "Checked if item has been sent on or after the batch\'s start date.";
            this.colHasStarted.Visible = true;
            this.colHasStarted.Width = 26;
            // 
            // colPosValidCheckEdit
            // 
            this.colPosValidCheckEdit.AutoHeight = false;
            this.colPosValidCheckEdit.Caption = "Check";
            this.colPosValidCheckEdit.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.colPosValidCheckEdit.Name = "colPosValidCheckEdit";
            // 
            // colHasEnded
            // 
            this.colHasEnded.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colHasEnded.AppearanceHeader.Options.UseFont = true;
            this.colHasEnded.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasEnded.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colHasEnded.Caption = "Off";
            this.colHasEnded.ColumnEdit = this.colPosValidCheckEdit;
            this.colHasEnded.FieldName = "HasEnded";
            this.colHasEnded.Name = "colHasEnded";
            this.colHasEnded.OptionsColumn.AllowEdit = false;
            this.colHasEnded.ToolTip = "Checked if item has been sent on or after the batch\'s end date.";
            this.colHasEnded.Visible = true;
            this.colHasEnded.Width = 28;
            // 
            // colPosValid
            // 
            this.colPosValid.AppearanceCell.Options.UseTextOptions = true;
            this.colPosValid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosValid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPosValid.AppearanceHeader.Options.UseFont = true;
            this.colPosValid.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosValid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosValid.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPosValid.Caption = "PV";
            this.colPosValid.ColumnEdit = this.colPosValidCheckEdit;
            this.colPosValid.FieldName = "PosValid";
            this.colPosValid.Name = "colPosValid";
            this.colPosValid.OptionsColumn.AllowEdit = false;
            this.colPosValid.OptionsColumn.AllowFocus = false;
            this.colPosValid.Width = 35;
            // 
            // barManager1
            // 
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.movementBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.movementBarDockControl);
            this.barManager1.Form = this;
            this.barManager1.Images = this.smallImageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.printButton,
            this.refreshButton,
            this.updatePOSButton,
            this.moreSubmenu,
            this.copyToNewBatchButton,
            this.printLabelsButton,
            this.printSelectedLabelsButton,
            this.saveButton,
            this.addBySearchButton,
            this.labelsMenu,
            this.labelsAllButton,
            this.labelsSelectedButton,
            this.barButtonItem4,
            this.signsMenu,
            this.signsAllButton,
            this.signsSelectedButton,
            this.newLineButton,
            this.releaseBatchButton,
            this.unreleaseButton,
            this.deleteLinesButton,
            this.actionsBarSubItem,
            this.splitBatchButton,
            this.validateButton,
            this.addToProductGroupButton,
            this.removeFromProductGroupButton,
            this.selectAllButton,
            this.fpvBarSubItem,
            this.fpvYesButton,
            this.fpvNoButton,
            this.fpvLeaveButton,
            this.costAdjustmentButton,
            this.barSubItem3,
            this.barSubItem4,
            this.focusPriceAfterUpc,
            this.focusCouponAfterUpc,
            this.setSelectedButton,
            this.barSubItem6,
            this.setSelectedAdvertizedButton,
            this.setAllFpvYes,
            this.setAllFpvNo,
            this.setAllFpvLeave,
            this.setAllAdvertizedYes,
            this.setAllAdvertizedNo,
            this.editItemsButton,
            this.lastItemIsStickyItemBarItem,
            this.clearIgnoredGroupsButton,
            this.productGroupsCheckEdit,
            this.storesBarButtonItem,
            this.deleteBatchButton,
            this.refreshMovementButton,
            this.printMovementButton,
            this.sortItemsButton,
            this.sortItemsByUpc,
            this.sortItemsByMovement,
            this.expandAllButton,
            this.collapseAllButton,
            this.revertToMsrpPricingButton,
            this.auditButton,
            this.biRcpExport,
            this.biExcelClipboardImport,
            this.bciFind,
            this.biSelectNone,
            this.barStaticItem1,
            this.biSimplify,
            this.biDistribute,
            this.bbiLinkCodeAction,
            this.biUpdateEsl});
            this.barManager1.MaxItemId = 90;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPopupContainerEdit1,
            this.riStoresBarEditItem});
            this.barManager1.ShowFullMenus = true;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.printButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.auditButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newLineButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addBySearchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.storesBarButtonItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.labelsMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.updatePOSButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.signsMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteLinesButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.biSelectNone),
            new DevExpress.XtraBars.LinkPersistInfo(this.actionsBarSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Name = "closeButton";
            this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Save";
            this.saveButton.Id = 16;
            this.saveButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.saveButton.ImageOptions.ImageIndex = 10;
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Hint = "Refresh Items";
            this.refreshButton.Id = 3;
            this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Hint = "Print Report";
            this.printButton.Id = 2;
            this.printButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.printButton.Name = "printButton";
            this.printButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // auditButton
            // 
            this.auditButton.Caption = "Audit";
            this.auditButton.Id = 79;
            this.auditButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.audit_history;
            this.auditButton.Name = "auditButton";
            this.auditButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.auditButton_ItemClick);
            // 
            // newLineButton
            // 
            this.newLineButton.Caption = "&New Line";
            this.newLineButton.Id = 29;
            this.newLineButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newLineButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.newLineButton.Name = "newLineButton";
            this.newLineButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newLineButton_ItemClick);
            // 
            // addBySearchButton
            // 
            this.addBySearchButton.Caption = "Add By Search";
            this.addBySearchButton.Hint = "Search for Items to Add";
            this.addBySearchButton.Id = 17;
            this.addBySearchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flashlight;
            this.addBySearchButton.Name = "addBySearchButton";
            this.addBySearchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addBySearchButton_ItemClick);
            // 
            // storesBarButtonItem
            // 
            this.storesBarButtonItem.ActAsDropDown = true;
            this.storesBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.storesBarButtonItem.Caption = "Stores";
            this.storesBarButtonItem.DropDownControl = this.storesPopupControlContainer;
            this.storesBarButtonItem.Id = 67;
            this.storesBarButtonItem.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.office_building;
            this.storesBarButtonItem.Name = "storesBarButtonItem";
            // 
            // storesPopupControlContainer
            // 
            this.storesPopupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.storesPopupControlContainer.Controls.Add(this.grdStores);
            this.storesPopupControlContainer.Controls.Add(this.noStoresButton);
            this.storesPopupControlContainer.Controls.Add(this.allStoresButton);
            this.storesPopupControlContainer.Controls.Add(this.closeStoresPopup);
            this.storesPopupControlContainer.Location = new System.Drawing.Point(320, 32);
            this.storesPopupControlContainer.Manager = this.barManager1;
            this.storesPopupControlContainer.Name = "storesPopupControlContainer";
            this.storesPopupControlContainer.Size = new System.Drawing.Size(599, 433);
            this.storesPopupControlContainer.TabIndex = 56;
            this.storesPopupControlContainer.Visible = false;
            this.storesPopupControlContainer.CloseUp += new System.EventHandler(this.storesPopupControlContainer_CloseUp);
            // 
            // grdStores
            // 
            this.grdStores.Location = new System.Drawing.Point(6, 33);
            this.grdStores.MainView = this.gvStores;
            this.grdStores.MenuManager = this.barManager1;
            this.grdStores.Name = "grdStores";
            this.grdStores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riIsDisplay,
            this.riIsAssigned});
            this.grdStores.Size = new System.Drawing.Size(587, 393);
            this.grdStores.TabIndex = 54;
            this.grdStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStores});
            // 
            // gvStores
            // 
            this.gvStores.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvStores.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvStores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcIsChecked,
            this.gcStoreId,
            this.gcStoreAddr1,
            this.gcStoreCity,
            this.gcIsDisplay});
            this.gvStores.GridControl = this.grdStores;
            this.gvStores.Name = "gvStores";
            this.gvStores.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gvStores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStores.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvStores.OptionsView.ColumnAutoWidth = false;
            this.gvStores.OptionsView.ShowGroupPanel = false;
            this.gvStores.OptionsView.ShowIndicator = false;
            this.gvStores.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcStoreId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvStores.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvStores_ShowingEditor);
            this.gvStores.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvStores_CellValueChanged);
            this.gvStores.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvStores_CellValueChanging);
            // 
            // gcIsChecked
            // 
            this.gcIsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsChecked.Caption = "Assigned";
            this.gcIsChecked.ColumnEdit = this.riIsAssigned;
            this.gcIsChecked.FieldName = "IsAssigned";
            this.gcIsChecked.Name = "gcIsChecked";
            this.gcIsChecked.Visible = true;
            this.gcIsChecked.VisibleIndex = 0;
            this.gcIsChecked.Width = 60;
            // 
            // riIsAssigned
            // 
            this.riIsAssigned.AutoHeight = false;
            this.riIsAssigned.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)6;
            this.riIsAssigned.Name = "riIsAssigned";
            this.riIsAssigned.EditValueChanged += new System.EventHandler(this.riIsAssigned_EditValueChanged);
            // 
            // gcStoreId
            // 
            this.gcStoreId.Caption = "Id";
            this.gcStoreId.FieldName = "StoreId";
            this.gcStoreId.Name = "gcStoreId";
            this.gcStoreId.OptionsColumn.AllowEdit = false;
            this.gcStoreId.Visible = true;
            this.gcStoreId.VisibleIndex = 1;
            this.gcStoreId.Width = 54;
            // 
            // gcStoreAddr1
            // 
            this.gcStoreAddr1.Caption = "Addr1";
            this.gcStoreAddr1.FieldName = "Addr1";
            this.gcStoreAddr1.Name = "gcStoreAddr1";
            this.gcStoreAddr1.OptionsColumn.AllowEdit = false;
            this.gcStoreAddr1.Visible = true;
            this.gcStoreAddr1.VisibleIndex = 2;
            this.gcStoreAddr1.Width = 164;
            // 
            // gcStoreCity
            // 
            this.gcStoreCity.Caption = "City";
            this.gcStoreCity.FieldName = "City";
            this.gcStoreCity.Name = "gcStoreCity";
            this.gcStoreCity.OptionsColumn.AllowEdit = false;
            this.gcStoreCity.Visible = true;
            this.gcStoreCity.VisibleIndex = 3;
            this.gcStoreCity.Width = 176;
            // 
            // gcIsDisplay
            // 
            this.gcIsDisplay.Caption = "Use For RegRetail & Pri Supp";
            this.gcIsDisplay.ColumnEdit = this.riIsDisplay;
            this.gcIsDisplay.FieldName = "IsDisplay";
            this.gcIsDisplay.Name = "gcIsDisplay";
            this.gcIsDisplay.Visible = true;
            this.gcIsDisplay.VisibleIndex = 4;
            this.gcIsDisplay.Width = 133;
            // 
            // riIsDisplay
            // 
            this.riIsDisplay.AutoHeight = false;
            this.riIsDisplay.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)14;
            this.riIsDisplay.Name = "riIsDisplay";
            this.riIsDisplay.EditValueChanged += new System.EventHandler(this.riIsDisplay_EditValueChanged);
            this.riIsDisplay.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.riIsDisplay_EditValueChanging);
            // 
            // noStoresButton
            // 
            this.noStoresButton.Location = new System.Drawing.Point(168, 4);
            this.noStoresButton.Name = "noStoresButton";
            this.noStoresButton.Size = new System.Drawing.Size(75, 23);
            this.noStoresButton.TabIndex = 53;
            this.noStoresButton.Text = "None";
            this.noStoresButton.Click += new System.EventHandler(this.noStoresButton_Click);
            // 
            // allStoresButton
            // 
            this.allStoresButton.Location = new System.Drawing.Point(87, 4);
            this.allStoresButton.Name = "allStoresButton";
            this.allStoresButton.Size = new System.Drawing.Size(75, 23);
            this.allStoresButton.TabIndex = 52;
            this.allStoresButton.Text = "All";
            this.allStoresButton.Click += new System.EventHandler(this.allStoresButton_Click);
            // 
            // closeStoresPopup
            // 
            this.closeStoresPopup.Location = new System.Drawing.Point(6, 4);
            this.closeStoresPopup.Name = "closeStoresPopup";
            this.closeStoresPopup.Size = new System.Drawing.Size(75, 23);
            this.closeStoresPopup.TabIndex = 52;
            this.closeStoresPopup.Text = "Close";
            this.closeStoresPopup.Click += new System.EventHandler(this.closeStoresPopup_Click);
            // 
            // labelsMenu
            // 
            this.labelsMenu.Caption = "Labels";
            this.labelsMenu.Id = 20;
            this.labelsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.labelsSelectedButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.labelsAllButton)});
            this.labelsMenu.Name = "labelsMenu";
            // 
            // labelsSelectedButton
            // 
            this.labelsSelectedButton.Caption = "Selected";
            this.labelsSelectedButton.Id = 22;
            this.labelsSelectedButton.Name = "labelsSelectedButton";
            this.labelsSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelsSelectedButton_ItemClick);
            // 
            // labelsAllButton
            // 
            this.labelsAllButton.Caption = "All";
            this.labelsAllButton.Id = 21;
            this.labelsAllButton.Name = "labelsAllButton";
            this.labelsAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.labelsAllButton_ItemClick);
            // 
            // updatePOSButton
            // 
            this.updatePOSButton.Caption = "Update POS";
            this.updatePOSButton.Hint = "Send batch items to POS";
            this.updatePOSButton.Id = 5;
            this.updatePOSButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flash;
            this.updatePOSButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.updatePOSButton.Name = "updatePOSButton";
            this.updatePOSButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.updatePOSButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updatePOSButton_ItemClick);
            // 
            // signsMenu
            // 
            this.signsMenu.Caption = "Signs";
            this.signsMenu.Id = 24;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
