namespace CydeRex.Store {
    [WELVANIX.UI.SmallImageAttribute("index")]
    [WELVANIX.UI.LargeImageAttribute("index_32x32")]
    [WELVANIX.UI.CaptionAttribute("Item")]
    [WELVANIX.UI.SecurityRoleAttribute("Item Maintenance")]
    [WELVANIX.UI.StartArgsTypeAttribute(typeof(CydeRex.Store.Args.StoreItemMaintStartArgs))]
    public partial class StoreItemMaint : WELVANIX.UI.PluginModule {
        
        private System.Drawing.Font _normalFont;
        
        private System.Drawing.Font _boldFont;
        
        private System.Collections.Generic.List<object> _controlsThatTriggerPosUpdatePrompt;
        
        private DevExpress.XtraBars.BarManager barManager1;
        
        private DevExpress.XtraBars.Bar toolbar;
        
        private DevExpress.XtraBars.BarButtonItem closeButton;
        
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        
        private DevExpress.XtraEditors.CheckEdit searchBrandCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit searchUpcCheckEdit;
        
        private DevExpress.XtraEditors.SimpleButton searchButton;
        
        private DevExpress.XtraEditors.CheckEdit matchPhraseCheckEdit;
        
        private DevExpress.XtraEditors.TextEdit searchTextEdit;
        
        private DevExpress.XtraEditors.CheckEdit searchSkuCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit pluCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit smartSearchCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit searchDescriptionCheckEdit;
        
        private System.Windows.Forms.Panel topPanel;
        
        private System.Windows.Forms.Panel bottomPanel;
        
        private WELVANIX.UI.BackgroundQuery bqSearch;
        
        private DevExpress.XtraEditors.GroupControl groupControl1;
        
        private DevExpress.XtraEditors.LabelControl labelControl1;
        
        private DevExpress.XtraEditors.DateEdit createdDateEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl2;
        
        private DevExpress.XtraEditors.LookUpEdit statusLookupEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl3;
        
        private DevExpress.XtraEditors.HyperLinkEdit categoryClassDescHyperLinkEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl4;
        
        private DevExpress.XtraEditors.LookUpEdit departmentLookupEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl5;
        
        private DevExpress.XtraEditors.TextEdit itemDescriptionTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl6;
        
        private DevExpress.XtraEditors.LookUpEdit productTypeLookupEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl7;
        
        private DevExpress.XtraEditors.TextEdit posDescriptionTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl8;
        
        private DevExpress.XtraEditors.DateEdit availableDateEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl9;
        
        private DevExpress.XtraEditors.LabelControl labelControl10;
        
        private DevExpress.XtraEditors.DateEdit statusChangeDateEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl11;
        
        private DevExpress.XtraEditors.LabelControl labelControl12;
        
        private DevExpress.XtraEditors.LabelControl labelControl13;
        
        private DevExpress.XtraEditors.CheckEdit wicCheckEdit;
        
        private DevExpress.XtraTab.XtraTabControl tabs;
        
        private DevExpress.XtraTab.XtraTabPage auditTab;
        
        private DevExpress.XtraTab.XtraTabPage ibmPosTab;
        
        private DevExpress.XtraGrid.GridControl auditGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView auditGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_AuditTime;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_AuditType;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_Source;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_ExtraInfo;
        
        private DevExpress.XtraEditors.LabelControl labelControl14;
        
        private DevExpress.XtraTab.XtraTabPage vendorTab;
        
        private DevExpress.XtraEditors.SimpleButton removeVendorButton;
        
        private DevExpress.XtraEditors.SimpleButton addVendorButton;
        
        private DevExpress.XtraGrid.GridControl supplierGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView supplierGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        
        private DevExpress.XtraGrid.Columns.GridColumn colPack;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCaseCost;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCost;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSplitCharge;
        
        private DevExpress.XtraGrid.Columns.GridColumn colContainerUpc;
        
        private DevExpress.XtraTab.XtraTabControl vendorTabs;
        
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        
        private DevExpress.XtraEditors.SplitContainerControl vendorSplitContainerControl;
        
        private DevExpress.XtraGrid.GridControl allowGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView allowGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAllowBatchId;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riAbhBatchId;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAllowDescr;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAllowStartDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAllowEndDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAllowAmount;
        
        private DevExpress.XtraGrid.GridControl costChangeGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView costChangeGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchId;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riCbhBatchId;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchDescr;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchStartDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchSku;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchPack;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchCost;
        
