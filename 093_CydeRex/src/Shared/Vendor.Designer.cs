#region

using System.Windows.Forms;

#endregion

namespace CydeRex.Shared
{
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraTab;
    using DevExpress.XtraEditors.Repository;
    using System.Windows.Forms;
    using WELVANIX.UI.Controls;

    public partial class Vendor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colNormalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.itemsTab = new DevExpress.XtraTab.XtraTabPage();
            this.vendorItemGrid = new DevExpress.XtraGrid.GridControl();
            this.vendorItemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upcHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNormalDealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkupAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaseDeposit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthorizedToOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAuthorizedToReceive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWicCvv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryClassDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStoreCombo = new DevExpress.XtraEditors.LabelControl();
            this.storeLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.editItemsButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnlink = new DevExpress.XtraEditors.SimpleButton();
            this.atoOnButton = new DevExpress.XtraEditors.SimpleButton();
            this.atoOffButton = new DevExpress.XtraEditors.SimpleButton();
            this.atrOnButton = new DevExpress.XtraEditors.SimpleButton();
            this.atrOffButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnSplitCharge = new DevExpress.XtraEditors.SimpleButton();
            this.btnCaseDeposit = new DevExpress.XtraEditors.SimpleButton();
            this.refreshItemsButton = new DevExpress.XtraEditors.SimpleButton();
            this.allowBatchesTab = new DevExpress.XtraTab.XtraTabPage();
            this.abhGrid = new DevExpress.XtraGrid.GridControl();
            this.abhGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAbhBatchIdHyperLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowanceStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowanceEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.allowanceAmountTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.abdUpcHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cloneAllowanceBatchButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteAbhButton = new DevExpress.XtraEditors.SimpleButton();
            this.newAbhButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshAllowBatches = new DevExpress.XtraEditors.SimpleButton();
            this.costBatchesTab = new DevExpress.XtraTab.XtraTabPage();
            this.cbhGrid = new DevExpress.XtraGrid.GridControl();
            this.cbhGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBatchId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCbhBatchidHyperLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbdUpcHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cloneCostBatchButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteCbhButton = new DevExpress.XtraEditors.SimpleButton();
            this.newCbhButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshCostBatches = new DevExpress.XtraEditors.SimpleButton();
            this.invoiceTab = new DevExpress.XtraTab.XtraTabPage();
            this.invoiceGrid = new DevExpress.XtraGrid.GridControl();
            this.invoiceGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDocStatusDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colReceiveId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReceiveIdHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colReceiveStoreId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riDocType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.docTypeImageList = new System.Windows.Forms.ImageList(this.components);
            this.colDocStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riDocStatus2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.statusImageList = new System.Windows.Forms.ImageList(this.components);
            this.colReceiveDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPoNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiveItemCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnItemCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSupplierCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSuppReturnTotalUnits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSuppReturnTotalWght = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDealAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colChargeAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnTotalUnits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnTotalWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocTypeDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblSysMaxOrdQty = new DevExpress.XtraEditors.LabelControl();
            this.lblSysWarnOrdQty = new DevExpress.XtraEditors.LabelControl();
            this.lblSysMinOrdQty = new DevExpress.XtraEditors.LabelControl();
            this.txtMinOrdQty = new DevExpress.XtraEditors.TextEdit();
            this.txtWarnOrdQty = new DevExpress.XtraEditors.TextEdit();
            this.txtMaxOrdQty = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.canOrderFromTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.invoiceTolerancePercentTextedit = new DevExpress.XtraEditors.SpinEdit();
            this.totalsOnlyMarkupAmountTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.allowAdjustCostDuringReceivingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.supplierShortNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dunsIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.notesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.isAuthForReceivingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isAuthForOrderingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.invoiceToleranceTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.invoiceToleranceValueTextedit = new DevExpress.XtraEditors.TextEdit();
            this.isHighRiskCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isApExportCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isAutoReconcileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isTotalsOnlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.isActiveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.supplierContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.allowAdjustCostDuringReconciliationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.supplierFaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.phone3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.phone2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.isDsdCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.phoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.zipTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.stateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cityTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.address2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.address1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.supplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.supplierIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgOrderParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vendorItemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.cbhGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.abhGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.invoiceGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.itemsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendorItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorItemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upcHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeLookupEdit.Properties)).BeginInit();
            this.allowBatchesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.abhGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abhGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAbhBatchIdHyperLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceAmountTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abdUpcHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.panel2.SuspendLayout();
            this.costBatchesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbhGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbhGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCbhBatchidHyperLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbdUpcHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.panel3.SuspendLayout();
            this.invoiceTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colReceiveIdHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinOrdQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarnOrdQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxOrdQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canOrderFromTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTolerancePercentTextedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalsOnlyMarkupAmountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowAdjustCostDuringReceivingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierShortNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dunsIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAuthForReceivingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAuthForOrderingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceToleranceTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceToleranceValueTextedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isHighRiskCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isApExportCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAutoReconcileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isTotalsOnlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isActiveCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowAdjustCostDuringReconciliationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierFaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phone3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phone2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isDsdCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgOrderParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendorItemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbhGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.abhGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // colNormalPrice
            // 
            this.colNormalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colNormalPrice.AppearanceHeader.Options.UseFont = true;
            this.colNormalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colNormalPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colNormalPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNormalPrice.Caption = "Normal Price";
            this.colNormalPrice.DisplayFormat.FormatString = "n2";
            this.colNormalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNormalPrice.FieldName = "Price";
            this.colNormalPrice.Name = "colNormalPrice";
            this.colNormalPrice.OptionsColumn.AllowEdit = false;
            this.colNormalPrice.Visible = true;
            this.colNormalPrice.VisibleIndex = 14;
            this.colNormalPrice.Width = 43;
            // 
            // colGrossProfit
            // 
            this.colGrossProfit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colGrossProfit.AppearanceHeader.Options.UseFont = true;
            this.colGrossProfit.AppearanceHeader.Options.UseTextOptions = true;
            this.colGrossProfit.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colGrossProfit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGrossProfit.Caption = "Gross Profit";
            this.colGrossProfit.DisplayFormat.FormatString = "n2";
            this.colGrossProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossProfit.FieldName = "colGrossProfit";
            this.colGrossProfit.Name = "colGrossProfit";
            this.colGrossProfit.OptionsColumn.AllowEdit = false;
            this.colGrossProfit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colGrossProfit.Visible = true;
            this.colGrossProfit.VisibleIndex = 15;
            this.colGrossProfit.Width = 50;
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
            this.saveButton});
            this.barManager1.MaxItemId = 3;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.saveButton.Id = 1;
            this.saveButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1022, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 656);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1022, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 656);
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 275);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.itemsTab;
            this.tabs.Size = new System.Drawing.Size(1022, 405);
            this.tabs.TabIndex = 4;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.itemsTab,
            this.allowBatchesTab,
            this.costBatchesTab,
            this.invoiceTab});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // itemsTab
            // 
            this.itemsTab.Controls.Add(this.vendorItemGrid);
            this.itemsTab.Controls.Add(this.panel1);
            this.itemsTab.Name = "itemsTab";
            this.itemsTab.Size = new System.Drawing.Size(1020, 384);
            this.itemsTab.Text = "Items";
            // 
            // vendorItemGrid
            // 
            this.vendorItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vendorItemGrid.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.vendorItemGrid.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.vendorItemGrid.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.vendorItemGrid.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.vendorItemGrid.Location = new System.Drawing.Point(0, 32);
            this.vendorItemGrid.MainView = this.vendorItemGridView;
            this.vendorItemGrid.Name = "vendorItemGrid";
            this.vendorItemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.upcHyperLinkEdit,
            this.riCheckEdit});
            this.vendorItemGrid.Size = new System.Drawing.Size(1020, 352);
            this.vendorItemGrid.TabIndex = 1;
            this.vendorItemGrid.UseEmbeddedNavigator = true;
            this.vendorItemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vendorItemGridView,
            this.gridView3});
            // 
            // vendorItemGridView
            // 
            this.vendorItemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.vendorItemGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.vendorItemGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.vendorItemGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.vendorItemGridView.ColumnPanelRowHeight = 32;
            this.vendorItemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductTypeDescription,
            this.colProductStatusDescription,
            this.colSupplierSKU,
            this.colPackageSize,
            this.colProductCost,
            this.colNormalDealQty,
            this.colNormalPrice,
            this.colGrossProfit,
            this.colMarkupAmount,
            this.colCaseDeposit,
            this.colPosValid,
            this.colAuthorizedToOrder,
            this.colAuthorizedToReceive,
            this.colWic,
            this.colWicCvv,
            this.colSectionId,
            this.colCategoryClassDesc});
            this.vendorItemGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colNormalPrice;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colGrossProfit;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vendorItemGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.vendorItemGridView.GridControl = this.vendorItemGrid;
            this.vendorItemGridView.Name = "vendorItemGridView";
            this.vendorItemGridView.OptionsCustomization.AllowGroup = false;
            this.vendorItemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.vendorItemGridView.OptionsSelection.MultiSelect = true;
            this.vendorItemGridView.OptionsView.ColumnAutoWidth = false;
            this.vendorItemGridView.OptionsView.ShowAutoFilterRow = true;
            this.vendorItemGridView.OptionsView.ShowGroupPanel = false;
            this.vendorItemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUPC, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.vendorItemGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.vendorItemGridView_CustomUnboundColumnData);
            this.vendorItemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.vendorItemGridView_CustomColumnDisplayText_1);
            // 
            // colUPC
            // 
            this.colUPC.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUPC.AppearanceHeader.Options.UseFont = true;
            this.colUPC.AppearanceHeader.Options.UseTextOptions = true;
            this.colUPC.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colUPC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUPC.Caption = "UPC";
            this.colUPC.ColumnEdit = this.upcHyperLinkEdit;
            this.colUPC.FieldName = "UPC";
            this.colUPC.Name = "colUPC";
            this.colUPC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UPC", "{0} items")});
            this.colUPC.Visible = true;
            this.colUPC.VisibleIndex = 0;
            this.colUPC.Width = 100;
            // 
            // upcHyperLinkEdit
            // 
            this.upcHyperLinkEdit.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.upcHyperLinkEdit.Appearance.Options.UseForeColor = true;
            this.upcHyperLinkEdit.AutoHeight = false;
            this.upcHyperLinkEdit.Name = "upcHyperLinkEdit";
            this.upcHyperLinkEdit.SingleClick = true;
            this.upcHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.upcHyperLinkEdit_OpenLink);
            // 
            // colBrandName
            // 
            this.colBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBrandName.AppearanceHeader.Options.UseFont = true;
            this.colBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            this.colBrandName.Width = 106;
            // 
            // colBrandItemDescription
            // 
            this.colBrandItemDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBrandItemDescription.AppearanceHeader.Options.UseFont = true;
            this.colBrandItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandItemDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colBrandItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandItemDescription.Caption = "Description";
            this.colBrandItemDescription.FieldName = "BrandItemDescription";
            this.colBrandItemDescription.Name = "colBrandItemDescription";
            this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colBrandItemDescription.Visible = true;
            this.colBrandItemDescription.VisibleIndex = 2;
            this.colBrandItemDescription.Width = 135;
            // 
            // colProductSize
            // 
            this.colProductSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProductSize.AppearanceHeader.Options.UseFont = true;
            this.colProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductSize.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 48;
            // 
            // colProductUOM
            // 
            this.colProductUOM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProductUOM.AppearanceHeader.Options.UseFont = true;
            this.colProductUOM.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductUOM.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colProductUOM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductUOM.Caption = "UOM";
            this.colProductUOM.FieldName = "ProductUOM";
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 4;
            this.colProductUOM.Width = 42;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.colDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentId.Caption = "Dept Id";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.Visible = true;
            this.colDepartmentId.VisibleIndex = 5;
            this.colDepartmentId.Width = 35;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentName.Caption = "Dept Name";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 6;
            this.colDepartmentName.Width = 54;
            // 
            // colProductTypeDescription
            // 
            this.colProductTypeDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProductTypeDescription.AppearanceHeader.Options.UseFont = true;
            this.colProductTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductTypeDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colProductTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductTypeDescription.Caption = "Type";
            this.colProductTypeDescription.FieldName = "ProductTypeDescription";
            this.colProductTypeDescription.Name = "colProductTypeDescription";
            this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
            this.colProductTypeDescription.Visible = true;
            this.colProductTypeDescription.VisibleIndex = 7;
            this.colProductTypeDescription.Width = 56;
            // 
            // colProductStatusDescription
            // 
            this.colProductStatusDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProductStatusDescription.AppearanceHeader.Options.UseFont = true;
            this.colProductStatusDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductStatusDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colProductStatusDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductStatusDescription.Caption = "Status";
            this.colProductStatusDescription.FieldName = "ProductStatusDescription";
            this.colProductStatusDescription.Name = "colProductStatusDescription";
            this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
            this.colProductStatusDescription.Visible = true;
            this.colProductStatusDescription.VisibleIndex = 8;
            this.colProductStatusDescription.Width = 53;
            // 
            // colSupplierSKU
            // 
            this.colSupplierSKU.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSupplierSKU.AppearanceHeader.Options.UseFont = true;
            this.colSupplierSKU.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierSKU.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colSupplierSKU.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierSKU.Caption = "SKU";
            this.colSupplierSKU.FieldName = "SupplierSku";
            this.colSupplierSKU.Name = "colSupplierSKU";
            this.colSupplierSKU.OptionsColumn.AllowEdit = false;
            this.colSupplierSKU.Visible = true;
            this.colSupplierSKU.VisibleIndex = 9;
            // 
            // colPackageSize
            // 
            this.colPackageSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPackageSize.AppearanceHeader.Options.UseFont = true;
            this.colPackageSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colPackageSize.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colPackageSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPackageSize.Caption = "Pack";
            this.colPackageSize.DisplayFormat.FormatString = "n0";
            this.colPackageSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageSize.FieldName = "PackageSize";
            this.colPackageSize.Name = "colPackageSize";
            this.colPackageSize.OptionsColumn.AllowEdit = false;
            this.colPackageSize.Visible = true;
            this.colPackageSize.VisibleIndex = 10;
            this.colPackageSize.Width = 43;
            // 
            // colProductCost
            // 
            this.colProductCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colProductCost.AppearanceHeader.Options.UseFont = true;
            this.colProductCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colProductCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductCost.Caption = "Case Cost";
            this.colProductCost.DisplayFormat.FormatString = " #0.00##";
            this.colProductCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductCost.FieldName = "ProductCost";
            this.colProductCost.Name = "colProductCost";
            this.colProductCost.OptionsColumn.AllowEdit = false;
            this.colProductCost.Visible = true;
            this.colProductCost.VisibleIndex = 11;
            this.colProductCost.Width = 45;
            // 
            // colNormalDealQty
            // 
            this.colNormalDealQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colNormalDealQty.AppearanceHeader.Options.UseFont = true;
            this.colNormalDealQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colNormalDealQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colNormalDealQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNormalDealQty.Caption = "Mult.";
            this.colNormalDealQty.DisplayFormat.FormatString = "n0";
            this.colNormalDealQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNormalDealQty.FieldName = "DealQty";
            this.colNormalDealQty.Name = "colNormalDealQty";
            this.colNormalDealQty.OptionsColumn.AllowEdit = false;
            this.colNormalDealQty.Visible = true;
            this.colNormalDealQty.VisibleIndex = 13;
            this.colNormalDealQty.Width = 43;
            // 
            // colMarkupAmount
            // 
            this.colMarkupAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colMarkupAmount.AppearanceHeader.Options.UseFont = true;
            this.colMarkupAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colMarkupAmount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colMarkupAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMarkupAmount.Caption = "Split Charge";
            this.colMarkupAmount.DisplayFormat.FormatString = "n2";
            this.colMarkupAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarkupAmount.FieldName = "MarkupAmount";
            this.colMarkupAmount.Name = "colMarkupAmount";
            this.colMarkupAmount.OptionsColumn.AllowEdit = false;
            this.colMarkupAmount.Visible = true;
            this.colMarkupAmount.VisibleIndex = 16;
            this.colMarkupAmount.Width = 54;
            // 
            // colCaseDeposit
            // 
            this.colCaseDeposit.Caption = "Case Deposit";
            this.colCaseDeposit.DisplayFormat.FormatString = "n2";
            this.colCaseDeposit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaseDeposit.FieldName = "CaseDepositAmt";
            this.colCaseDeposit.Name = "colCaseDeposit";
            this.colCaseDeposit.OptionsColumn.AllowEdit = false;
            this.colCaseDeposit.Visible = true;
            this.colCaseDeposit.VisibleIndex = 17;
            // 
            // colPosValid
            // 
            this.colPosValid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPosValid.AppearanceHeader.Options.UseFont = true;
            this.colPosValid.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosValid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosValid.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colPosValid.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPosValid.Caption = "Pos Valid";
            this.colPosValid.FieldName = "PosValid";
            this.colPosValid.Name = "colPosValid";
            this.colPosValid.OptionsColumn.AllowEdit = false;
            this.colPosValid.Visible = true;
            this.colPosValid.VisibleIndex = 12;
            this.colPosValid.Width = 35;
            // 
            // colAuthorizedToOrder
            // 
            this.colAuthorizedToOrder.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAuthorizedToOrder.AppearanceHeader.Options.UseFont = true;
            this.colAuthorizedToOrder.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuthorizedToOrder.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colAuthorizedToOrder.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAuthorizedToOrder.Caption = "ATO";
            this.colAuthorizedToOrder.ColumnEdit = this.riCheckEdit;
            this.colAuthorizedToOrder.FieldName = "IsAuthorizedForOrdering";
            this.colAuthorizedToOrder.Name = "colAuthorizedToOrder";
            this.colAuthorizedToOrder.OptionsColumn.AllowEdit = false;
            this.colAuthorizedToOrder.Visible = true;
            this.colAuthorizedToOrder.VisibleIndex = 18;
            this.colAuthorizedToOrder.Width = 42;
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.riCheckEdit.ImageOptions.ImageChecked = global::CydeRex.UI.Properties.Resources.checkbox;
            this.riCheckEdit.ImageOptions.ImageGrayed = global::CydeRex.UI.Properties.Resources.checkbox_unchecked;
            this.riCheckEdit.ImageOptions.ImageUnchecked = global::CydeRex.UI.Properties.Resources.checkbox_unchecked;
            this.riCheckEdit.Name = "riCheckEdit";
            // 
            // colAuthorizedToReceive
            // 
            this.colAuthorizedToReceive.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAuthorizedToReceive.AppearanceHeader.Options.UseFont = true;
            this.colAuthorizedToReceive.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuthorizedToReceive.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colAuthorizedToReceive.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAuthorizedToReceive.Caption = "ATR";
            this.colAuthorizedToReceive.ColumnEdit = this.riCheckEdit;
            this.colAuthorizedToReceive.FieldName = "IsAuthorizedForReceiving";
            this.colAuthorizedToReceive.Name = "colAuthorizedToReceive";
            this.colAuthorizedToReceive.OptionsColumn.AllowEdit = false;
            this.colAuthorizedToReceive.Visible = true;
            this.colAuthorizedToReceive.VisibleIndex = 19;
            this.colAuthorizedToReceive.Width = 35;
            // 
            // colWic
            // 
            this.colWic.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colWic.AppearanceHeader.Options.UseFont = true;
            this.colWic.AppearanceHeader.Options.UseTextOptions = true;
            this.colWic.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colWic.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWic.Caption = "Wic";
            this.colWic.ColumnEdit = this.riCheckEdit;
            this.colWic.FieldName = "WIC";
            this.colWic.Name = "colWic";
            this.colWic.OptionsColumn.AllowEdit = false;
            this.colWic.Visible = true;
            this.colWic.VisibleIndex = 20;
            this.colWic.Width = 35;
            // 
            // colWicCvv
            // 
            this.colWicCvv.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colWicCvv.AppearanceHeader.Options.UseFont = true;
            this.colWicCvv.AppearanceHeader.Options.UseTextOptions = true;
            this.colWicCvv.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colWicCvv.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWicCvv.Caption = "WicCvv";
            this.colWicCvv.ColumnEdit = this.riCheckEdit;
            this.colWicCvv.FieldName = "WicCvv";
            this.colWicCvv.Name = "colWicCvv";
            this.colWicCvv.OptionsColumn.AllowEdit = false;
            this.colWicCvv.Visible = true;
            this.colWicCvv.VisibleIndex = 21;
            this.colWicCvv.Width = 46;
            // 
            // colSectionId
            // 
            this.colSectionId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSectionId.AppearanceHeader.Options.UseFont = true;
            this.colSectionId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSectionId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit abdUpcHyperLinkEdit;
        private DevExpress.XtraGrid.GridControl abhGrid;
        private WELVANIX.UI.Controls.XtraGridHelper abhGridHelper;
        private DevExpress.XtraGrid.Views.Grid.GridView abhGridView;
        private DevExpress.XtraEditors.TextEdit address1TextEdit;
        private DevExpress.XtraEditors.TextEdit address2TextEdit;
        private DevExpress.XtraEditors.CheckEdit allowAdjustCostDuringReceivingCheckEdit;
        private DevExpress.XtraEditors.CheckEdit allowAdjustCostDuringReconciliationCheckEdit;
        private DevExpress.XtraTab.XtraTabPage allowBatchesTab;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit allowanceAmountTextEdit;
        private DevExpress.XtraEditors.SimpleButton atoOffButton;
        private DevExpress.XtraEditors.SimpleButton atoOnButton;
        private DevExpress.XtraEditors.SimpleButton atrOffButton;
        private DevExpress.XtraEditors.SimpleButton atrOnButton;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.SimpleButton btnCaseDeposit;
        private DevExpress.XtraEditors.SimpleButton btnSplitCharge;
        private DevExpress.XtraEditors.SimpleButton btnUnlink;
        private DevExpress.XtraEditors.TextEdit canOrderFromTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit cbdUpcHyperLinkEdit;
        private DevExpress.XtraGrid.GridControl cbhGrid;
        private WELVANIX.UI.Controls.XtraGridHelper cbhGridHelper;
        private DevExpress.XtraGrid.Views.Grid.GridView cbhGridView;
        private DevExpress.XtraEditors.TextEdit cityTextEdit;
        private DevExpress.XtraEditors.SimpleButton cloneAllowanceBatchButton;
        private DevExpress.XtraEditors.SimpleButton cloneCostBatchButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowanceEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowanceStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorizedToOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthorizedToReceive;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchId1;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colCaseDeposit;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryClassDesc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChargeAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocStatusDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocTypeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colHostCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colHostKey;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkupAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colNormalDealQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNormalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPoNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPosValid;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
        private DevExpress.XtraGrid.Columns.GridColumn colProductStatusDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit colReceiveIdHyperLinkEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveItemCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveStoreId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnItemCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnTotalUnits;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSectionId;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSuppReturnTotalUnits;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSuppReturnTotalWght;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierSKU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUPC;
        private DevExpress.XtraGrid.Columns.GridColumn colWic;
        private DevExpress.XtraGrid.Columns.GridColumn colWicCvv;
        private System.ComponentModel.Container components;
        private DevExpress.XtraTab.XtraTabPage costBatchesTab;
        private DevExpress.XtraEditors.SimpleButton deleteAbhButton;
        private DevExpress.XtraEditors.SimpleButton deleteCbhButton;
        private System.Windows.Forms.ImageList docTypeImageList;
        private DevExpress.XtraEditors.TextEdit dunsIdTextEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.SimpleButton editItemsButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.GridControl invoiceGrid;
        private WELVANIX.UI.Controls.XtraGridHelper invoiceGridHelper;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView invoiceGridView;
        private DevExpress.XtraTab.XtraTabPage invoiceTab;
        private DevExpress.XtraEditors.SpinEdit invoiceTolerancePercentTextedit;
        private DevExpress.XtraEditors.RadioGroup invoiceToleranceTypeRadioGroup;
        private DevExpress.XtraEditors.TextEdit invoiceToleranceValueTextedit;
        private DevExpress.XtraEditors.CheckEdit isActiveCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isApExportCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isAuthForOrderingCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isAuthForReceivingCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isAutoReconcileCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isDsdCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isHighRiskCheckEdit;
        private DevExpress.XtraEditors.CheckEdit isTotalsOnlyCheckEdit;
        private DevExpress.XtraTab.XtraTabPage itemsTab;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lblStoreCombo;
        private DevExpress.XtraEditors.LabelControl lblSysMaxOrdQty;
        private DevExpress.XtraEditors.LabelControl lblSysMinOrdQty;
        private DevExpress.XtraEditors.LabelControl lblSysWarnOrdQty;
        private DevExpress.XtraLayout.LayoutControlGroup lgOrderParams;
        private DevExpress.XtraEditors.SimpleButton newAbhButton;
        private DevExpress.XtraEditors.SimpleButton newCbhButton;
        private DevExpress.XtraEditors.MemoEdit notesMemoEdit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit phone2TextEdit;
        private DevExpress.XtraEditors.TextEdit phone3TextEdit;
        private DevExpress.XtraEditors.TextEdit phoneTextEdit;
        private DevExpress.XtraEditors.SimpleButton refreshAllowBatches;
        private DevExpress.XtraEditors.SimpleButton refreshCostBatches;
        private DevExpress.XtraEditors.SimpleButton refreshItemsButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riAbhBatchIdHyperLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riCbhBatchidHyperLink;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riDocStatus2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riDocType;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraEditors.TextEdit stateTextEdit;
        private System.Windows.Forms.ImageList statusImageList;
        private DevExpress.XtraEditors.LookUpEdit storeLookupEdit;
        private DevExpress.XtraEditors.TextEdit supplierContactTextEdit;
        private DevExpress.XtraEditors.TextEdit supplierFaxTextEdit;
        private DevExpress.XtraEditors.TextEdit supplierIdTextEdit;
        private DevExpress.XtraEditors.TextEdit supplierNameTextEdit;
        private DevExpress.XtraEditors.TextEdit supplierShortNameTextEdit;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraEditors.SpinEdit totalsOnlyMarkupAmountTextEdit;
        private DevExpress.XtraEditors.TextEdit txtMaxOrdQty;
        private DevExpress.XtraEditors.TextEdit txtMinOrdQty;
        private DevExpress.XtraEditors.TextEdit txtWarnOrdQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit upcHyperLinkEdit;
        private DevExpress.XtraGrid.GridControl vendorItemGrid;
        private WELVANIX.UI.Controls.XtraGridHelper vendorItemGridHelper;
        private DevExpress.XtraGrid.Views.Grid.GridView vendorItemGridView;
        private DevExpress.XtraEditors.TextEdit zipTextEdit;
    }
}
