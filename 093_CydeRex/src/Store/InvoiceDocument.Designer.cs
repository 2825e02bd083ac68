namespace CydeRex.Store {
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using DevExpress.XtraGrid.Columns;
    using WELVANIX.UI.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors;
    using CydeRex.Pos;
    using CydeRex.Store.Args;
    using CydeRex.Reports;
    using DevExpress.XtraBars;
    using System.Collections.Generic;
    using WELVANIX.Data;
    
    
    [SmallImageAttribute("cube_red")]
    [CaptionAttribute("Invoice", "Invoices")]
    [SecurityRoleAttribute("Receiving")]
    [ProhibitAutoStart()]
    [StartArgsType(typeof(ReceivingDocumentArgs))]
    public partial class InvoiceDocument : PluginModule {
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvoiceDocument));
            this.colDealAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riInvoiceDealAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colChargeAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riInvoiceChargeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIsContainer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colListCases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riListCase = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colListUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riListUnits = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colListWgt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riListWeight = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riColWeightMask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.closeDocButton = new DevExpress.XtraBars.BarButtonItem();
            this.reOpenButton = new DevExpress.XtraBars.BarButtonItem();
            this.newRowButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAudit = new DevExpress.XtraBars.BarButtonItem();
            this.searchButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.recalcButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.adjustInFavor = new DevExpress.XtraBars.BarButtonItem();
            this.deleteRowButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteInvoiceButton = new DevExpress.XtraBars.BarButtonItem();
            this.allowanceToolbar = new DevExpress.XtraBars.Bar();
            this.refreshAllowancesButton = new DevExpress.XtraBars.BarButtonItem();
            this.newAllowanceBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.addToExistingBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.newCostBatchButton = new DevExpress.XtraBars.BarButtonItem();
            this.allowanceBarDock = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.transferQtysButton = new DevExpress.XtraBars.BarButtonItem();
            this.enterQuantitiesByListBarDock = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iml16x16 = new System.Windows.Forms.ImageList(this.components);
            this.enterQtysByListButton = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.supplierUnitCalcEdit = new DevExpress.XtraEditors.SpinEdit();
            this.supplierCasesCalcEdit = new DevExpress.XtraEditors.SpinEdit();
            this.docTypeImageComboEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.returnWeightCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.orderStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.statusImageList = new System.Windows.Forms.ImageList(this.components);
            this.receiveIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.departmentGridLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit4View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.returnUnitCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.chargeTypeGridLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chargeValueCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.dealValueCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.dealTypeGridLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.totalCostCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.totalWeightCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.totalUnitCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.totalCaseCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.supplierGridLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.supplierCostCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.supplierWeightCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.invoiceDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.invoiceNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toleranceEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiveItemId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnItemId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUpc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSku = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBrand = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPosValid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riPosValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colReceiveByWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUom = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPack = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLowestPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReceiveCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReceiveUnitCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.receivedQtyBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRecvCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riColCaseMask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRecvUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riColUnitMask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRecvWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.returnQtyBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRetCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRetUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRetWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.extendedBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAllowanceAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtendedCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGrossProfitPercent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dealBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDealType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDealTypeGridLookupEditor = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chargeBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colChargeType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colChargeTypeGridLookupEditor = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.freeBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFreeCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFreeUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFreeWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.totalsOnlyBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalsOnlyCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riNumericValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalsOnlyRetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riTotalsOnlyRetail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalsOnlyGross = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riGrossMargin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.receiverNoteMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.itemGridHelper = new XtraGridHelper(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.itemsTab = new DevExpress.XtraTab.XtraTabPage();
            this.listTab = new DevExpress.XtraTab.XtraTabPage();
            this.listGrid = new DevExpress.XtraGrid.GridControl();
            this.listGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colListUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaseCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListRecvByWgt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.notesGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.allowBatchGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.allowanceGrid = new DevExpress.XtraGrid.GridControl();
            this.allowanceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAllowBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAllowBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcAllowStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowanceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllowancePercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemInfoPanel1 = new CydeRex.Shared.ItemInfoPanel();
            this.allowanceGridHelper = new XtraGridHelper(this.components);
            this.focusedRowChangedTimer = new System.Windows.Forms.Timer(this.components);
            this.listGridHelper = new XtraGridHelper(this.components);
            ((ISupportInitialize)(this.riInvoiceDealAmount)).BeginInit();
            ((ISupportInitialize)(this.riInvoiceChargeAmount)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((ISupportInitialize)(this.riListCase)).BeginInit();
            ((ISupportInitialize)(this.riListUnits)).BeginInit();
            ((ISupportInitialize)(this.riListWeight)).BeginInit();
            ((ISupportInitialize)(this.riColWeightMask)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.supplierUnitCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.supplierCasesCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.docTypeImageComboEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.returnWeightCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.orderStatusImageComboBoxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.receiveIdTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.departmentGridLookupEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit4View)).BeginInit();
            ((ISupportInitialize)(this.returnUnitCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.chargeTypeGridLookupEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit3View)).BeginInit();
            ((ISupportInitialize)(this.chargeValueCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.dealValueCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.dealTypeGridLookupEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit2View)).BeginInit();
            ((ISupportInitialize)(this.totalCostCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.totalWeightCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.totalUnitCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.totalCaseCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.supplierGridLookupEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.supplierCostCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.supplierWeightCalcEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.invoiceDateDateEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.invoiceDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.invoiceNumberTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.toleranceEmptySpaceItem)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(this.itemGrid)).BeginInit();
            ((ISupportInitialize)(this.itemGridView)).BeginInit();
            ((ISupportInitialize)(this.riUpc)).BeginInit();
            ((ISupportInitialize)(this.riPosValid)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.riColCaseMask)).BeginInit();
            ((ISupportInitialize)(this.riColUnitMask)).BeginInit();
            ((ISupportInitialize)(this.colDealTypeGridLookupEditor)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.colChargeTypeGridLookupEditor)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.riNumericValue)).BeginInit();
            ((ISupportInitialize)(this.riTotalsOnlyRetail)).BeginInit();
            ((ISupportInitialize)(this.riGrossMargin)).BeginInit();
            ((ISupportInitialize)(this.receiverNoteMemoEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.itemGridHelper)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.itemsTab.SuspendLayout();
            this.listTab.SuspendLayout();
            ((ISupportInitialize)(this.listGrid)).BeginInit();
            ((ISupportInitialize)(this.listGridView)).BeginInit();
            ((ISupportInitialize)(this.notesGroupControl)).BeginInit();
            this.notesGroupControl.SuspendLayout();
            ((ISupportInitialize)(this.allowBatchGroupControl)).BeginInit();
            this.allowBatchGroupControl.SuspendLayout();
            ((ISupportInitialize)(this.allowanceGrid)).BeginInit();
            ((ISupportInitialize)(this.allowanceGridView)).BeginInit();
            ((ISupportInitialize)(this.riAllowBatchId)).BeginInit();
            ((ISupportInitialize)(this.allowanceGridHelper)).BeginInit();
            ((ISupportInitialize)(this.listGridHelper)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            
            // 
            // colDealAmount
            // 
            this.colDealAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colDealAmount.AppearanceHeader.Options.UseFont = true;
            this.colDealAmount.Caption = "Amt";
            this.colDealAmount.ColumnEdit = this.riInvoiceDealAmount;
            this.colDealAmount.DisplayFormat.FormatString = "n2";
            this.colDealAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealAmount.FieldName = "dealamount";
            this.colDealAmount.Name = "colDealAmount";
            this.colDealAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dealamount", "{0:n2}")});
            this.colDealAmount.Visible = true;
            this.colDealAmount.Width = 32;
            this.riInvoiceDealAmount.AutoHeight = false;
            this.riInvoiceDealAmount.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.riInvoiceDealAmount.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.riInvoiceDealAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riInvoiceDealAmount.Mask.ShowPlaceHolders = false;
            this.riInvoiceDealAmount.Name = "riInvoiceDealAmount";
            // 
            // colChargeAmount
            // 
            this.colChargeAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.colChargeAmount.AppearanceHeader.Options.UseFont = true;
            this.colChargeAmount.Caption = "Amt";
            this.colChargeAmount.ColumnEdit = this.riInvoiceChargeAmount;
            this.colChargeAmount.DisplayFormat.FormatString = "n2";
            this.colChargeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChargeAmount.FieldName = "chargeamount";
            this.colChargeAmount.Name = "colChargeAmount";
            this.colChargeAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "chargeamount", "{0:n2}")});
            this.colChargeAmount.Visible = true;
            this.colChargeAmount.Width = 33;
            this.riInvoiceChargeAmount.AutoHeight = false;
            this.riInvoiceChargeAmount.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.riInvoiceChargeAmount.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.riInvoiceChargeAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riInvoiceChargeAmount.Mask.ShowPlaceHolders = false;
            this.riInvoiceChargeAmount.Name = "riInvoiceChargeAmount";
            // 
            // colIsContainer
            // 
            this.colIsContainer.Caption = "Cont.";
            this.colIsContainer.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colIsContainer.FieldName = "iscontainer";
            this.colIsContainer.Name = "colIsContainer";
            this.colIsContainer.OptionsColumn.AllowEdit = false;
            this.colIsContainer.OptionsColumn.AllowFocus = false;
            this.colIsContainer.OptionsFilter.AllowFilter = false;
            this.colIsContainer.Visible = true;
            this.colIsContainer.Width = 34;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colListCases
            // 
            this.colListCases.AppearanceCell.Options.UseTextOptions = true;
            this.colListCases.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colListCases.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colListCases.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.colListCases.AppearanceHeader.Options.UseFont = true;
            this.colListCases.AppearanceHeader.Options.UseForeColor = true;
            this.colListCases.AppearanceHeader.Options.UseTextOptions = true;
            this.colListCases.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colListCases.Caption = "Case";
            this.colListCases.ColumnEdit = this.riListCase;
            this.colListCases.DisplayFormat.FormatString = "n0";
            this.colListCases.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colListCases.FieldName = "ListCases";
            this.colListCases.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colListCases.Name = "colListCases";
            this.colListCases.OptionsColumn.AllowIncrementalSearch = false;
            this.colListCases.OptionsFilter.AllowAutoFilter = false;
            this.colListCases.OptionsFilter.AllowFilter = false;
            this.colListCases.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ListCases", "{0:n0}")});
            this.colListCases.Visible = true;
            this.colListCases.VisibleIndex = 9;
            this.colListCases.Width = 60;
            this.riListCase.AutoHeight = false;
            this.riListCase.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riListCase.Mask.EditMask = "\\d{0,3}";
            this.riListCase.Mask.IgnoreMaskBlank = false;
            this.riListCase.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riListCase.Mask.ShowPlaceHolders = false;
            this.riListCase.Name = "riListCase";
            // 
            // colListUnits
            // 
            this.colListUnits.AppearanceCell.Options.UseTextOptions = true;
            this.colListUnits.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colListUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colListUnits.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.colListUnits.AppearanceHeader.Options.UseFont = true;
            this.colListUnits.AppearanceHeader.Options.UseForeColor = true;
            this.colListUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colListUnits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colListUnits.Caption = "Unit";
            this.colListUnits.ColumnEdit = this.riListUnits;
            this.colListUnits.DisplayFormat.FormatString = "n0";
            this.colListUnits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colListUnits.FieldName = "ListUnits";
            this.colListUnits.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colListUnits.Name = "colListUnits";
            this.colListUnits.OptionsColumn.AllowIncrementalSearch = false;
            this.colListUnits.OptionsFilter.AllowAutoFilter = false;
            this.colListUnits.OptionsFilter.AllowFilter = false;
            this.colListUnits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ListUnits", "{0:n0}")});
            this.colListUnits.Visible = true;
            this.colListUnits.VisibleIndex = 10;
            this.colListUnits.Width = 59;
            this.riListUnits.AutoHeight = false;
            this.riListUnits.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riListUnits.Mask.EditMask = "\\d{0,4}";
            this.riListUnits.Mask.IgnoreMaskBlank = false;
            this.riListUnits.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riListUnits.Mask.ShowPlaceHolders = false;
            this.riListUnits.Name = "riListUnits";
            // 
            // colListWgt
            // 
            this.colListWgt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colListWgt.AppearanceHeader.ForeColor = System.Drawing.Color.Purple;
            this.colListWgt.AppearanceHeader.Options.UseFont = true;
            this.colListWgt.AppearanceHeader.Options.UseForeColor = true;
            this.colListWgt.Caption = "Wgt";
            this.colListWgt.ColumnEdit = this.riListWeight;
            this.colListWgt.DisplayFormat.FormatString = "n2";
            this.colListWgt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colListWgt.FieldName = "ListWeight";
            this.colListWgt.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colListWgt.Name = "colListWgt";
            this.colListWgt.OptionsFilter.AllowAutoFilter = false;
            this.colListWgt.OptionsFilter.AllowFilter = false;
            this.colListWgt.Visible = true;
            this.colListWgt.VisibleIndex = 11;
            this.colListWgt.Width = 62;
            this.riListWeight.AutoHeight = false;
            this.riListWeight.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.riListWeight.Mask.EditMask = "\\d{0,4}(\\.\\d{0,2})?";
            this.riListWeight.Mask.IgnoreMaskBlank = false;
            this.riListWeight.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riListWeight.Mask.ShowPlaceHolders = false;
            this.riListWeight.Name = "riListWeight";
            // 
            // riColWeightMask
            // 
            this.riColWeightMask.AutoHeight = false;
            this.riColWeightMask.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.riColWeightMask.Mask.EditMask = "\\d{0,10}(\\.\\d{0,2})?";
            this.riColWeightMask.Mask.IgnoreMaskBlank = false;
            this.riColWeightMask.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riColWeightMask.Mask.ShowPlaceHolders = false;
            this.riColWeightMask.Name = "riColWeightMask";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                        this.toolbar,
                        this.allowanceToolbar,
                        this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.allowanceBarDock);
            this.barManager1.DockControls.Add(this.enterQuantitiesByListBarDock);
            this.barManager1.Form = this;
            this.barManager1.Images = this.iml16x16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                        this.closeButton,
                        this.saveButton,
                        this.refreshButton,
                        this.adjustInFavor,
                        this.deleteInvoiceButton,
                        this.newRowButton,
                        this.printButton,
                        this.searchButton,
                        this.deleteRowButton,
                        this.reOpenButton,
                        this.closeDocButton,
                        this.newAllowanceBatchButton,
                        this.addToExistingBatchButton,
                        this.recalcButton,
                        this.refreshAllowancesButton,
                        this.enterQtysByListButton,
                        this.transferQtysButton,
                        this.newCostBatchButton,
                        this.bbiAudit});
            this.barManager1.MaxItemId = 27;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeDocButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.reOpenButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newRowButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiAudit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.searchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.recalcButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.adjustInFavor, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteRowButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteInvoiceButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Receiving Document ";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Save";
            this.saveButton.Id = 1;
            this.saveButton.ImageOptions.ImageIndex = 10;
            this.saveButton.ItemShortcut = new BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // closeDocButton
            // 
            this.closeDocButton.Caption = "Close Doc";
            this.closeDocButton.Enabled = false;
            this.closeDocButton.Id = 16;
            this.closeDocButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.flag_yellow));
            this.closeDocButton.Name = "closeDocButton";
            this.closeDocButton.ItemClick += new ItemClickEventHandler(this.closeDocButton_ItemClick);
            // 
            // reOpenButton
            // 
            this.reOpenButton.Caption = "Re-Open";
            this.reOpenButton.Id = 10;
            this.reOpenButton.ImageOptions.ImageIndex = 18;
            this.reOpenButton.Name = "reOpenButton";
            this.reOpenButton.ItemClick += new ItemClickEventHandler(this.reOpenButton_ItemClick);
            // 
            // newRowButton
            // 
            this.newRowButton.Caption = "&New Line";
            this.newRowButton.Id = 6;
            this.newRowButton.ImageOptions.ImageIndex = 12;
            this.newRowButton.Name = "newRowButton";
            this.newRowButton.ItemClick += new ItemClickEventHandler(this.newRowButton_ItemClick);
            // 
            // bbiAudit
            // 
            this.bbiAudit.Caption = "Audit";
            this.bbiAudit.Id = 26;
            this.bbiAudit.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.audit_history));
            this.bbiAudit.Name = "bbiAudit";
            this.bbiAudit.ItemClick += new ItemClickEventHandler(this.bbiAudit_ItemClick);
            // 
            // searchButton
            // 
            this.searchButton.Caption = "Add by Search";
            this.searchButton.Id = 8;
            this.searchButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.flashlight));
            this.searchButton.ImageOptions.ImageIndex = 5;
            this.searchButton.Name = "searchButton";
            this.searchButton.ItemClick += new ItemClickEventHandler(this.searchButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 7;
            this.printButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.printer_view));
            this.printButton.ImageOptions.ImageIndex = 13;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // recalcButton
            // 
            this.recalcButton.Caption = "Recalc";
            this.recalcButton.Id = 20;
            this.recalcButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.calculator));
            this.recalcButton.Name = "recalcButton";
            this.recalcButton.ItemClick += new ItemClickEventHandler(this.recalcButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 2;
            this.refreshButton.ImageOptions.ImageIndex = 4;
            this.refreshButton.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // adjustInFavor
            // 
            this.adjustInFavor.Caption = "Adjust in Favor";
            this.adjustInFavor.Id = 3;
            this.adjustInFavor.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.emoticon_smile));
            this.adjustInFavor.Name = "adjustInFavor";
            this.adjustInFavor.ItemClick += new ItemClickEventHandler(this.adjustInFavor_ItemClick);
            // 
            // deleteRowButton
            // 
            this.deleteRowButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteRowButton.Caption = "Delete Lines";
            this.deleteRowButton.Id = 9;
            this.deleteRowButton.ImageOptions.ImageIndex = 17;
            this.deleteRowButton.Name = "deleteRowButton";
            this.deleteRowButton.ItemClick += new ItemClickEventHandler(this.deleteRowButton_ItemClick);
            // 
            // deleteInvoiceButton
            // 
            this.deleteInvoiceButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteInvoiceButton.Caption = "Delete Invoice";
            this.deleteInvoiceButton.Id = 4;
            this.deleteInvoiceButton.ImageOptions.ImageIndex = 2;
            this.deleteInvoiceButton.Name = "deleteInvoiceButton";
            this.deleteInvoiceButton.ItemClick += new ItemClickEventHandler(this.deleteInvoiceButton_ItemClick);
            // 
            // allowanceToolbar
            // 
            this.allowanceToolbar.BarName = "Custom 3";
            this.allowanceToolbar.DockCol = 0;
            this.allowanceToolbar.DockRow = 0;
            this.allowanceToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.allowanceToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshAllowancesButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newAllowanceBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addToExistingBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newCostBatchButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.allowanceToolbar.OptionsBar.AllowQuickCustomization = false;
            this.allowanceToolbar.OptionsBar.DisableClose = true;
            this.allowanceToolbar.OptionsBar.DisableCustomization = true;
            this.allowanceToolbar.OptionsBar.DrawDragBorder = false;
            this.allowanceToolbar.OptionsBar.UseWholeRow = true;
            this.allowanceToolbar.StandaloneBarDockControl = this.allowanceBarDock;
            this.allowanceToolbar.Text = "Custom 3";
            // 
            // refreshAllowancesButton
            // 
            this.refreshAllowancesButton.Caption = "Refresh";
            this.refreshAllowancesButton.Id = 21;
            this.refreshAllowancesButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.refresh));
            this.refreshAllowancesButton.Name = "refreshAllowancesButton";
            this.refreshAllowancesButton.ItemClick += new ItemClickEventHandler(this.refreshAllowancesButton_ItemClick);
            // 
            // newAllowanceBatchButton
            // 
            this.newAllowanceBatchButton.Caption = "New Allow. Batch";
            this.newAllowanceBatchButton.Id = 17;
            this.newAllowanceBatchButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.document_plain_new));
            this.newAllowanceBatchButton.Name = "newAllowanceBatchButton";
            this.newAllowanceBatchButton.ItemClick += new ItemClickEventHandler(this.newAllowanceBatchButton_ItemClick);
            // 
            // addToExistingBatchButton
            // 
            this.addToExistingBatchButton.Caption = "Add to Allow. Batch";
            this.addToExistingBatchButton.Id = 19;
            this.addToExistingBatchButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.document_add));
            this.addToExistingBatchButton.Name = "addToExistingBatchButton";
            this.addToExistingBatchButton.ItemClick += new ItemClickEventHandler(this.addToExistingBatchButton_ItemClick);
            // 
            // newCostBatchButton
            // 
            this.newCostBatchButton.Caption = "New Cost Batch";
            this.newCostBatchButton.Id = 25;
            this.newCostBatchButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.document_plain_new));
            this.newCostBatchButton.Name = "newCostBatchButton";
            this.newCostBatchButton.ItemClick += new ItemClickEventHandler(this.newCostBatchButton_ItemClick);
            // 
            // allowanceBarDock
            // 
            this.allowanceBarDock.AutoSize = true;
            this.allowanceBarDock.CausesValidation = false;
            this.allowanceBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.allowanceBarDock.Location = new System.Drawing.Point(2, 2);
            this.allowanceBarDock.Manager = this.barManager1;
            this.allowanceBarDock.Name = "allowanceBarDock";
            this.allowanceBarDock.Size = new System.Drawing.Size(492, 24);
            this.allowanceBarDock.Text = "standaloneBarDockControl1";
            // 
            // bar1
            // 
            this.bar1.BarName = "enterQuantitiesByListToolbar";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.transferQtysButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.enterQuantitiesByListBarDock;
            this.bar1.Text = "enterQuantitiesByListToolbar";
            // 
            // transferQtysButton
            // 
            this.transferQtysButton.Caption = "Transfer Quantities to Invoice";
            this.transferQtysButton.Id = 24;
            this.transferQtysButton.ImageOptions.Image = ((System.Drawing.Image)(CydeRex.UI.Properties.Resources.arrow_left_green));
            this.transferQtysButton.Name = "transferQtysButton";
            this.transferQtysButton.ItemClick += new ItemClickEventHandler(this.transferQtysButton_ItemClick);
            // 
            // enterQuantitiesByListBarDock
            // 
            this.enterQuantitiesByListBarDock.CausesValidation = false;
            this.enterQuantitiesByListBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.enterQuantitiesByListBarDock.Location = new System.Drawing.Point(0, 0);
            this.enterQuantitiesByListBarDock.Manager = this.barManager1;
            this.enterQuantitiesByListBarDock.Name = "enterQuantitiesByListBarDock";
            this.enterQuantitiesByListBarDock.Size = new System.Drawing.Size(1104, 23);
            this.enterQuantitiesByListBarDock.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1108, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 700);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1108, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 676);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1108, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 676);
            // 
            // iml16x16
            // 
            this.iml16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iml16x16.ImageStream")));
            this.iml16x16.TransparentColor = System.Drawing.Color.Magenta;
            this.iml16x16.Images.SetKeyName(0, "");
            this.iml16x16.Images.SetKeyName(1, "");
            this.iml16x16.Images.SetKeyName(2, "");
            this.iml16x16.Images.SetKeyName(3, "");
            this.iml16x16.Images.SetKeyName(4, "");
            this.iml16x16.Images.SetKeyName(5, "");
            this.iml16x16.Images.SetKeyName(6, "");
            this.iml16x16.Images.SetKeyName(7, "");
            this.iml16x16.Images.SetKeyName(8, "");
            this.iml16x16.Images.SetKeyName(9, "");
            this.iml16x16.Images.SetKeyName(10, "");
            this.iml16x16.Images.SetKeyName(11, "");
            this.iml16x16.Images.SetKeyName(12, "");
            this.iml16x16.Images.SetKeyName(13, "");
            this.iml16x16.Images.SetKeyName(14, "");
            this.iml16x16.Images.SetKeyName(15, "");
            this.iml16x16.Images.SetKeyName(16, "");
            this.iml16x16.Images.SetKeyName(17, "");
            this.iml16x16.Images.SetKeyName(18, "");
            this.iml16x16.Images.SetKeyName(19, "element_next.png");
            this.iml16x16.Images.SetKeyName(20, "element_previous.png");
            // 
            // enterQtysByListButton
            // 
            this.enterQtysByListButton.Caption = "Enter Qtys";
            this.enterQtysByListButton.Id = 22;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riInvoiceDealAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChargeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riInvoiceChargeAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsContainer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colListCases;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riListCase;
        private DevExpress.XtraGrid.Columns.GridColumn colListUnits;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riListUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colListWgt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riListWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riColWeightMask;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem closeDocButton;
        private DevExpress.XtraBars.BarButtonItem reOpenButton;
        private DevExpress.XtraBars.BarButtonItem newRowButton;
        private DevExpress.XtraBars.BarButtonItem bbiAudit;
        private DevExpress.XtraBars.BarButtonItem searchButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem recalcButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarButtonItem adjustInFavor;
        private DevExpress.XtraBars.BarButtonItem deleteRowButton;
        private DevExpress.XtraBars.BarButtonItem deleteInvoiceButton;
        private DevExpress.XtraBars.Bar allowanceToolbar;
        private DevExpress.XtraBars.BarButtonItem refreshAllowancesButton;
        private DevExpress.XtraBars.BarButtonItem newAllowanceBatchButton;
        private DevExpress.XtraBars.BarButtonItem addToExistingBatchButton;
        private DevExpress.XtraBars.BarButtonItem newCostBatchButton;
        private DevExpress.XtraBars.StandaloneBarDockControl allowanceBarDock;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem transferQtysButton;
        private DevExpress.XtraBars.StandaloneBarDockControl enterQuantitiesByListBarDock;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList iml16x16;
        private DevExpress.XtraBars.BarButtonItem enterQtysByListButton;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit supplierUnitCalcEdit;
        private DevExpress.XtraEditors.SpinEdit supplierCasesCalcEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit docTypeImageComboEdit;
        private DevExpress.XtraEditors.CalcEdit returnWeightCalcEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit orderStatusImageComboBoxEdit;
        private System.Windows.Forms.ImageList statusImageList;
        private DevExpress.XtraEditors.TextEdit receiveIdTextEdit;
        private DevExpress.XtraEditors.GridLookUpEdit departmentGridLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit4View;
        private DevExpress.XtraEditors.CalcEdit returnUnitCalcEdit;
        private DevExpress.XtraEditors.GridLookUpEdit chargeTypeGridLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit3View;
        private DevExpress.XtraEditors.CalcEdit chargeValueCalcEdit;
        private DevExpress.XtraEditors.CalcEdit dealValueCalcEdit;
        private DevExpress.XtraEditors.GridLookUpEdit dealTypeGridLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit2View;
        private DevExpress.XtraEditors.CalcEdit totalCostCalcEdit;
        private DevExpress.XtraEditors.CalcEdit totalWeightCalcEdit;
        private DevExpress.XtraEditors.CalcEdit totalUnitCalcEdit;
        private DevExpress.XtraEditors.CalcEdit totalCaseCalcEdit;
        private DevExpress.XtraEditors.GridLookUpEdit supplierGridLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CalcEdit supplierCostCalcEdit;
        private DevExpress.XtraEditors.CalcEdit supplierWeightCalcEdit;
        private DevExpress.XtraEditors.DateEdit invoiceDateDateEdit;
        private DevExpress.XtraEditors.TextEdit invoiceNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem toleranceEmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.GridControl itemGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView itemGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveItemId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnItemId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riUpc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSku;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riPosValid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveByWeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUom;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPack;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLowestPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveUnitCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnCost;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand receivedQtyBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecvCase;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riColCaseMask;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecvUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riColUnitMask;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecvWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand returnQtyBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRetCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRetUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRetWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand extendedBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAllowanceAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtendedCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrossProfitPercent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand dealBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealType;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit colDealTypeGridLookupEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand chargeBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChargeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit colChargeTypeGridLookupEditor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand freeBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreeCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreeUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFreeWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand totalsOnlyBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalsOnlyCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumericValue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalsOnlyRetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riTotalsOnlyRetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalsOnlyGross;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riGrossMargin;
        private DevExpress.XtraEditors.MemoEdit receiverNoteMemoEdit;
        private XtraGridHelper itemGridHelper;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage itemsTab;
        private DevExpress.XtraTab.XtraTabPage listTab;
        private DevExpress.XtraGrid.GridControl listGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView listGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colListUpc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colCaseCost;
        private DevExpress.XtraGrid.Columns.GridColumn colListRecvByWgt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.GroupControl notesGroupControl;
        private DevExpress.XtraEditors.GroupControl allowBatchGroupControl;
        private DevExpress.XtraGrid.GridControl allowanceGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView allowanceGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riAllowBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowanceType;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllowancePercent;
        private CydeRex.Shared.ItemInfoPanel itemInfoPanel1;
        private XtraGridHelper allowanceGridHelper;
        private System.Windows.Forms.Timer focusedRowChangedTimer;
        private XtraGridHelper listGridHelper;
    }
}