        private DevExpress.XtraTab.XtraTabPage skuXrefTab;
        
        private DevExpress.XtraGrid.GridControl skuXrefGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView skuXrefGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefSkuUpc;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        
        private DevExpress.XtraGrid.Columns.GridColumn skuXrefBrandName;
        
        private DevExpress.XtraGrid.Columns.GridColumn skuXrefBrandItemDescription;
        
        private DevExpress.XtraGrid.Columns.GridColumn skuXrefUpcOnFile;
        
        private DevExpress.XtraGrid.Columns.GridColumn skuXrefSupplierId;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSmi;
        
        private DevExpress.XtraGrid.Columns.GridColumn colShipType;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAuthToOrder;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAuthToReceive;
        
        private DevExpress.XtraEditors.SimpleButton setPrimaryButton;
        
        private DevExpress.XtraEditors.CheckEdit posValidCheckEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl19;
        
        private DevExpress.XtraEditors.LabelControl mpGroupLabel;
        
        private DevExpress.XtraEditors.LabelControl priceLabel;
        
        private DevExpress.XtraEditors.LabelControl dealQtyLabel;
        
        private DevExpress.XtraEditors.CheckEdit itemLinkToDepositCheckEdit;
        
        private DevExpress.XtraEditors.TextEdit multiPriceGroupTextEdit;
        
        private DevExpress.XtraEditors.TextEdit priceTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl22;
        
        private DevExpress.XtraEditors.LabelControl labelControl21;
        
        private DevExpress.XtraEditors.LookUpEdit labelSizeLookupEdit;
        
        private DevExpress.XtraEditors.CheckEdit taxBCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit taxACheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit foodStampcheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit userOption1CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit restrictSaleHoursCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit authSaleCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit priceRequiredCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit taxCCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit taxDCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit pointsOnlyCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit discountableCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit applyPointsCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit weightPriceRequiredCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit qtyRequiredCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit qtyAllowedCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit allowPrintCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit terminalItemCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit exceptLogItemSaleCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit couponValueMultipleCheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit keepItemMovementCheckEdit;
        
        private DevExpress.XtraEditors.TextEdit couponFamilyPreviousTextEdit;
        
        private DevExpress.XtraEditors.TextEdit couponFamilyCurrentTextEdit;
        
        private DevExpress.XtraEditors.SimpleButton refreshAuditButton;
        
        private DevExpress.XtraEditors.DateEdit auditEndDateDateEdit;
        
        private DevExpress.XtraEditors.DateEdit auditStartDateDateEdit;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label15;
        
        private DevExpress.XtraTab.XtraTabPage xrefTab;
        
        private DevExpress.XtraTab.XtraTabPage costAdjTab;
        
        private DevExpress.XtraTab.XtraTabPage groupsTab;
        
        private DevExpress.XtraTab.XtraTabPage labelsTab;
        
        private DevExpress.XtraTab.XtraTabPage priceBatchTab;
        
        private DevExpress.XtraGrid.GridControl xrefUpcGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView xrefUpcGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefOrdDescr;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefUpc;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefSupplierSku;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefFac;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefPri;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefPackageSize;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefCaseWeight;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefProductCost;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefProductStatus;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefShipType;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefLongName;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefUpcBrandName;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefUpcBrandItemDescription;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcXrefSupplierId;
        
        private DevExpress.XtraGrid.GridControl costAdjGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView costAdjGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjStartDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjEndDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjAmount;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjInflationFactor;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjCostAdjustmentType;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjGroupCode;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjCreateDateTime;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjChangeDateTime;
        
        private DevExpress.XtraGrid.Columns.GridColumn costAdjRowId;
        
        private DevExpress.XtraBars.Bar groupsToolbar;
        
        private DevExpress.XtraBars.BarButtonItem addGroupButton;
        
        private DevExpress.XtraBars.BarButtonItem removeGroupButton;
        
        private DevExpress.XtraBars.StandaloneBarDockControl groupsStandaloneDock;
        
        private DevExpress.XtraGrid.GridControl groupGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colTagGroup;
        
        private DevExpress.XtraGrid.Columns.GridColumn colTagName;
        
        private DevExpress.XtraGrid.Columns.GridColumn colTagId;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riGroupId;
        
        private DevExpress.XtraBars.Bar costAdjToolbar;
        
        private DevExpress.XtraBars.BarButtonItem deleteCostAdjButton;
        
        private DevExpress.XtraBars.StandaloneBarDockControl costAdjStandaloneDock;
        
        private DevExpress.XtraEditors.LabelControl labelControl15;
        
        private DevExpress.XtraEditors.TextEdit displayDescrTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl20;
        
        private DevExpress.XtraEditors.TextEdit displayBrandTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl23;
        
        private DevExpress.XtraEditors.TextEdit displayComment1TextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl24;
        
        private DevExpress.XtraEditors.TextEdit displayComment2TextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl25;
        
        private DevExpress.XtraEditors.TextEdit displayComment3TextEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute1CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute2CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute3CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute4CheckEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl26;
        
        private DevExpress.XtraEditors.TextEdit soldAsTextEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute5CheckEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl27;
        
        private DevExpress.XtraEditors.TextEdit groupBrandNameTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl28;
        
        private DevExpress.XtraEditors.TextEdit groupDescriptionTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl29;
        
        private DevExpress.XtraEditors.TextEdit groupSizeRangeTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl30;
        
        private DevExpress.XtraEditors.TextEdit groupPrintQtyTextEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute6CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute7CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute8CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute9CheckEdit;
        
        private DevExpress.XtraEditors.CheckEdit itemAttribute10CheckEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl31;
        
        private DevExpress.XtraEditors.DateEdit reviewedDateDateEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl32;
        
        private DevExpress.XtraEditors.TextEdit groupCommentTextEdit;
        
        private DevExpress.XtraEditors.SimpleButton copyDisplayBrandButton;
        
        private DevExpress.XtraEditors.SimpleButton copyDisplayDescriptionButton;
        
        private DevExpress.XtraEditors.SimpleButton escapeButton;
        
        private WELVANIX.UI.Controls.XtraGridHelper searchResultsGridHelper;
        
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        
        private WELVANIX.UI.Controls.XtraGridHelper supplierGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper allowanceGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper costChangesGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper xrefGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper costAdjGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper groupsGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper auditGridHelper;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit colSplitChargeLookupEdit;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit colSupplierIdHyperlinkEdit;
        
        private DevExpress.XtraBars.BarButtonItem saveButton;
        
        private DevExpress.XtraBars.BarButtonItem saveNextButton;
        
        private DevExpress.XtraBars.BarButtonItem prevButton;
        
        private DevExpress.XtraBars.BarButtonItem nextButton;
        
        private DevExpress.XtraBars.BarButtonItem newButton;
        
        private DevExpress.XtraBars.BarButtonItem cloneButton;
        
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        
        private DevExpress.XtraEditors.LabelControl labelControl45;
        
        private DevExpress.XtraEditors.TextEdit qtyOnHandTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl46;
        
        private DevExpress.XtraEditors.LabelControl labelControl47;
        
        private DevExpress.XtraEditors.TextEdit userData1TextEdit;
        
        private DevExpress.XtraEditors.CheckEdit rxPrescriptionItem;
        
        private DevExpress.XtraEditors.CheckEdit qhpQualifiedHealthcareItem;
        
        private DevExpress.XtraBars.BarButtonItem updatePosButton;
        
        private DevExpress.XtraEditors.LabelControl currentCouponLabel;
        
        private DevExpress.XtraEditors.SimpleButton openCouponButton;
        
        private DevExpress.XtraEditors.GroupControl pricingGroupControl;
        
        private DevExpress.XtraEditors.LabelControl currentPriceLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl48;
        
        private DevExpress.XtraEditors.CheckEdit labelRequestCheckEdit;
        
        private DevExpress.XtraEditors.LabelControl labelRequestDateLabel;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrimarySupplier;
        
        private CydeRex.UI.Controls.RepositoryItemCustomCheckEdit1 riIsPrimarySupplier;
        
        private CydeRex.UI.Controls.RepositoryItemCustomCheckEdit1 riDefaultBoolCheckEdit;
        
        private DevExpress.XtraGrid.GridControl otherBatchesGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView otherBatchesGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit colBatchIdRepositoryItemHyperLinkEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBatchDescr;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBatchPrice;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBatchDq;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCoup;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCoupPrice;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCoupDq;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAdvertised;
        
        private WELVANIX.UI.Controls.XtraGridHelper otherBatchesGridHelper;
        
        private DevExpress.XtraTab.XtraTabPage movementTab;
        
        private DevExpress.XtraTab.XtraTabPage costPriceHistoryTab;
        
        private DevExpress.XtraTab.XtraTabPage posHistoryTab;
        
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        
        private DevExpress.XtraBars.BarButtonItem selectAllButton;
        
        private DevExpress.XtraBars.BarButtonItem selectNoneButton;
        
        private DevExpress.XtraBars.BarButtonItem assignSupplierButton;
        
        private DevExpress.XtraBars.BarButtonItem setSupplierPrimaryButton;
        
        private DevExpress.XtraBars.BarButtonItem unassignSupplierButton;
        
        private DevExpress.XtraBars.BarButtonItem assignCategoryButton;
        
        private DevExpress.XtraBars.BarButtonItem assignGroupButton;
        
        private DevExpress.XtraBars.BarButtonItem unassignGroupButton;
        
        private DevExpress.XtraBars.BarButtonItem createLabelBatchButton;
        
        private DevExpress.XtraBars.BarButtonItem createSignBatchButton;
        
        private DevExpress.XtraBars.BarButtonItem comparePricingButton;
        
        private DevExpress.XtraBars.BarButtonItem addToPriceBatchButton;
        
        private DevExpress.XtraEditors.SimpleButton clipboardButton;
        
        private DevExpress.XtraEditors.TextEdit dealQtyTextEdit;
        
        private DevExpress.XtraGrid.GridControl posHistoryGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView posHistoryGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn phSuccessful;
        
        private CydeRex.UI.Controls.RepositoryItemCustomCheckEdit1 riPhSuccessful;
        
        private DevExpress.XtraGrid.Columns.GridColumn phProcessStatus;
        
        private DevExpress.XtraGrid.Columns.GridColumn phLoginName;
        
        private DevExpress.XtraGrid.Columns.GridColumn phSource;
        
        private DevExpress.XtraGrid.Columns.GridColumn phComments;
        
        private DevExpress.XtraGrid.Columns.GridColumn phSubmitTime;
        
        private DevExpress.XtraGrid.Columns.GridColumn phStartTime;
        
        private WELVANIX.UI.Controls.XtraGridHelper posHistoryGridHelper;
        
        private DevExpress.XtraGrid.Columns.GridColumn phStopTime;
        
        private DevExpress.XtraGrid.GridControl searchResultsGrid;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView searchResultsGridView;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpc;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrandName;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrandItemDescription;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductSize;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductUOM;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductType;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategory;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductTypeDescription;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductStatus;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductStatusDescription;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentId;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentName;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosValid;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxA;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWic;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFoodStamp;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegPM;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegMultiple;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegPrice;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrPM;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrMultiple;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrPrice;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrimSupplier;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcSku;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAisleName;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAisleSort;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionname;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionSort;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionSeq;
        
        private DevExpress.XtraEditors.LabelControl pmLabel;
        
        private DevExpress.XtraEditors.LookUpEdit priceMethodLookupEdit;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDate;
        
        private DevExpress.XtraEditors.GroupControl groupControl2;
        
        private DevExpress.XtraEditors.GroupControl groupControl4;
        
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        
        private DevExpress.XtraEditors.GroupControl groupControl3;
        
        private DevExpress.XtraGrid.GridControl weeklySalesGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView weeklySalesGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn dateGridCol;
        
        private DevExpress.XtraGrid.Columns.GridColumn quantityGridCol;
        
        private DevExpress.XtraGrid.Columns.GridColumn salesGridCol;
        
        private DevExpress.XtraGrid.Columns.GridColumn costGridCol;
        
        private DevExpress.XtraGrid.GridControl dailySalesGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView dailySalesGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSalesWeek;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSalesYear;
        
        private DevExpress.XtraGrid.Columns.GridColumn colDayOfWeek;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCalendarDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSalesQty;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSalesDollarAmount;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCostDollarAmount;
        
        private DevExpress.XtraGrid.Columns.GridColumn colGmDollarAmount;
        
        private DevExpress.XtraGrid.Columns.GridColumn colGmPercent;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAvgPrice;
        
        private DevExpress.XtraBars.Bar dailySalesToolbar;
        
        private DevExpress.XtraBars.BarEditItem startDateBarEditItem;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        
        private DevExpress.XtraBars.BarEditItem endDateBarEditItem;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        
        private DevExpress.XtraBars.BarButtonItem refreshDailySalesButton;
        
        private DevExpress.XtraBars.StandaloneBarDockControl dailySalesBarDock;
        
        private DevExpress.XtraBars.Bar weeklySalesToolbar;
        
        private DevExpress.XtraBars.StandaloneBarDockControl weeklySalesBarDock;
        
        private DevExpress.XtraBars.BarEditItem weeklySalesNumberOfWeeks;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumberOfWeeks;
        
        private DevExpress.XtraBars.BarButtonItem refreshWeeklySalesbutton;
        
        private DevExpress.XtraGrid.GridControl yearlySalesGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView yearlySalesGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        
        private DevExpress.XtraBars.Bar yearlySalesToolbar;
        
        private DevExpress.XtraBars.BarEditItem yearlySalesNumberOfYears;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        
        private DevExpress.XtraBars.BarButtonItem refreshYearlySales;
        
        private DevExpress.XtraBars.StandaloneBarDockControl yearlySalesBarDock;
        
        private DevExpress.XtraGrid.Columns.GridColumn markdownGridCol;
        
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        
        private WELVANIX.UI.Controls.XtraGridHelper dailySalesGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper weeklySalesGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper yearlySalesGridHelper;
        
        private DevExpress.XtraGrid.Columns.GridColumn salesYearGridCol;
        
        private DevExpress.XtraGrid.Columns.GridColumn salesWeekGridCol;
        
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        
        private DevExpress.XtraEditors.CheckEdit useDateRangeForAuditCheckedit;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_UserName;
        
        private DevExpress.XtraTab.XtraTabControl movementTabs;
        
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        
        private DevExpress.XtraEditors.LabelControl labelControl34;
        
        private DevExpress.XtraEditors.LabelControl seqLabel;
        
        private DevExpress.XtraEditors.LabelControl positionLabel;
        
        private DevExpress.XtraEditors.LabelControl aisleLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl36;
        
        private DevExpress.XtraEditors.LabelControl labelControl35;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_FieldName;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_NewValue;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_OldValue;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAudit_Category;
        
        private DevExpress.XtraEditors.TextEdit inventoryCostTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl37;
        
        private DevExpress.XtraEditors.CheckEdit wicCvvCheckEdit;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWicCvv;
        
        private DevExpress.XtraEditors.LabelControl statusLabel;
        
        private DevExpress.XtraTab.XtraTabPage orderHistoryTab;
        
        private DevExpress.XtraGrid.GridControl orderHistoryGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView orderHistoryGridView;
        
        private CydeRex.UI.Controls.RepositoryItemCustomCheckEdit1 riOhYnFlag;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riOhOrdId;
        
        private DevExpress.XtraEditors.TextEdit dealPriceTextEdit;
        
        private DevExpress.XtraEditors.LabelControl dealPriceLabel;
        
        private DevExpress.XtraEditors.DropDownButton openSpecialButton;
        
        private DevExpress.XtraBars.BarButtonItem setNewItemReviewDate;
        
        private DevExpress.XtraBars.PopupMenu openSpecialPopupMenu;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialNewItemsButton;
        
        private DevExpress.XtraEditors.LabelControl labelControl39;
        
        private DevExpress.XtraEditors.DateEdit newItemReviewDateEdit;
        
        private DevExpress.XtraTab.XtraTabPage invoicesTab;
        
        private DevExpress.XtraTab.XtraTabControl invoiceInnerTab;
        
        private DevExpress.XtraTab.XtraTabPage dsdInvoiceInboundTab;
        
        private DevExpress.XtraTab.XtraTabPage wholesaleInvoiceTab;
        
        private DevExpress.XtraGrid.GridControl dsdInboundGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView dsdInboundGridView;
        
        private DevExpress.XtraGrid.GridControl nonDsdInvoiceGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView nonDsdInvoiceGridView;
        
        private DevExpress.XtraTab.XtraTabPage dsdInvoiceOutboundTab;
        
        private DevExpress.XtraGrid.GridControl dsdOutboundGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView dsdOutboundGridView;
        
        private WELVANIX.UI.Controls.XtraGridHelper nonDsdInvoiceGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper dsdInboundGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper dsdOutboundGridHelper;
        
        private System.Windows.Forms.Timer searchResultsGridTimer;
        
        private DevExpress.XtraEditors.SplitContainerControl costPriceHistorySplitPanel;
        
        private DevExpress.XtraEditors.PanelControl costPriceHistoryPanel;
        
        private DevExpress.XtraEditors.DateEdit costPriceHistoryEndDate;
        
        private DevExpress.XtraEditors.LabelControl labelControl41;
        
        private DevExpress.XtraEditors.DateEdit costPriceHistoryStartDate;
        
        private DevExpress.XtraEditors.LabelControl labelControl40;
        
        private DevExpress.XtraEditors.SimpleButton refreshCostPriceHistory;
        
        private DevExpress.XtraGrid.GridControl priceHistoryGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView priceHistoryGridView;
        
        private DevExpress.XtraGrid.GridControl costHistoryGrid;
        
        private DevExpress.XtraGrid.Views.Grid.GridView costHistoryGridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcPriceHistoryDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcPriceHistoryBucketName;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcPriceHistoryLowPrice;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcPriceHistoryRegularUnitPrice;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistoryCalendarDate;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistorySupplierId;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistorySupplierName;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistoryBaseUnitCost;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistoryUnitAllowanceAmount;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistoryScanbackAmount;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcCostHistoryExtendedUnitCost;
        
        private WELVANIX.UI.Controls.XtraGridHelper priceHistoryGridHelper;
        
        private WELVANIX.UI.Controls.XtraGridHelper costHistoryGridHelper;
        
        private DevExpress.XtraBars.BarSubItem bsiOpenByProductType;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecial_ProductType_DepositItem;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecial_ProductType_Refund;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecial_ProductType_DepositReturn;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecial_ProductType_MiscSale;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecial_ProductType_MiscReturn;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecial_ProductType_Container;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUseForPricing;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUseForAllowance;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUseForCostBatch;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        
        private DevExpress.XtraGrid.Columns.GridColumn colMsrp;
        
        private DevExpress.XtraEditors.ComboBoxEdit wildcardModeCombo;
        
        private DevExpress.XtraEditors.ButtonEdit userData2TextEdit;
        
        public DevExpress.XtraEditors.CalcEdit sizeTextEdit;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialBySupplier;
        
        private DevExpress.XtraEditors.CheckEdit quickPriceChangeMode;
        
        private DevExpress.XtraEditors.ComboBoxEdit uomComboBoxEdit;
        
        private DevExpress.XtraEditors.LookUpEdit brandLookupEdit;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQtyOnHand;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCasesOnHand;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riSku;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialProductGroup;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riCaseCost;
        
        private DevExpress.XtraEditors.CheckEdit receiveByWeightCheckEdit;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialByCategory;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPack;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBatchPm;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBatchDealPrice;
        
        private DevExpress.XtraEditors.LabelControl currPriceMethodLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl16;
        
        private DevExpress.XtraEditors.LabelControl currMpGroupLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl44;
        
        private DevExpress.XtraEditors.LabelControl currDealPriceLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl42;
        
        private DevExpress.XtraEditors.LabelControl currDealQtyLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl18;
        
        private DevExpress.XtraBars.BarSubItem setPosValidButton;
        
        private DevExpress.XtraBars.BarButtonItem setPosValidYesButton;
        
        private DevExpress.XtraBars.BarButtonItem setPosValidNoButton;
        
        private DevExpress.XtraEditors.SimpleButton upcToClipboardButton;
        
        private DevExpress.XtraEditors.TextEdit upcTextEdit;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riContainerUpcButtonEdit;
        
        private DevExpress.XtraEditors.CheckEdit clearFiltersCheckEdit;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialByDepartment;
        
        private CydeRex.UI.Controls.RepositoryItemCustomCheckEdit1 riBoolColumn;
        
        private DevExpress.XtraTab.XtraTabPage pricingTab;
        
        private DevExpress.XtraGrid.GridControl competPriceGrid;
        
        private WELVANIX.UI.Controls.XtraGridHelper competPriceGridHelper;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView competPriceGridView;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compIdCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compMultCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compPriceCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compUnitPriceCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compUnitPriceDiffCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compMarginCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compDateCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compRegMult;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compRegPrice;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compRegUnitPriceCol;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compRegMargin;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compSupplierId;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compSupplierName;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compCaseCost;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn compUnitCost;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand competitorBand;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand regRetailBand;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand primSuppBand;
        
        private DevExpress.XtraEditors.TextEdit linkCodeTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl17;
        
        private DevExpress.XtraEditors.LabelControl labelControl33;
        
        private DevExpress.XtraEditors.GroupControl nutritionFactsGroup;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialCostChanges;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialDiscontinuedItems;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialCurrentDeals;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialDealsStarting;
        
        private DevExpress.XtraBars.BarButtonItem openSpecialDealsEnding;
        
        private DevExpress.XtraBars.BarButtonItem setPricingButton;
        
        private DevExpress.XtraBars.BarButtonItem placeOrderButton;
        
        private DevExpress.XtraBars.BarSubItem massLabelSizeBarSubItem;
        
        private DevExpress.XtraBars.BarButtonItem massSetBrand;
        
        private DevExpress.XtraBars.BarButtonItem massSetDepartment;
        
        private DevExpress.XtraBars.BarSubItem massProductStatusSubItem;
        
        private DevExpress.XtraBars.BarButtonItem massSetStatus1;
        
        private DevExpress.XtraBars.BarButtonItem massSetStatus2;
        
        private DevExpress.XtraBars.BarButtonItem massSetStatus3;
        
        private DevExpress.XtraBars.BarButtonItem massSetStatus4;
        
        private DevExpress.XtraBars.BarButtonItem massSetStatus5;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrimarySupplierCaseCost;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrimarySupplierUnitCost;
        
        private DevExpress.XtraEditors.TextEdit grossMarginTextEdit;
        
        private DevExpress.XtraEditors.LabelControl labelControl38;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPI;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMsrpPrice;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMsrpMultiple;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrDealPrice;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegDealPrice;
        
        private DevExpress.XtraEditors.LabelControl currGrossProfitLabel;
        
        private DevExpress.XtraEditors.LabelControl labelControl49;
        
        private DevExpress.XtraGrid.Columns.GridColumn colMsrpQty;
        
        private DevExpress.XtraBars.BarSubItem bsiSetOnlineShopping;
        
        private DevExpress.XtraBars.BarButtonItem bbiSetOnlineShoppingYes;
        
        private DevExpress.XtraBars.BarButtonItem bbiSetOnlineShoppingNo;
        
        private DevExpress.XtraBars.BarButtonItem bbiMovement;
        
        private DevExpress.XtraGrid.Columns.GridColumn colHasStarted;
        
        private DevExpress.XtraGrid.Columns.GridColumn colHasEnded;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialCustomPriced;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialProducePlus;
        
        private DevExpress.XtraBars.BarButtonItem biRcpExport;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhOrdId;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhDelivDt;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhOrderCd;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhOrderQty;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhConfNmbr;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhPoNmbr;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhCustomMixFlg;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhAbsFlg;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhSupplierId;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhSupplierName;
        
        private WELVANIX.UI.Controls.XtraGridHelper ghOrderHistory;
        
        private DevExpress.XtraGrid.Columns.GridColumn gcOhOrderStatus;
        
        private DevExpress.XtraBars.BarButtonItem bbiLeadDigit2;
        
        private DevExpress.XtraBars.BarCheckItem bciFind;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPrimarySupplierName;
        
        private DevExpress.XtraEditors.SimpleButton btnUnlinkMany;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGm;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        
        private DevExpress.XtraEditors.CheckEdit chkAltTaxBit5;
        
        private DevExpress.XtraGrid.Columns.GridColumn colItemCount;
        
        private DevExpress.XtraBars.BarButtonItem bbiSetOnlineShoppingAlways;
        
        private DevExpress.XtraEditors.LabelControl labelControl43;
        
        private DevExpress.XtraEditors.RadioGroup rgTaxF;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialOnlineShopping;
        
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialOnlineShoppingYesIfMvmt;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialOnlineShoppingNo;
        
        private DevExpress.XtraBars.BarButtonItem bbiOpenSpecialOnlineShoppingAlways;
        
        private DevExpress.XtraBars.BarButtonItem bbiAssignLocation;
        
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcLinkCode;
        
        private DevExpress.XtraBars.BarButtonItem bbiAssignLinkCode;
        
        private DevExpress.XtraBars.BarButtonItem bbiLinkCodeAssigned;
        
        private DevExpress.XtraBars.BarButtonItem bbiUpdateEsl;
        
        private DevExpress.XtraEditors.LabelControl lblTareWeight;
        
        private DevExpress.XtraEditors.TextEdit txtTareWeight;
    }
}
