namespace ValmeDor.View
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;

    partial class MainWindow
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation2 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation4 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation5 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation6 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation7 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject145 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject146 = new DevExpress.Utils.SerializableAppearanceObject();
            this.itemsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.newExchUsingEvvotixFile = new DevExpress.XtraBars.BarButtonItem();
            this.newShellAndTubeBtn = new DevExpress.XtraBars.BarButtonItem();
            this.newAirCoolerBtn = new DevExpress.XtraBars.BarButtonItem();
            this.newDrumBtn = new DevExpress.XtraBars.BarButtonItem();
            this.newColumnBtn = new DevExpress.XtraBars.BarButtonItem();
            this.importProjectBtn = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItemBtn = new DevExpress.XtraBars.BarButtonItem();
            this.copyItemBtn = new DevExpress.XtraBars.BarButtonItem();
            this.pasteItemBtn = new DevExpress.XtraBars.BarButtonItem();
            this.duplicateExchBtn = new DevExpress.XtraBars.BarButtonItem();
            this.evvotixRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.linkEvvotixMenu = new DevExpress.XtraBars.BarSubItem();
            this.linkEvvotixBtnItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeEvvotixLinkBtn = new DevExpress.XtraBars.BarButtonItem();
            this.evvotixImportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.launchEvvotixBtn = new DevExpress.XtraBars.BarButtonItem();
            this.matSetsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.matSetItem = new DevExpress.XtraBars.BarEditItem();
            this.materialSetsLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.shopEditItem = new DevExpress.XtraBars.BarEditItem();
            this.shopLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.plantSiteEditItem = new DevExpress.XtraBars.BarEditItem();
            this.plantSiteLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.calcItemBtn = new DevExpress.XtraBars.BarButtonItem();
            this.calcAllItemBtn = new DevExpress.XtraBars.BarButtonItem();
            this.tuneShopBtn = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.siteCondBtn = new DevExpress.XtraBars.BarButtonItem();
            this.currencyBtn = new DevExpress.XtraBars.BarButtonItem();
            this.moveExchUpBtn = new DevExpress.XtraBars.BarButtonItem();
            this.moveExchDownBtn = new DevExpress.XtraBars.BarButtonItem();
            this.colIconDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LargeCurrencySymbolFormatTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.unitsOfMeasureCb = new DevExpress.XtraBars.BarEditItem();
            this.uomComboBoxEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.statusBarToolStripMenuItem = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.duplicateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastePipingBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorPasteDelete = new System.Windows.Forms.ToolStripSeparator();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorEvvotix = new System.Windows.Forms.ToolStripSeparator();
            this.evvotixFileNameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.import = new System.Windows.Forms.ToolStripMenuItem();
            this.importAndRun = new System.Windows.Forms.ToolStripMenuItem();
            this.importAsNewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.launchXchangerSuiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heatExchangerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addItemButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.importButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.runCalcButton = new System.Windows.Forms.ToolStripButton();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.newProjectBtn = new DevExpress.XtraBars.BarButtonItem();
            this.openProjectBtn = new DevExpress.XtraBars.BarButtonItem();
            this.closeProjectBtn = new DevExpress.XtraBars.BarButtonItem();
            this.saveProjectBtn = new DevExpress.XtraBars.BarButtonItem();
            this.saveAsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.printSubItem = new DevExpress.XtraBars.BarSubItem();
            this.printEstimateResults = new DevExpress.XtraBars.BarButtonItem();
            this.printCodeCalcs = new DevExpress.XtraBars.BarButtonItem();
            this.printComparisonReport = new DevExpress.XtraBars.BarButtonItem();
            this.printShellTubeQuote = new DevExpress.XtraBars.BarButtonItem();
            this.printAirCoolerQuote = new DevExpress.XtraBars.BarButtonItem();
            this.exitBtn = new DevExpress.XtraBars.BarButtonItem();
            this.exchImageLargeCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.linkEvvotixBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barMdiChildrenListItem = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.programOptionsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.websiteBtn = new DevExpress.XtraBars.BarButtonItem();
            this.sendFeedbackBtn = new DevExpress.XtraBars.BarButtonItem();
            this.aboutExchOptBtn = new DevExpress.XtraBars.BarButtonItem();
            this.designComparisonReportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.evvotixFileNameTB = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.estimateResultsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.helpBtn = new DevExpress.XtraBars.BarButtonItem();
            this.requestButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.viewRegionalFactorsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.calcNewRegionalFactorsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.includeInstallationEditItem = new DevExpress.XtraBars.BarEditItem();
            this.inclInstallationCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.purchaseCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.installCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.operationCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.matSetsBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.widescreenModeBtn = new DevExpress.XtraBars.BarButtonItem();
            this.closePartsViewBtn = new DevExpress.XtraBars.BarButtonItem();
            this.shellTubeQuotationExportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.emailShellTubeQuoteBtn = new DevExpress.XtraBars.BarButtonItem();
            this.editShellTubeQuotationPriceBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.purchaseQuotationBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.contactPersonsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.shopsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.customShopsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.shellTubeQuotationResportDesignerBtn = new DevExpress.XtraBars.BarButtonItem();
            this.salesQuoteEmailSettingsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.purchaseQuotationReportDesignerBtn = new DevExpress.XtraBars.BarButtonItem();
            this.emailPurchaseQuoteBtn = new DevExpress.XtraBars.BarButtonItem();
            this.purchaseQuoteEmailSettingsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.materialDatabaseBtn = new DevExpress.XtraBars.BarButtonItem();
            this.editAirCoolerQuotationPriceBtn = new DevExpress.XtraBars.BarButtonItem();
            this.airCoolerQuotationResportDesignerBtn = new DevExpress.XtraBars.BarButtonItem();
            this.airCoolerQuotationExportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.emailAirCoolerQuoteBtn = new DevExpress.XtraBars.BarButtonItem();
            this.printCodeCalcsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem3 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.shopComparisonBtn = new DevExpress.XtraBars.BarButtonItem();
            this.projectComparisonBtn = new DevExpress.XtraBars.BarButtonItem();
            this.licenseManagerBtn = new DevExpress.XtraBars.BarButtonItem();
            this.projectPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.estimateScopePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.reportsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.printPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.reportsSalesQuotePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.shopModelingRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.materialProcurementPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.materialProcurementGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.contactsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.programPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.programConfigBtn = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.helpPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.homePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.inclPurchaseCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.inclOperationsCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.runSelectedItemBtn = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.licenseExpirationLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.itemStatusLabel = new ValmeDor.Controls.BindableToolStripStatusLabel();
            this.evvotixFilePathStatusLabel = new ValmeDor.Controls.BindableToolStripStatusLabel();
            this.versionStatusStripLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.exchExpGridControl = new DevExpress.XtraGrid.GridControl();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
            this.LargeCurrencyFormatTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SmallCurrencyFormatTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.QuotedPriceTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.exchExpGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFabricationPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperatingCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallationCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeatExchangerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvvotixFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOptionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.exchImageSmallCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), false, true);
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.skinRegistration1 = new ValmeDor.View.SkinRegistration();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.materialSetsLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shopLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantSiteLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeCurrencySymbolFormatTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uomComboBoxEdit)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heatExchangerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchImageLargeCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclInstallationCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclPurchaseCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclOperationsCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exchExpGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeCurrencyFormatTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallCurrencyFormatTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuotedPriceTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchExpGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchImageSmallCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // itemsRibbonPageGroup
            // 
            this.itemsRibbonPageGroup.ItemLinks.Add(this.barSubItem6, "N");
            this.itemsRibbonPageGroup.ItemLinks.Add(this.deleteItemBtn, "DE");
            this.itemsRibbonPageGroup.ItemLinks.Add(this.copyItemBtn, "CO");
            this.itemsRibbonPageGroup.ItemLinks.Add(this.pasteItemBtn, "I");
            this.itemsRibbonPageGroup.ItemLinks.Add(this.duplicateExchBtn);
            this.itemsRibbonPageGroup.KeyTip = "HE";
            this.itemsRibbonPageGroup.Name = "itemsRibbonPageGroup";
            this.itemsRibbonPageGroup.ShowCaptionButton = false;
            this.itemsRibbonPageGroup.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.itemsRibbonPageGroup.Text = "Process Equipment";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "New";
            this.barSubItem6.Id = 2;
            this.barSubItem6.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.barSubItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem6.ImageOptions.LargeImage")));
            this.barSubItem6.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newExchUsingEvvotixFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.newShellAndTubeBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.newAirCoolerBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.newDrumBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.newColumnBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.importProjectBtn)});
            this.barSubItem6.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this.barSubItem6.MultiColumn = DevExpress.Utils.DefaultBoolean.False;
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // newExchUsingEvvotixFile
            // 
            this.newExchUsingEvvotixFile.Caption = "Heat Exchanger Using Xchanger Suite File...";
            this.newExchUsingEvvotixFile.Description = "Automatic specification";
            this.newExchUsingEvvotixFile.Id = 9;
            this.newExchUsingEvvotixFile.ImageOptions.ImageIndex = 2;
            this.newExchUsingEvvotixFile.ImageOptions.LargeImageIndex = 2;
            this.newExchUsingEvvotixFile.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newExchUsingEvvotixFile.ItemAppearance.Normal.Options.UseFont = true;
            this.newExchUsingEvvotixFile.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.newExchUsingEvvotixFile.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
            this.newExchUsingEvvotixFile.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.newExchUsingEvvotixFile.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
            this.newExchUsingEvvotixFile.Name = "newExchUsingEvvotixFile";
            this.newExchUsingEvvotixFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newExchUsingEvvotixFile_ItemClick);
            // 
            // newShellAndTubeBtn
            // 
            this.newShellAndTubeBtn.Caption = "Shell and Tube Heat Exchanger";
            this.newShellAndTubeBtn.Description = "Manual specification";
            this.newShellAndTubeBtn.Id = 5;
            this.newShellAndTubeBtn.ImageOptions.ImageIndex = 0;
            this.newShellAndTubeBtn.ImageOptions.LargeImageIndex = 0;
            this.newShellAndTubeBtn.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newShellAndTubeBtn.ItemAppearance.Normal.Options.UseFont = true;
            this.newShellAndTubeBtn.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.newShellAndTubeBtn.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
            this.newShellAndTubeBtn.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newShellAndTubeBtn.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.newShellAndTubeBtn.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.newShellAndTubeBtn.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
            this.newShellAndTubeBtn.Name = "newShellAndTubeBtn";
            this.newShellAndTubeBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newShellAndTubeBtn_ItemClick);
            // 
            // newAirCoolerBtn
            // 
            this.newAirCoolerBtn.Caption = "Air Cooled Heat Exchanger";
            this.newAirCoolerBtn.Description = "Manual specification";
            this.newAirCoolerBtn.Id = 4;
            this.newAirCoolerBtn.ImageOptions.DisabledLargeImageIndex = 1;
            this.newAirCoolerBtn.ImageOptions.ImageIndex = 1;
            this.newAirCoolerBtn.ImageOptions.LargeImageIndex = 1;
            this.newAirCoolerBtn.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newAirCoolerBtn.ItemAppearance.Normal.Options.UseFont = true;
            this.newAirCoolerBtn.ItemInMenuAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.newAirCoolerBtn.ItemInMenuAppearance.Hovered.Options.UseForeColor = true;
            this.newAirCoolerBtn.ItemInMenuAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newAirCoolerBtn.ItemInMenuAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(94)))), ((int)(((byte)(94)))));
            this.newAirCoolerBtn.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.newAirCoolerBtn.ItemInMenuAppearance.Normal.Options.UseForeColor = true;
            this.newAirCoolerBtn.Name = "newAirCoolerBtn";
            this.newAirCoolerBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newAirCoolerBtn_ItemClick);
            // 
            // newDrumBtn
            // 
            this.newDrumBtn.Caption = "Drum";
            this.newDrumBtn.Description = "Manual Specification";
            this.newDrumBtn.Id = 46;
            this.newDrumBtn.ImageOptions.DisabledImageIndex = 3;
            this.newDrumBtn.ImageOptions.DisabledLargeImageIndex = 3;
            this.newDrumBtn.ImageOptions.ImageIndex = 3;
            this.newDrumBtn.ImageOptions.LargeImageIndex = 3;
            this.newDrumBtn.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newDrumBtn.ItemAppearance.Normal.Options.UseFont = true;
            this.newDrumBtn.Name = "newDrumBtn";
            // 
            // newColumnBtn
            // 
            this.newColumnBtn.Caption = "Trayed or Packed Column";
            this.newColumnBtn.Description = "Manual Specification";
            this.newColumnBtn.Id = 49;
            this.newColumnBtn.ImageOptions.DisabledImageIndex = 4;
            this.newColumnBtn.ImageOptions.DisabledLargeImageIndex = 4;
            this.newColumnBtn.ImageOptions.ImageIndex = 4;
            this.newColumnBtn.ImageOptions.LargeImageIndex = 4;
            this.newColumnBtn.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.newColumnBtn.ItemAppearance.Normal.Options.UseFont = true;
            this.newColumnBtn.Name = "newColumnBtn";
            // 
            // importProjectBtn
            // 
            this.importProjectBtn.Caption = "Heat Exchangers Using Project File...";
            this.importProjectBtn.Description = "Import heat exchangers from a project";
            this.importProjectBtn.Id = 9;
            this.importProjectBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("importProjectBtn.ImageOptions.LargeImage")));
            this.importProjectBtn.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.importProjectBtn.ItemAppearance.Normal.Options.UseFont = true;
            this.importProjectBtn.Name = "importProjectBtn";
            // 
            // deleteItemBtn
            // 
            this.deleteItemBtn.Caption = "Delete";
            this.deleteItemBtn.Enabled = false;
            this.deleteItemBtn.Id = 1;
            this.deleteItemBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteItemBtn.ImageOptions.Image")));
            this.deleteItemBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("deleteItemBtn.ImageOptions.LargeImage")));
            this.deleteItemBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.deleteItemBtn.Name = "deleteItemBtn";
            this.deleteItemBtn.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.deleteItemBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteItemBtn_ItemClick);
            // 
            // copyItemBtn
            // 
            this.copyItemBtn.Caption = "Copy";
            this.copyItemBtn.Enabled = false;
            this.copyItemBtn.Id = 4;
            this.copyItemBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("copyItemBtn.ImageOptions.SvgImage")));
            this.copyItemBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.copyItemBtn.Name = "copyItemBtn";
            this.copyItemBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.copyItemBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyItemBtn_ItemClick);
            // 
            // pasteItemBtn
            // 
            this.pasteItemBtn.Caption = "Paste";
            this.pasteItemBtn.Enabled = false;
            this.pasteItemBtn.Id = 5;
            this.pasteItemBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pasteItemBtn.ImageOptions.SvgImage")));
            this.pasteItemBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.pasteItemBtn.Name = "pasteItemBtn";
            this.pasteItemBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // duplicateExchBtn
            // 
            this.duplicateExchBtn.Caption = "Duplicate";
            this.duplicateExchBtn.Id = 28;
            this.duplicateExchBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.duplicate_heat_exchanger_1;
            this.duplicateExchBtn.Name = "duplicateExchBtn";
            this.duplicateExchBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // evvotixRibbonPageGroup
            // 
            this.evvotixRibbonPageGroup.ItemLinks.Add(this.linkEvvotixMenu, true, "LI");
            this.evvotixRibbonPageGroup.ItemLinks.Add(this.evvotixImportBtn, "RE");
            this.evvotixRibbonPageGroup.ItemLinks.Add(this.launchEvvotixBtn, "LA");
            this.evvotixRibbonPageGroup.KeyTip = "HT";
            this.evvotixRibbonPageGroup.Name = "evvotixRibbonPageGroup";
            this.evvotixRibbonPageGroup.ShowCaptionButton = false;
            this.evvotixRibbonPageGroup.Text = "EVVOTIX Xchanger Suite";
            // 
            // linkEvvotixMenu
            // 
            this.linkEvvotixMenu.Caption = "Link";
            this.linkEvvotixMenu.Enabled = false;
            this.linkEvvotixMenu.Id = 6;
            this.linkEvvotixMenu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("linkEvvotixMenu.ImageOptions.Image")));
            this.linkEvvotixMenu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("linkEvvotixMenu.ImageOptions.LargeImage")));
            this.linkEvvotixMenu.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.linkEvvotixMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.linkEvvotixBtnItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeEvvotixLinkBtn)});
            this.linkEvvotixMenu.Name = "linkEvvotixMenu";
            // 
            // linkEvvotixBtnItem
            // 
            this.linkEvvotixBtnItem.Caption = "Link Selected Item to Xchanger Suite (.evvotix) File...";
            this.linkEvvotixBtnItem.Id = 7;
            this.linkEvvotixBtnItem.Name = "linkEvvotixBtnItem";
            this.linkEvvotixBtnItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.linkEvvotixBtn_ItemClick);
            // 
            // removeEvvotixLinkBtn
            // 
            this.removeEvvotixLinkBtn.Caption = "Remove Link from Selected Item";
            this.removeEvvotixLinkBtn.Id = 8;
            this.removeEvvotixLinkBtn.Name = "removeEvvotixLinkBtn";
            this.removeEvvotixLinkBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeEvvotixLinkBtn_ItemClick_1);
            // 
            // evvotixImportBtn
            // 
            this.evvotixImportBtn.Caption = "Refresh Data";
            this.evvotixImportBtn.Enabled = false;
            this.evvotixImportBtn.Id = 4;
            this.evvotixImportBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("evvotixImportBtn.ImageOptions.Image")));
            this.evvotixImportBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("evvotixImportBtn.ImageOptions.LargeImage")));
            this.evvotixImportBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.evvotixImportBtn.Name = "evvotixImportBtn";
            this.evvotixImportBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importEVVOTIX_Click);
            // 
            // launchEvvotixBtn
            // 
            this.launchEvvotixBtn.Caption = "Launch";
            this.launchEvvotixBtn.Enabled = false;
            this.launchEvvotixBtn.Id = 3;
            this.launchEvvotixBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("launchEvvotixBtn.ImageOptions.Image")));
            this.launchEvvotixBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("launchEvvotixBtn.ImageOptions.LargeImage")));
            this.launchEvvotixBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.launchEvvotixBtn.Name = "launchEvvotixBtn";
            this.launchEvvotixBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.launchEvvotixBtn_Click);
            // 
            // matSetsGroup
            // 
            this.matSetsGroup.AllowTextClipping = false;
            this.matSetsGroup.ItemLinks.Add(this.matSetItem);
            this.matSetsGroup.Name = "matSetsGroup";
            this.matSetsGroup.ShowCaptionButton = false;
            this.matSetsGroup.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.matSetsGroup.Text = "Material Database";
            // 
            // matSetItem
            // 
            this.matSetItem.Edit = this.materialSetsLookupEdit;
            this.matSetItem.EditWidth = 110;
            this.matSetItem.Id = 3;
            this.matSetItem.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.matSetItem.Name = "matSetItem";
            this.matSetItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.matSetItem.UseEditorPadding = false;
            // 
            // materialSetsLookupEdit
            // 
            this.materialSetsLookupEdit.AutoHeight = false;
            this.materialSetsLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.materialSetsLookupEdit.Name = "materialSetsLookupEdit";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.AllowTextClipping = false;
            this.ribbonPageGroup7.ItemLinks.Add(this.shopEditItem);
            this.ribbonPageGroup7.ItemLinks.Add(this.plantSiteEditItem);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "Locations";
            // 
            // shopEditItem
            // 
            this.shopEditItem.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.shopEditItem.Caption = "Shop";
            this.shopEditItem.Edit = this.shopLookupEdit;
            this.shopEditItem.EditWidth = 140;
            this.shopEditItem.Id = 1;
            this.shopEditItem.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.shopEditItem.Name = "shopEditItem";
            toolTipTitleItem3.Text = "Shop";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "The location where the heat exchangers are fabricated.";
            superToolTip1.Items.Add(toolTipTitleItem3);
            superToolTip1.Items.Add(toolTipItem3);
            this.shopEditItem.SuperTip = superToolTip1;
            this.shopEditItem.UseEditorPadding = false;
            // 
            // shopLookupEdit
            // 
            this.shopLookupEdit.Appearance.Options.UseTextOptions = true;
            this.shopLookupEdit.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.shopLookupEdit.AppearanceFocused.Options.UseTextOptions = true;
            this.shopLookupEdit.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.shopLookupEdit.AutoHeight = false;
            this.shopLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shopLookupEdit.DropDownRows = 20;
            this.shopLookupEdit.Name = "shopLookupEdit";
            this.shopLookupEdit.NullText = "";
            // 
            // plantSiteEditItem
            // 
            this.plantSiteEditItem.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.plantSiteEditItem.Caption = "Plant";
            this.plantSiteEditItem.Edit = this.plantSiteLookupEdit;
            this.plantSiteEditItem.EditWidth = 140;
            this.plantSiteEditItem.Id = 2;
            this.plantSiteEditItem.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.plantSiteEditItem.Name = "plantSiteEditItem";
            toolTipTitleItem4.Text = "Plant";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "The location where the heat exchangers are installed and operated.";
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.Items.Add(toolTipItem4);
            this.plantSiteEditItem.SuperTip = superToolTip2;
            this.plantSiteEditItem.UseEditorPadding = false;
            // 
            // plantSiteLookupEdit
            // 
            this.plantSiteLookupEdit.AutoHeight = false;
            this.plantSiteLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.plantSiteLookupEdit.DropDownRows = 20;
            this.plantSiteLookupEdit.Name = "plantSiteLookupEdit";
            this.plantSiteLookupEdit.NullText = "";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.calcItemBtn, "RU");
            this.ribbonPageGroup2.ItemLinks.Add(this.calcAllItemBtn, "RN");
            this.ribbonPageGroup2.ItemLinks.Add(this.tuneShopBtn);
            this.ribbonPageGroup2.KeyTip = "CA";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup2.Text = "Calculations";
            // 
            // calcItemBtn
            // 
            this.calcItemBtn.Caption = "Run\r\nSelected";
            this.calcItemBtn.CausesValidation = true;
            this.calcItemBtn.Enabled = false;
            this.calcItemBtn.Id = 4;
            this.calcItemBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("calcItemBtn.ImageOptions.Image")));
            this.calcItemBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("calcItemBtn.ImageOptions.LargeImage")));
            this.calcItemBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.calcItemBtn.Name = "calcItemBtn";
            this.calcItemBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem5.Text = "Run Selected";
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.calcItemBtn.SuperTip = superToolTip3;
            this.calcItemBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.calcItemBtn_ItemClick);
            // 
            // calcAllItemBtn
            // 
            this.calcAllItemBtn.Caption = "Run All";
            this.calcAllItemBtn.CausesValidation = true;
            this.calcAllItemBtn.Id = 5;
            this.calcAllItemBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("calcAllItemBtn.ImageOptions.Image")));
            this.calcAllItemBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("calcAllItemBtn.ImageOptions.LargeImage")));
            this.calcAllItemBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.calcAllItemBtn.Name = "calcAllItemBtn";
            this.calcAllItemBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.calcAllItemBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.calcAllItemBtn_ItemClick);
            // 
            // tuneShopBtn
            // 
            this.tuneShopBtn.Caption = "Tune Shop Rates";
            this.tuneShopBtn.Id = 29;
            this.tuneShopBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tuneShopBtn.ImageOptions.SvgImage")));
            this.tuneShopBtn.Name = "tuneShopBtn";
            toolTipTitleItem6.Text = "Tune Estimate";
            superToolTip4.Items.Add(toolTipTitleItem6);
            this.tuneShopBtn.SuperTip = superToolTip4;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "warning", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "input", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "design", 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.svgImageCollection1;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageSize = new System.Drawing.Size(20, 20);
            this.svgImageCollection1.Add("warning_svg", "warning_svg", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("info", "image://devav/actions/about.svg");
            this.svgImageCollection1.Add("close", "image://devav/actions/close.svg");
            this.svgImageCollection1.Add("designer_svg", "designer_svg", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("open", "image://devav/actions/open.svg");
            this.svgImageCollection1.Add("summary", "image://devav/print/summary.svg");
            this.svgImageCollection1.Add("bar_chart_svg", "bar_chart_svg", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("valid_view_svg", "valid_view_svg", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("invalid_view_svg", "invalid_view_svg", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("startdate", "image://devav/actions/startdate.svg");
            this.svgImageCollection1.Add("invalid_summary3", "invalid_summary3", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("Summary_4", "Summary_4", typeof(global::ValmeDor.Properties.Resources));
            this.svgImageCollection1.Add("setting_plan_icon", "setting_plan_icon", typeof(global::ValmeDor.Properties.Resources));
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.LinesCount = 2;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // siteCondBtn
            // 
            this.siteCondBtn.Caption = "Plants";
            this.siteCondBtn.Id = 2;
            this.siteCondBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("siteCondBtn.ImageOptions.Image")));
            this.siteCondBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("siteCondBtn.ImageOptions.LargeImage")));
            this.siteCondBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.siteCondBtn.Name = "siteCondBtn";
            this.siteCondBtn.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.siteCondBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.siteCondBtn_ItemClick);
            // 
            // currencyBtn
            // 
            this.currencyBtn.Caption = "Currency";
            this.currencyBtn.Id = 7;
            this.currencyBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("currencyBtn.ImageOptions.Image")));
            this.currencyBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("currencyBtn.ImageOptions.LargeImage")));
            this.currencyBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.currencyBtn.Name = "currencyBtn";
            this.currencyBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.currencyBtn_ItemClick);
            // 
            // moveExchUpBtn
            // 
            this.moveExchUpBtn.Caption = "Move up";
            this.moveExchUpBtn.Enabled = false;
            this.moveExchUpBtn.Id = 7;
            this.moveExchUpBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("moveExchUpBtn.ImageOptions.Image")));
            this.moveExchUpBtn.Name = "moveExchUpBtn";
            this.moveExchUpBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // moveExchDownBtn
            // 
            this.moveExchDownBtn.Caption = "Move down";
            this.moveExchDownBtn.Enabled = false;
            this.moveExchDownBtn.Id = 8;
            this.moveExchDownBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("moveExchDownBtn.ImageOptions.Image")));
            this.moveExchDownBtn.Name = "moveExchDownBtn";
            this.moveExchDownBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // colIconDisplay
            // 
            this.colIconDisplay.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colIconDisplay.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colIconDisplay.AppearanceHeader.Options.UseFont = true;
            this.colIconDisplay.AppearanceHeader.Options.UseForeColor = true;
            this.colIconDisplay.AppearanceHeader.Options.UseTextOptions = true;
            this.colIconDisplay.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colIconDisplay.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colIconDisplay.Caption = "\u00A0";
            this.colIconDisplay.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colIconDisplay.FieldName = "MessageSeverity";
            this.colIconDisplay.Name = "colIconDisplay";
            this.colIconDisplay.OptionsColumn.AllowEdit = false;
            this.colIconDisplay.OptionsColumn.AllowFocus = false;
            this.colIconDisplay.OptionsColumn.ReadOnly = true;
            this.colIconDisplay.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colIconDisplay.Visible = true;
            this.colIconDisplay.VisibleIndex = 0;
            this.colIconDisplay.Width = 40;
            // 
            // LargeCurrencySymbolFormatTextEdit
            // 
            this.LargeCurrencySymbolFormatTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LargeCurrencySymbolFormatTextEdit.AutoHeight = false;
            this.LargeCurrencySymbolFormatTextEdit.Name = "LargeCurrencySymbolFormatTextEdit";
            // 
            // unitsOfMeasureCb
            // 
            this.unitsOfMeasureCb.Edit = this.uomComboBoxEdit;
            this.unitsOfMeasureCb.EditValue = "";
            this.unitsOfMeasureCb.EditWidth = 50;
            this.unitsOfMeasureCb.Id = 11;
            this.unitsOfMeasureCb.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.unitsOfMeasureCb.Name = "unitsOfMeasureCb";
            this.unitsOfMeasureCb.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.unitsOfMeasureCb.UseEditorPadding = false;
            // 
            // uomComboBoxEdit
            // 
            this.uomComboBoxEdit.AutoHeight = false;
            this.uomComboBoxEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uomComboBoxEdit.Name = "uomComboBoxEdit";
            this.uomComboBoxEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Location = new System.Drawing.Point(0, -20);
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(0, 20);
            // 
            // contextMenuStrip1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.contextMenuStrip1, DevExpress.Utils.DefaultBoolean.Default);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicateMenuItem,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.pastePipingBtn,
            this.toolStripSeparatorPasteDelete,
            this.deleteMenuItem,
            this.renameMenuItem,
            this.toolStripSeparatorEvvotix,
            this.evvotixFileNameMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(198, 170);
            // 
            // duplicateMenuItem
            // 
            this.duplicateMenuItem.Name = "duplicateMenuItem";
            this.duplicateMenuItem.Size = new System.Drawing.Size(197, 22);
            this.duplicateMenuItem.Text = "Duplicate";
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyMenuItem.Image")));
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(197, 22);
            this.copyMenuItem.Text = "Copy";
            this.copyMenuItem.Click += new System.EventHandler(this.copyItem_Click);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Enabled = false;
            this.pasteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteMenuItem.Image")));
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.Size = new System.Drawing.Size(197, 22);
            this.pasteMenuItem.Text = "Paste";
            // 
            // pastePipingBtn
            // 
            this.pastePipingBtn.Enabled = false;
            this.pastePipingBtn.Name = "pastePipingBtn";
            this.pastePipingBtn.Size = new System.Drawing.Size(197, 22);
            this.pastePipingBtn.Text = "Paste Piping Input Data";
            // 
            // toolStripSeparatorPasteDelete
            // 
            this.toolStripSeparatorPasteDelete.Name = "toolStripSeparatorPasteDelete";
            this.toolStripSeparatorPasteDelete.Size = new System.Drawing.Size(194, 6);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteMenuItem.Image")));
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(197, 22);
            this.deleteMenuItem.Text = "Delete";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteItem_Click);
            // 
            // renameMenuItem
            // 
            this.renameMenuItem.Name = "renameMenuItem";
            this.renameMenuItem.Size = new System.Drawing.Size(197, 22);
            this.renameMenuItem.Text = "Rename";
            this.renameMenuItem.Click += new System.EventHandler(this.renameItem_Click);
            // 
            // toolStripSeparatorEvvotix
            // 
            this.toolStripSeparatorEvvotix.Name = "toolStripSeparatorEvvotix";
            this.toolStripSeparatorEvvotix.Size = new System.Drawing.Size(194, 6);
            // 
            // evvotixFileNameMenuItem
            // 
            this.evvotixFileNameMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.import,
            this.importAndRun,
            this.importAsNewItem,
            this.launchXchangerSuiteToolStripMenuItem});
            this.evvotixFileNameMenuItem.Name = "evvotixFileNameMenuItem";
            this.evvotixFileNameMenuItem.Size = new System.Drawing.Size(197, 22);
            this.evvotixFileNameMenuItem.Text = "EVVOTIX file";
            // 
            // import
            // 
            this.import.Image = ((System.Drawing.Image)(resources.GetObject("import.Image")));
            this.import.Name = "import";
            this.import.Size = new System.Drawing.Size(195, 22);
            this.import.Text = "Refresh Data";
            this.import.Click += new System.EventHandler(this.importEVVOTIX_Click);
            // 
            // importAndRun
            // 
            this.importAndRun.Name = "importAndRun";
            this.importAndRun.Size = new System.Drawing.Size(195, 22);
            this.importAndRun.Text = "Refresh Data and Run";
            this.importAndRun.Click += new System.EventHandler(this.importAndRun_Click);
            // 
            // importAsNewItem
            // 
            this.importAsNewItem.Image = ((System.Drawing.Image)(resources.GetObject("importAsNewItem.Image")));
            this.importAsNewItem.Name = "importAsNewItem";
            this.importAsNewItem.Size = new System.Drawing.Size(195, 22);
            this.importAsNewItem.Text = "Create New Item";
            this.importAsNewItem.Click += new System.EventHandler(this.importAsNewItem_Click);
            // 
            // launchXchangerSuiteToolStripMenuItem
            // 
            this.launchXchangerSuiteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("launchXchangerSuiteToolStripMenuItem.Image")));
            this.launchXchangerSuiteToolStripMenuItem.Name = "launchXchangerSuiteToolStripMenuItem";
            this.launchXchangerSuiteToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.launchXchangerSuiteToolStripMenuItem.Text = "Launch Xchanger Suite";
            this.launchXchangerSuiteToolStripMenuItem.Click += new System.EventHandler(this.launchXchangerSuiteToolStripMenuItem_Click);
            // 
            // heatExchangerBindingSource
            // 
            this.heatExchangerBindingSource.DataSource = typeof(ValmeDor.ViewModels.ExchViewModel);
            // 
            // addItemButton
            // 
            this.addItemButton.Name = "addItemButton";
            this.addItemButton.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 6);
            // 
            // deleteButton
            // 
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 6);
            // 
            // importButton
            // 
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 6);
            // 
            // runCalcButton
            // 
            this.runCalcButton.Name = "runCalcButton";
            this.runCalcButton.Size = new System.Drawing.Size(23, 23);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ApplicationButtonKeyTip = "A";
            this.ribbonControl1.ApplicationButtonText = "FILE";
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Images = this.exchImageLargeCollection;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.deleteItemBtn,
            this.linkEvvotixBtn,
            this.launchEvvotixBtn,
            this.copyItemBtn,
            this.pasteItemBtn,
            this.newProjectBtn,
            this.openProjectBtn,
            this.closeProjectBtn,
            this.barButtonGroup1,
            this.saveProjectBtn,
            this.saveAsBtn,
            this.exitBtn,
            this.calcItemBtn,
            this.calcAllItemBtn,
            this.barMdiChildrenListItem,
            this.currencyBtn,
            this.programOptionsBtn,
            this.unitsOfMeasureCb,
            this.websiteBtn,
            this.sendFeedbackBtn,
            this.aboutExchOptBtn,
            this.designComparisonReportBtn,
            this.evvotixFileNameTB,
            this.evvotixImportBtn,
            this.barButtonGroup2,
            this.barButtonGroup3,
            this.barSubItem6,
            this.newAirCoolerBtn,
            this.newShellAndTubeBtn,
            this.estimateResultsBtn,
            this.moveExchUpBtn,
            this.moveExchDownBtn,
            this.newExchUsingEvvotixFile,
            this.helpBtn,
            this.siteCondBtn,
            this.linkEvvotixMenu,
            this.linkEvvotixBtnItem,
            this.removeEvvotixLinkBtn,
            this.requestButton,
            this.barButtonItem2,
            this.barStaticItem1,
            this.barHeaderItem1,
            this.barLinkContainerItem1,
            this.barListItem1,
            this.viewRegionalFactorsBtn,
            this.calcNewRegionalFactorsBtn,
            this.includeInstallationEditItem,
            this.purchaseCheckItem,
            this.installCheckItem,
            this.operationCheckItem,
            this.matSetsBarEditItem,
            this.matSetItem,
            this.barSubItem1,
            this.barListItem2,
            this.barStaticItem2,
            this.barLinkContainerItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barButtonItem3,
            this.barButtonItem4,
            this.shopEditItem,
            this.plantSiteEditItem,
            this.widescreenModeBtn,
            this.closePartsViewBtn,
            this.shellTubeQuotationExportBtn,
            this.emailShellTubeQuoteBtn,
            this.editShellTubeQuotationPriceBtn,
            this.importProjectBtn,
            this.barButtonItem7,
            this.purchaseQuotationBtn,
            this.barButtonItem12,
            this.contactPersonsBtn,
            this.shopsBtn,
            this.customShopsBtn,
            this.shellTubeQuotationResportDesignerBtn,
            this.salesQuoteEmailSettingsBtn,
            this.purchaseQuotationReportDesignerBtn,
            this.emailPurchaseQuoteBtn,
            this.purchaseQuoteEmailSettingsBtn,
            this.duplicateExchBtn,
            this.tuneShopBtn,
            this.materialDatabaseBtn,
            this.editAirCoolerQuotationPriceBtn,
            this.airCoolerQuotationResportDesignerBtn,
            this.airCoolerQuotationExportBtn,
            this.emailAirCoolerQuoteBtn,
            this.printCodeCalcsBtn,
            this.barLinkContainerItem3,
            this.printSubItem,
            this.barButtonItem5,
            this.barButtonItem10,
            this.printEstimateResults,
            this.printCodeCalcs,
            this.printComparisonReport,
            this.printShellTubeQuote,
            this.printAirCoolerQuote,
            this.newDrumBtn,
            this.shopComparisonBtn,
            this.projectComparisonBtn,
            this.newColumnBtn,
            this.licenseManagerBtn});
            this.ribbonControl1.LargeImages = this.exchImageLargeCollection;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.MaxItemId = 51;
            this.ribbonControl1.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.projectPage,
            this.reportsPage,
            this.shopModelingRibbonPage,
            this.materialProcurementPage,
            this.programPage,
            this.homePage});
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.saveProjectBtn, "S");
            this.ribbonControl1.QuickToolbarItemLinks.Add(this.openProjectBtn, "O");
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.uomComboBoxEdit,
            this.repositoryItemMemoEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemCheckedComboBoxEdit1,
            this.inclPurchaseCheckEdit,
            this.inclInstallationCheckEdit,
            this.inclOperationsCheckEdit,
            this.materialSetsLookupEdit,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.shopLookupEdit,
            this.plantSiteLookupEdit,
            this.repositoryItemComboBox1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1298, 143);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbonControl1_ShowCustomizationMenu);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.newProjectBtn, "N");
            this.applicationMenu1.ItemLinks.Add(this.openProjectBtn, "O");
            this.applicationMenu1.ItemLinks.Add(this.closeProjectBtn, "C");
            this.applicationMenu1.ItemLinks.Add(this.saveProjectBtn, true);
            this.applicationMenu1.ItemLinks.Add(this.saveAsBtn);
            this.applicationMenu1.ItemLinks.Add(this.printSubItem, true);
            this.applicationMenu1.ItemLinks.Add(this.exitBtn, true);
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Normal.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.HeaderItemAppearance.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.HeaderItemAppearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.MenuBar.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.SideStrip.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            // 
            // newProjectBtn
            // 
            this.newProjectBtn.Caption = "New Project";
            this.newProjectBtn.Id = 6;
            this.newProjectBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newProjectBtn.ImageOptions.Image")));
            this.newProjectBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("newProjectBtn.ImageOptions.LargeImage")));
            this.newProjectBtn.Name = "newProjectBtn";
            this.newProjectBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newProjectBtn_ItemClick);
            // 
            // openProjectBtn
            // 
            this.openProjectBtn.Caption = "Open Project";
            this.openProjectBtn.Id = 7;
            this.openProjectBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("openProjectBtn.ImageOptions.Image")));
            this.openProjectBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("openProjectBtn.ImageOptions.LargeImage")));
            this.openProjectBtn.Name = "openProjectBtn";
            this.openProjectBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openProjectBtn_ItemClick);
            // 
            // closeProjectBtn
            // 
            this.closeProjectBtn.Caption = "Close Project";
            this.closeProjectBtn.Id = 8;
            this.closeProjectBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeProjectBtn.ImageOptions.Image")));
            this.closeProjectBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closeProjectBtn.ImageOptions.LargeImage")));
            this.closeProjectBtn.Name = "closeProjectBtn";
            this.closeProjectBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeProjectBtn_ItemClick);
            // 
            // saveProjectBtn
            // 
            this.saveProjectBtn.Caption = "Save";
            this.saveProjectBtn.Id = 1;
            this.saveProjectBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveProjectBtn.ImageOptions.Image")));
            this.saveProjectBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("saveProjectBtn.ImageOptions.LargeImage")));
            this.saveProjectBtn.Name = "saveProjectBtn";
            this.saveProjectBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveProjectBtn_ItemClick);
            // 
            // saveAsBtn
            // 
            this.saveAsBtn.Caption = "Save As";
            this.saveAsBtn.Id = 2;
            this.saveAsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveAsBtn.ImageOptions.Image")));
            this.saveAsBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("saveAsBtn.ImageOptions.LargeImage")));
            this.saveAsBtn.Name = "saveAsBtn";
            this.saveAsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAsBtn_ItemClick);
            // 
            // printSubItem
            // 
            this.printSubItem.Caption = "Print or Export";
            this.printSubItem.Id = 38;
            this.printSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printSubItem.ImageOptions.SvgImage")));
            this.printSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printEstimateResults),
            new DevExpress.XtraBars.LinkPersistInfo(this.printCodeCalcs),
            new DevExpress.XtraBars.LinkPersistInfo(this.printComparisonReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.printShellTubeQuote),
            new DevExpress.XtraBars.LinkPersistInfo(this.printAirCoolerQuote)});
            this.printSubItem.Name = "printSubItem";
            // 
            // printEstimateResults
            // 
            this.printEstimateResults.Caption = "Estimate Results";
            this.printEstimateResults.Id = 41;
            this.printEstimateResults.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printEstimateResults.ImageOptions.SvgImage")));
            this.printEstimateResults.Name = "printEstimateResults";
            // 
            // printCodeCalcs
            // 
            this.printCodeCalcs.Caption = "Code Calculations";
            this.printCodeCalcs.Id = 42;
            this.printCodeCalcs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printCodeCalcs.ImageOptions.SvgImage")));
            this.printCodeCalcs.Name = "printCodeCalcs";
            // 
            // printComparisonReport
            // 
            this.printComparisonReport.Caption = "Design Comparison";
            this.printComparisonReport.Id = 43;
            this.printComparisonReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printComparisonReport.ImageOptions.SvgImage")));
            this.printComparisonReport.Name = "printComparisonReport";
            // 
            // printShellTubeQuote
            // 
            this.printShellTubeQuote.Caption = "Shell and Tube Quotation";
            this.printShellTubeQuote.Id = 44;
            this.printShellTubeQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printShellTubeQuote.ImageOptions.SvgImage")));
            this.printShellTubeQuote.Name = "printShellTubeQuote";
            // 
            // printAirCoolerQuote
            // 
            this.printAirCoolerQuote.Caption = "Air Cooler Quotation";
            this.printAirCoolerQuote.Id = 45;
            this.printAirCoolerQuote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printAirCoolerQuote.ImageOptions.SvgImage")));
            this.printAirCoolerQuote.Name = "printAirCoolerQuote";
            // 
            // exitBtn
            // 
            this.exitBtn.Caption = "Exit";
            this.exitBtn.Id = 3;
            this.exitBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exitBtn.ImageOptions.Image")));
            this.exitBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exitBtn.ImageOptions.LargeImage")));
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBtn_ItemClick);
            // 
            // exchImageLargeCollection
            // 
            this.exchImageLargeCollection.ImageSize = new System.Drawing.Size(64, 32);
            this.exchImageLargeCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("exchImageLargeCollection.ImageStream")));
            this.exchImageLargeCollection.Images.SetKeyName(0, "shellAndTube2.png");
            this.exchImageLargeCollection.Images.SetKeyName(1, "aircoolericon.png");
            this.exchImageLargeCollection.Images.SetKeyName(2, "EVVOTIX logo 70x32.png");
            this.exchImageLargeCollection.Images.SetKeyName(3, "vessel5.png");
            this.exchImageLargeCollection.Images.SetKeyName(4, "column3.png");
            // 
            // linkEvvotixBtn
            // 
            this.linkEvvotixBtn.Caption = "Create Link";
            this.linkEvvotixBtn.Enabled = false;
            this.linkEvvotixBtn.Id = 2;
            this.linkEvvotixBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("linkEvvotixBtn.ImageOptions.Image")));
            this.linkEvvotixBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("linkEvvotixBtn.ImageOptions.LargeImage")));
            this.linkEvvotixBtn.Name = "linkEvvotixBtn";
            this.linkEvvotixBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.linkEvvotixBtn_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup1.Id = 10;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barMdiChildrenListItem
            // 
            this.barMdiChildrenListItem.Caption = "Windows";
            this.barMdiChildrenListItem.Id = 6;
            this.barMdiChildrenListItem.Name = "barMdiChildrenListItem";
            // 
            // programOptionsBtn
            // 
            this.programOptionsBtn.Caption = "Program\r\nDefaults";
            this.programOptionsBtn.Id = 1;
            this.programOptionsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("programOptionsBtn.ImageOptions.Image")));
            this.programOptionsBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("programOptionsBtn.ImageOptions.LargeImage")));
            this.programOptionsBtn.Name = "programOptionsBtn";
            this.programOptionsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.programOptionsBtn_ItemClick);
            // 
            // websiteBtn
            // 
            this.websiteBtn.Caption = "Website";
            this.websiteBtn.Id = 1;
            this.websiteBtn.Name = "websiteBtn";
            this.websiteBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.websiteBtn_ItemClick);
            // 
            // sendFeedbackBtn
            // 
            this.sendFeedbackBtn.Caption = "Email EVVOTIX";
            this.sendFeedbackBtn.Id = 2;
            this.sendFeedbackBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sendFeedbackBtn.ImageOptions.Image")));
            this.sendFeedbackBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("sendFeedbackBtn.ImageOptions.LargeImage")));
            this.sendFeedbackBtn.Name = "sendFeedbackBtn";
            this.sendFeedbackBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sendFeedbackBtn_ItemClick);
            // 
            // aboutExchOptBtn
            // 
            this.aboutExchOptBtn.Caption = "About ValmeDor";
            this.aboutExchOptBtn.Id = 3;
            this.aboutExchOptBtn.Name = "aboutExchOptBtn";
            this.aboutExchOptBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutExchOptBtn_ItemClick);
            // 
            // designComparisonReportBtn
            // 
            this.designComparisonReportBtn.Caption = "Design\r\nComparison\r\n";
            this.designComparisonReportBtn.DropDownControl = this.applicationMenu1;
            this.designComparisonReportBtn.Id = 4;
            this.designComparisonReportBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("designComparisonReportBtn.ImageOptions.SvgImage")));
            this.designComparisonReportBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.designComparisonReportBtn.Name = "designComparisonReportBtn";
            this.designComparisonReportBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // evvotixFileNameTB
            // 
            this.evvotixFileNameTB.Caption = "File";
            this.evvotixFileNameTB.Edit = this.repositoryItemMemoEdit1;
            this.evvotixFileNameTB.EditHeight = 40;
            this.evvotixFileNameTB.EditWidth = 5;
            this.evvotixFileNameTB.Id = 3;
            this.evvotixFileNameTB.Name = "evvotixFileNameTB";
            this.evvotixFileNameTB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 5;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Id = 4;
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // estimateResultsBtn
            // 
            this.estimateResultsBtn.Caption = "Estimate Results";
            this.estimateResultsBtn.Id = 6;
            this.estimateResultsBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("estimateResultsBtn.ImageOptions.SvgImage")));
            this.estimateResultsBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.estimateResultsBtn.Name = "estimateResultsBtn";
            this.estimateResultsBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.estimateResultsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPrevBtn_ItemClick);
            // 
            // helpBtn
            // 
            this.helpBtn.Caption = "View Help";
            this.helpBtn.Id = 1;
            this.helpBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("helpBtn.ImageOptions.Image")));
            this.helpBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("helpBtn.ImageOptions.LargeImage")));
            this.helpBtn.Name = "helpBtn";
            this.helpBtn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.helpBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.helpBtn_ItemClick);
            // 
            // requestButton
            // 
            this.requestButton.Caption = "Send Feedback";
            this.requestButton.Id = 1;
            this.requestButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("requestButton.ImageOptions.Image")));
            this.requestButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("requestButton.ImageOptions.LargeImage")));
            this.requestButton.Name = "requestButton";
            this.requestButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.requestButton_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "View Regional Factors";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "View Regional Factors";
            this.barStaticItem1.Id = 10;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 11;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 12;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 13;
            this.barListItem1.Name = "barListItem1";
            // 
            // viewRegionalFactorsBtn
            // 
            this.viewRegionalFactorsBtn.Caption = "View Regional Factors";
            this.viewRegionalFactorsBtn.Id = 14;
            this.viewRegionalFactorsBtn.Name = "viewRegionalFactorsBtn";
            // 
            // calcNewRegionalFactorsBtn
            // 
            this.calcNewRegionalFactorsBtn.Caption = "Calculate Regional Factors";
            this.calcNewRegionalFactorsBtn.Id = 15;
            this.calcNewRegionalFactorsBtn.Name = "calcNewRegionalFactorsBtn";
            // 
            // includeInstallationEditItem
            // 
            this.includeInstallationEditItem.Edit = this.inclInstallationCheckEdit;
            this.includeInstallationEditItem.EditWidth = 100;
            this.includeInstallationEditItem.Id = 3;
            this.includeInstallationEditItem.Name = "includeInstallationEditItem";
            // 
            // inclInstallationCheckEdit
            // 
            this.inclInstallationCheckEdit.AllowFocused = false;
            this.inclInstallationCheckEdit.AutoHeight = false;
            this.inclInstallationCheckEdit.Caption = "Installation";
            this.inclInstallationCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.inclInstallationCheckEdit.Name = "inclInstallationCheckEdit";
            // 
            // purchaseCheckItem
            // 
            this.purchaseCheckItem.BindableChecked = true;
            this.purchaseCheckItem.Caption = "Fabrication";
            this.purchaseCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.purchaseCheckItem.Checked = true;
            this.purchaseCheckItem.Id = 7;
            this.purchaseCheckItem.Name = "purchaseCheckItem";
            this.purchaseCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.purchaseCheckItem_CheckedChanged);
            // 
            // installCheckItem
            // 
            this.installCheckItem.BindableChecked = true;
            this.installCheckItem.Caption = "Installation";
            this.installCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.installCheckItem.Checked = true;
            this.installCheckItem.Id = 8;
            this.installCheckItem.Name = "installCheckItem";
            this.installCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.installCheckItem_CheckedChanged);
            // 
            // operationCheckItem
            // 
            this.operationCheckItem.Caption = "Operation";
            this.operationCheckItem.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.operationCheckItem.Id = 9;
            this.operationCheckItem.Name = "operationCheckItem";
            this.operationCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.operationCheckItem_CheckedChanged);
            // 
            // matSetsBarEditItem
            // 
            this.matSetsBarEditItem.Caption = "barEditItem1";
            this.matSetsBarEditItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.matSetsBarEditItem.Edit = this.materialSetsLookupEdit;
            this.matSetsBarEditItem.Id = 2;
            this.matSetsBarEditItem.Name = "matSetsBarEditItem";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 5;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barListItem2
            // 
            this.barListItem2.Caption = "barListItem2";
            this.barListItem2.Id = 11;
            this.barListItem2.Name = "barListItem2";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "View Default Material Sets...";
            this.barStaticItem2.Id = 19;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barLinkContainerItem2
            // 
            this.barLinkContainerItem2.Caption = "barLinkContainerItem2";
            this.barLinkContainerItem2.Id = 20;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Edit Custom Material Sets...";
            this.barStaticItem3.Id = 21;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "Download Updates...";
            this.barStaticItem4.Id = 22;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "View";
            this.barButtonItem3.Id = 23;
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Edit Custom Material Sets";
            this.barButtonItem4.Id = 24;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // widescreenModeBtn
            // 
            this.widescreenModeBtn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.widescreenModeBtn.Caption = "Widescreen Mode";
            this.widescreenModeBtn.Id = 2;
            this.widescreenModeBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("widescreenModeBtn.ImageOptions.SvgImage")));
            this.widescreenModeBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.widescreenModeBtn.Name = "widescreenModeBtn";
            this.widescreenModeBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.widescreenModeBtn.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.outputWindowBtn_DownChanged);
            // 
            // closePartsViewBtn
            // 
            this.closePartsViewBtn.Caption = "Close Parts View";
            this.closePartsViewBtn.Id = 9;
            this.closePartsViewBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closePartsViewBtn.ImageOptions.Image")));
            this.closePartsViewBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closePartsViewBtn.ImageOptions.LargeImage")));
            this.closePartsViewBtn.Name = "closePartsViewBtn";
            // 
            // shellTubeQuotationExportBtn
            // 
            this.shellTubeQuotationExportBtn.Caption = "Export";
            this.shellTubeQuotationExportBtn.Id = 2;
            this.shellTubeQuotationExportBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("shellTubeQuotationExportBtn.ImageOptions.Image")));
            this.shellTubeQuotationExportBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("shellTubeQuotationExportBtn.ImageOptions.LargeImage")));
            this.shellTubeQuotationExportBtn.Name = "shellTubeQuotationExportBtn";
            this.shellTubeQuotationExportBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.quoteExportBtn_ItemClick);
            // 
            // emailShellTubeQuoteBtn
            // 
            this.emailShellTubeQuoteBtn.Caption = "Email";
            this.emailShellTubeQuoteBtn.Id = 5;
            this.emailShellTubeQuoteBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("emailShellTubeQuoteBtn.ImageOptions.Image")));
            this.emailShellTubeQuoteBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("emailShellTubeQuoteBtn.ImageOptions.LargeImage")));
            this.emailShellTubeQuoteBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.send_email_svg;
            this.emailShellTubeQuoteBtn.Name = "emailShellTubeQuoteBtn";
            this.emailShellTubeQuoteBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emailQuote_ItemClick);
            // 
            // editShellTubeQuotationPriceBtn
            // 
            this.editShellTubeQuotationPriceBtn.Caption = "Quotation\r\nSetup\r\n";
            this.editShellTubeQuotationPriceBtn.Id = 7;
            this.editShellTubeQuotationPriceBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editShellTubeQuotationPriceBtn.ImageOptions.SvgImage")));
            this.editShellTubeQuotationPriceBtn.Name = "editShellTubeQuotationPriceBtn";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // purchaseQuotationBtn
            // 
            this.purchaseQuotationBtn.Caption = "Purchase\r\n Quotations";
            this.purchaseQuotationBtn.Id = 8;
            this.purchaseQuotationBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("purchaseQuotationBtn.ImageOptions.SvgImage")));
            this.purchaseQuotationBtn.Name = "purchaseQuotationBtn";
            this.purchaseQuotationBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.purchaseRequestBtn_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Shop\r\nConfigurations";
            this.barButtonItem12.Id = 10;
            this.barButtonItem12.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.shop_svg3;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // contactPersonsBtn
            // 
            this.contactPersonsBtn.Caption = "Contact\r\nPersons";
            this.contactPersonsBtn.Id = 11;
            this.contactPersonsBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("contactPersonsBtn.ImageOptions.SvgImage")));
            this.contactPersonsBtn.Name = "contactPersonsBtn";
            this.contactPersonsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.vendorsBtn_ItemClick);
            // 
            // shopsBtn
            // 
            this.shopsBtn.Caption = "Shops";
            this.shopsBtn.Id = 17;
            this.shopsBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.shop_svg3;
            this.shopsBtn.Name = "shopsBtn";
            this.shopsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.shopsBtn_ItemClick);
            // 
            // customShopsBtn
            // 
            this.customShopsBtn.Caption = "User Defined Shops";
            this.customShopsBtn.Id = 18;
            this.customShopsBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.shop_svg3;
            this.customShopsBtn.Name = "customShopsBtn";
            this.customShopsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.customShopsBtn_ItemClick);
            // 
            // shellTubeQuotationResportDesignerBtn
            // 
            this.shellTubeQuotationResportDesignerBtn.Caption = "Report\r\nDesigner";
            this.shellTubeQuotationResportDesignerBtn.Id = 22;
            this.shellTubeQuotationResportDesignerBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("shellTubeQuotationResportDesignerBtn.ImageOptions.SvgImage")));
            this.shellTubeQuotationResportDesignerBtn.Name = "shellTubeQuotationResportDesignerBtn";
            this.shellTubeQuotationResportDesignerBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.salesQuotationTemplateBtn_ItemClick);
            // 
            // salesQuoteEmailSettingsBtn
            // 
            this.salesQuoteEmailSettingsBtn.Caption = "Email\r\nSettings";
            this.salesQuoteEmailSettingsBtn.Id = 24;
            this.salesQuoteEmailSettingsBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.email_setup_svg;
            this.salesQuoteEmailSettingsBtn.Name = "salesQuoteEmailSettingsBtn";
            this.salesQuoteEmailSettingsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.salesQuoteEmailSettingsBtn_ItemClick);
            // 
            // purchaseQuotationReportDesignerBtn
            // 
            this.purchaseQuotationReportDesignerBtn.Caption = "Report Designer";
            this.purchaseQuotationReportDesignerBtn.Id = 25;
            this.purchaseQuotationReportDesignerBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("purchaseQuotationReportDesignerBtn.ImageOptions.SvgImage")));
            this.purchaseQuotationReportDesignerBtn.Name = "purchaseQuotationReportDesignerBtn";
            this.purchaseQuotationReportDesignerBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.purchaseQuotationTemplateBtn_ItemClick);
            // 
            // emailPurchaseQuoteBtn
            // 
            this.emailPurchaseQuoteBtn.Caption = "Email\r\n";
            this.emailPurchaseQuoteBtn.Id = 26;
            this.emailPurchaseQuoteBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.send_email_svg;
            this.emailPurchaseQuoteBtn.Name = "emailPurchaseQuoteBtn";
            this.emailPurchaseQuoteBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.emailPurchaseQuoteBtn_ItemClick);
            // 
            // purchaseQuoteEmailSettingsBtn
            // 
            this.purchaseQuoteEmailSettingsBtn.Caption = "Email Settings";
            this.purchaseQuoteEmailSettingsBtn.Id = 27;
            this.purchaseQuoteEmailSettingsBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.email_setup_svg;
            this.purchaseQuoteEmailSettingsBtn.Name = "purchaseQuoteEmailSettingsBtn";
            this.purchaseQuoteEmailSettingsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.purchaseQuoteEmailSettingsBtn_ItemClick);
            // 
            // materialDatabaseBtn
            // 
            this.materialDatabaseBtn.Caption = "Material\r\nDatabases";
            this.materialDatabaseBtn.Id = 30;
            this.materialDatabaseBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("materialDatabaseBtn.ImageOptions.Image")));
            this.materialDatabaseBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("materialDatabaseBtn.ImageOptions.LargeImage")));
            this.materialDatabaseBtn.Name = "materialDatabaseBtn";
            this.materialDatabaseBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.materialDatabaseBtn_ItemClick);
            // 
            // editAirCoolerQuotationPriceBtn
            // 
            this.editAirCoolerQuotationPriceBtn.Caption = "Quotation\r\nSetup\r\n";
            this.editAirCoolerQuotationPriceBtn.Id = 31;
            this.editAirCoolerQuotationPriceBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editAirCoolerQuotationPriceBtn.ImageOptions.SvgImage")));
            this.editAirCoolerQuotationPriceBtn.Name = "editAirCoolerQuotationPriceBtn";
            // 
            // airCoolerQuotationResportDesignerBtn
            // 
            this.airCoolerQuotationResportDesignerBtn.Caption = "Report Designer";
            this.airCoolerQuotationResportDesignerBtn.Id = 32;
            this.airCoolerQuotationResportDesignerBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("airCoolerQuotationResportDesignerBtn.ImageOptions.SvgImage")));
            this.airCoolerQuotationResportDesignerBtn.Name = "airCoolerQuotationResportDesignerBtn";
            // 
            // airCoolerQuotationExportBtn
            // 
            this.airCoolerQuotationExportBtn.Caption = "Export";
            this.airCoolerQuotationExportBtn.Id = 33;
            this.airCoolerQuotationExportBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("airCoolerQuotationExportBtn.ImageOptions.Image")));
            this.airCoolerQuotationExportBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("airCoolerQuotationExportBtn.ImageOptions.LargeImage")));
            this.airCoolerQuotationExportBtn.Name = "airCoolerQuotationExportBtn";
            // 
            // emailAirCoolerQuoteBtn
            // 
            this.emailAirCoolerQuoteBtn.Caption = "Email";
            this.emailAirCoolerQuoteBtn.Id = 34;
            this.emailAirCoolerQuoteBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.send_email_svg;
            this.emailAirCoolerQuoteBtn.Name = "emailAirCoolerQuoteBtn";
            // 
            // printCodeCalcsBtn
            // 
            this.printCodeCalcsBtn.Caption = "Code\r\nCalculations";
            this.printCodeCalcsBtn.Id = 35;
            this.printCodeCalcsBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printCodeCalcsBtn.ImageOptions.SvgImage")));
            this.printCodeCalcsBtn.Name = "printCodeCalcsBtn";
            this.printCodeCalcsBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barLinkContainerItem3
            // 
            this.barLinkContainerItem3.Caption = "barLinkContainerItem3";
            this.barLinkContainerItem3.Id = 36;
            this.barLinkContainerItem3.Name = "barLinkContainerItem3";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 39;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 40;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // shopComparisonBtn
            // 
            this.shopComparisonBtn.Caption = "Shop\r\nComparison";
            this.shopComparisonBtn.DropDownControl = this.applicationMenu1;
            this.shopComparisonBtn.Id = 47;
            this.shopComparisonBtn.ImageOptions.SvgImage = global::ValmeDor.Properties.Resources.shop_svg3;
            this.shopComparisonBtn.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.shopComparisonBtn.Name = "shopComparisonBtn";
            this.shopComparisonBtn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // projectComparisonBtn
            // 
            this.projectComparisonBtn.Caption = "Project\r\nComparison";
            this.projectComparisonBtn.Id = 48;
            this.projectComparisonBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("projectComparisonBtn.ImageOptions.SvgImage")));
            this.projectComparisonBtn.Name = "projectComparisonBtn";
            // 
            // licenseManagerBtn
            // 
            this.licenseManagerBtn.Caption = "License Manager";
            this.licenseManagerBtn.Id = 50;
            this.licenseManagerBtn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("licenseManagerBtn.ImageOptions.SvgImage")));
            this.licenseManagerBtn.Name = "licenseManagerBtn";
            // 
            // projectPage
            // 
            this.projectPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.itemsRibbonPageGroup,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.estimateScopePageGroup,
            this.ribbonPageGroup7,
            this.matSetsGroup,
            this.evvotixRibbonPageGroup,
            this.viewPageGroup1});
            this.projectPage.KeyTip = "PR";
            this.projectPage.Name = "projectPage";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Default;
            reduceOperation1.GroupName = null;
            reduceOperation1.ItemLinkIndex = 1;
            reduceOperation1.ItemLinksCount = 3;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.ButtonGroups;
            reduceOperation2.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Default;
            reduceOperation2.GroupName = null;
            reduceOperation2.ItemLinkIndex = 0;
            reduceOperation2.ItemLinksCount = 3;
            reduceOperation2.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.ButtonGroups;
            reduceOperation4.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Default;
            reduceOperation4.GroupName = null;
            reduceOperation4.ItemLinkIndex = 0;
            reduceOperation4.ItemLinksCount = 0;
            reduceOperation4.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.CollapseGroup;
            reduceOperation5.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Default;
            reduceOperation5.GroupName = null;
            reduceOperation5.ItemLinkIndex = 0;
            reduceOperation5.ItemLinksCount = 0;
            reduceOperation5.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.CollapseGroup;
            reduceOperation6.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Default;
            reduceOperation6.GroupName = null;
            reduceOperation6.ItemLinkIndex = 2;
            reduceOperation6.ItemLinksCount = 2;
            reduceOperation6.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.Gallery;
            reduceOperation7.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Default;
            reduceOperation7.GroupName = null;
            reduceOperation7.ItemLinkIndex = 0;
            reduceOperation7.ItemLinksCount = 0;
            reduceOperation7.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.SmallButtonsWithText;
            this.projectPage.ReduceOperations.Add(reduceOperation1);
            this.projectPage.ReduceOperations.Add(reduceOperation2);
            this.projectPage.ReduceOperations.Add(reduceOperation4);
            this.projectPage.ReduceOperations.Add(reduceOperation5);
            this.projectPage.ReduceOperations.Add(reduceOperation6);
            this.projectPage.ReduceOperations.Add(reduceOperation7);
            this.projectPage.Text = "PROJECT";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.unitsOfMeasureCb, "0");
            this.ribbonPageGroup3.ItemLinks.Add(this.currencyBtn);
            this.ribbonPageGroup3.KeyTip = "U";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroup3.Text = "Units";
            // 
            // estimateScopePageGroup
            // 
            this.estimateScopePageGroup.AllowTextClipping = false;
            this.estimateScopePageGroup.ItemLinks.Add(this.purchaseCheckItem);
            this.estimateScopePageGroup.ItemLinks.Add(this.installCheckItem);
            this.estimateScopePageGroup.ItemLinks.Add(this.operationCheckItem);
            this.estimateScopePageGroup.Name = "estimateScopePageGroup";
            this.estimateScopePageGroup.ShowCaptionButton = false;
            this.estimateScopePageGroup.Text = "Estimate Scope";
            // 
            // viewPageGroup1
            // 
            this.viewPageGroup1.AllowTextClipping = false;
            this.viewPageGroup1.ItemLinks.Add(this.widescreenModeBtn);
            this.viewPageGroup1.Name = "viewPageGroup1";
            this.viewPageGroup1.ShowCaptionButton = false;
            this.viewPageGroup1.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.viewPageGroup1.Text = "Display";
            // 
            // reportsPage
            // 
            this.reportsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.printPageGroup,
            this.reportsSalesQuotePageGroup,
            this.ribbonPageGroup5,
            this.ribbonPageGroup10});
            this.reportsPage.Name = "reportsPage";
            this.reportsPage.Text = "REPORTS";
            // 
            // printPageGroup
            // 
            this.printPageGroup.AllowTextClipping = false;
            this.printPageGroup.ItemLinks.Add(this.estimateResultsBtn, "P");
            this.printPageGroup.ItemLinks.Add(this.printCodeCalcsBtn);
            this.printPageGroup.ItemLinks.Add(this.designComparisonReportBtn);
            this.printPageGroup.ItemLinks.Add(this.shopComparisonBtn);
            this.printPageGroup.ItemLinks.Add(this.projectComparisonBtn);
            this.printPageGroup.KeyTip = "V";
            this.printPageGroup.Name = "printPageGroup";
            this.printPageGroup.ShowCaptionButton = false;
            this.printPageGroup.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.printPageGroup.Text = "Output Reports";
            // 
            // reportsSalesQuotePageGroup
            // 
            this.reportsSalesQuotePageGroup.ItemLinks.Add(this.editShellTubeQuotationPriceBtn);
            this.reportsSalesQuotePageGroup.ItemLinks.Add(this.shellTubeQuotationResportDesignerBtn);
            this.reportsSalesQuotePageGroup.ItemLinks.Add(this.shellTubeQuotationExportBtn);
            this.reportsSalesQuotePageGroup.ItemLinks.Add(this.emailShellTubeQuoteBtn);
            this.reportsSalesQuotePageGroup.Name = "reportsSalesQuotePageGroup";
            this.reportsSalesQuotePageGroup.ShowCaptionButton = false;
            this.reportsSalesQuotePageGroup.Text = "Shell and Tube Sales Quotation";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.editAirCoolerQuotationPriceBtn);
            this.ribbonPageGroup5.ItemLinks.Add(this.airCoolerQuotationResportDesignerBtn);
            this.ribbonPageGroup5.ItemLinks.Add(this.airCoolerQuotationExportBtn);
            this.ribbonPageGroup5.ItemLinks.Add(this.emailAirCoolerQuoteBtn);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Air Cooler Sales Quotation";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.AllowTextClipping = false;
            this.ribbonPageGroup10.ItemLinks.Add(this.contactPersonsBtn);
            this.ribbonPageGroup10.ItemLinks.Add(this.salesQuoteEmailSettingsBtn);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Contacts";
            // 
            // shopModelingRibbonPage
            // 
            this.shopModelingRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.shopModelingRibbonPage.Name = "shopModelingRibbonPage";
            this.shopModelingRibbonPage.Text = "SHOP MODELING";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.AllowTextClipping = false;
            this.ribbonPageGroup8.ItemLinks.Add(this.customShopsBtn);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Shop Modeling";
            // 
            // materialProcurementPage
            // 
            this.materialProcurementPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.materialProcurementGroup,
            this.contactsPageGroup});
            this.materialProcurementPage.Name = "materialProcurementPage";
            this.materialProcurementPage.Text = "PROCUREMENT";
            // 
            // materialProcurementGroup
            // 
            this.materialProcurementGroup.AllowTextClipping = false;
            this.materialProcurementGroup.ItemLinks.Add(this.purchaseQuotationBtn);
            this.materialProcurementGroup.ItemLinks.Add(this.purchaseQuotationReportDesignerBtn);
            this.materialProcurementGroup.ItemLinks.Add(this.purchaseQuoteEmailSettingsBtn);
            this.materialProcurementGroup.ItemLinks.Add(this.emailPurchaseQuoteBtn);
            this.materialProcurementGroup.Name = "materialProcurementGroup";
            this.materialProcurementGroup.ShowCaptionButton = false;
            this.materialProcurementGroup.Text = "Material Procurement";
            // 
            // contactsPageGroup
            // 
            this.contactsPageGroup.AllowTextClipping = false;
            this.contactsPageGroup.ItemLinks.Add(this.contactPersonsBtn);
            this.contactsPageGroup.Name = "contactsPageGroup";
            this.contactsPageGroup.ShowCaptionButton = false;
            this.contactsPageGroup.Text = "Contacts";
            // 
            // programPage
            // 
            this.programPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.programConfigBtn,
            this.ribbonPageGroup4,
            this.helpPageGroup});
            this.programPage.KeyTip = "PO";
            this.programPage.Name = "programPage";
            this.programPage.Text = "PROGRAM";
            // 
            // programConfigBtn
            // 
            this.programConfigBtn.AllowTextClipping = false;
            this.programConfigBtn.ItemLinks.Add(this.materialDatabaseBtn);
            this.programConfigBtn.ItemLinks.Add(this.programOptionsBtn, "P");
            this.programConfigBtn.ItemLinks.Add(this.siteCondBtn);
            this.programConfigBtn.ItemLinks.Add(this.shopsBtn);
            this.programConfigBtn.KeyTip = "SE";
            this.programConfigBtn.Name = "programConfigBtn";
            this.programConfigBtn.ShowCaptionButton = false;
            this.programConfigBtn.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.programConfigBtn.Text = "Program Settings";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.sendFeedbackBtn);
            this.ribbonPageGroup4.ItemLinks.Add(this.requestButton);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Feedback";
            // 
            // helpPageGroup
            // 
            this.helpPageGroup.ItemLinks.Add(this.licenseManagerBtn);
            this.helpPageGroup.ItemLinks.Add(this.helpBtn, "V");
            this.helpPageGroup.ItemLinks.Add(this.websiteBtn, "W");
            this.helpPageGroup.ItemLinks.Add(this.aboutExchOptBtn, "A");
            this.helpPageGroup.ItemLinks.Add(this.barButtonItem7);
            this.helpPageGroup.KeyTip = "H";
            this.helpPageGroup.Name = "helpPageGroup";
            this.helpPageGroup.ShowCaptionButton = false;
            this.helpPageGroup.Text = "Help";
            // 
            // homePage
            // 
            this.homePage.Name = "homePage";
            this.homePage.Text = "HOME";
            this.homePage.Visible = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // inclPurchaseCheckEdit
            // 
            this.inclPurchaseCheckEdit.AllowFocused = false;
            this.inclPurchaseCheckEdit.AutoHeight = false;
            this.inclPurchaseCheckEdit.Caption = "Purchase";
            this.inclPurchaseCheckEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.inclPurchaseCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.inclPurchaseCheckEdit.Name = "inclPurchaseCheckEdit";
            // 
            // inclOperationsCheckEdit
            // 
            this.inclOperationsCheckEdit.AllowFocused = false;
            this.inclOperationsCheckEdit.AutoHeight = false;
            this.inclOperationsCheckEdit.Caption = "Operation";
            this.inclOperationsCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.inclOperationsCheckEdit.Name = "inclOperationsCheckEdit";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "New Unit",
            "Existing Unit"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.AllowSerializeChildren = DevExpress.Utils.DefaultBoolean.False;
            this.skinBarSubItem1.Caption = "Print";
            this.skinBarSubItem1.Id = 37;
            this.skinBarSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinBarSubItem1.ImageOptions.SvgImage")));
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // runSelectedItemBtn
            // 
            this.runSelectedItemBtn.Name = "runSelectedItemBtn";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // defaultBarAndDockingController1
            // 
            this.defaultBarAndDockingController1.Controller.AppearancesBar.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.defaultBarAndDockingController1.Controller.AppearancesBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.defaultBarAndDockingController1.Controller.AppearancesDocking.PanelCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.defaultBarAndDockingController1.Controller.AppearancesDocking.PanelCaption.Options.UseForeColor = true;
            this.defaultBarAndDockingController1.Controller.AppearancesDocking.PanelCaptionActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.defaultBarAndDockingController1.Controller.AppearancesDocking.PanelCaptionActive.Options.UseForeColor = true;
            this.defaultBarAndDockingController1.Controller.AppearancesDocumentManager.View.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.defaultBarAndDockingController1.Controller.AppearancesDocumentManager.View.Options.UseBackColor = true;
            this.defaultBarAndDockingController1.Controller.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // statusStrip
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.statusStrip, DevExpress.Utils.DefaultBoolean.Default);
            this.statusStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(87)))), ((int)(((byte)(154)))));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseExpirationLabel,
            this.itemStatusLabel,
            this.evvotixFilePathStatusLabel,
            this.versionStatusStripLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 676);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(2, 0, 15, 0);
            this.statusStrip.Size = new System.Drawing.Size(1298, 22);
            this.statusStrip.TabIndex = 30;
            this.statusStrip.Text = "StatusStrip";
            // 
            // licenseExpirationLabel
            // 
            this.licenseExpirationLabel.ForeColor = System.Drawing.Color.White;
            this.licenseExpirationLabel.Name = "licenseExpirationLabel";
            this.licenseExpirationLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // itemStatusLabel
            // 
            this.itemStatusLabel.ForeColor = System.Drawing.Color.White;
            this.itemStatusLabel.Margin = new System.Windows.Forms.Padding(0, 3, 50, 2);
            this.itemStatusLabel.Name = "itemStatusLabel";
            this.itemStatusLabel.Size = new System.Drawing.Size(575, 17);
            this.itemStatusLabel.Spring = true;
            this.itemStatusLabel.Text = "Ready";
            // 
            // evvotixFilePathStatusLabel
            // 
            this.evvotixFilePathStatusLabel.ForeColor = System.Drawing.Color.White;
            this.evvotixFilePathStatusLabel.LinkColor = System.Drawing.Color.White;
            this.evvotixFilePathStatusLabel.Name = "evvotixFilePathStatusLabel";
            this.evvotixFilePathStatusLabel.Size = new System.Drawing.Size(625, 17);
            this.evvotixFilePathStatusLabel.Spring = true;
            // 
            // versionStatusStripLabel
            // 
            this.versionStatusStripLabel.ForeColor = System.Drawing.Color.White;
            this.versionStatusStripLabel.Name = "versionStatusStripLabel";
            this.versionStatusStripLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "barSubItem4";
            this.barSubItem4.Id = 13;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "barSubItem5";
            this.barSubItem5.Id = 14;
            this.barSubItem5.Name = "barSubItem5";
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.InitialDelay = 200;
            this.defaultToolTipController1.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // dockPanel1_Container
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.dockPanel1_Container, DevExpress.Utils.DefaultBoolean.Default);
            this.dockPanel1_Container.Controls.Add(this.exchExpGridControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 30);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.dockPanel1_Container.Size = new System.Drawing.Size(309, 503);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // exchExpGridControl
            // 
            this.exchExpGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.exchExpGridControl.DataSource = this.heatExchangerBindingSource;
            this.exchExpGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exchExpGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.exchExpGridControl.ExternalRepository = this.persistentRepository1;
            this.exchExpGridControl.Location = new System.Drawing.Point(3, 3);
            this.exchExpGridControl.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.exchExpGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.exchExpGridControl.MainView = this.exchExpGridView;
            this.exchExpGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.exchExpGridControl.MenuManager = this.ribbonControl1;
            this.exchExpGridControl.Name = "exchExpGridControl";
            this.exchExpGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3,
            this.repositoryItemMemoEdit3});
            this.exchExpGridControl.ShowOnlyPredefinedDetails = true;
            this.exchExpGridControl.Size = new System.Drawing.Size(303, 497);
            this.exchExpGridControl.TabIndex = 36;
            this.exchExpGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.exchExpGridView});
            this.exchExpGridControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.exchExpGridControl_ProcessGridKey);
            // 
            // persistentRepository1
            // 
            this.persistentRepository1.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.LargeCurrencyFormatTextEdit,
            this.SmallCurrencyFormatTextEdit,
            this.LargeCurrencySymbolFormatTextEdit,
            this.QuotedPriceTextEdit});
            // 
            // LargeCurrencyFormatTextEdit
            // 
            this.LargeCurrencyFormatTextEdit.DisplayFormat.FormatString = "N0";
            this.LargeCurrencyFormatTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.LargeCurrencyFormatTextEdit.Name = "LargeCurrencyFormatTextEdit";
            // 
            // SmallCurrencyFormatTextEdit
            // 
            this.SmallCurrencyFormatTextEdit.AutoHeight = false;
            this.SmallCurrencyFormatTextEdit.DisplayFormat.FormatString = "0.####";
            this.SmallCurrencyFormatTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.SmallCurrencyFormatTextEdit.Name = "SmallCurrencyFormatTextEdit";
            // 
            // QuotedPriceTextEdit
            // 
            this.QuotedPriceTextEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.QuotedPriceTextEdit.AutoHeight = false;
            this.QuotedPriceTextEdit.Name = "QuotedPriceTextEdit";
            this.QuotedPriceTextEdit.NullText = "Add price";
            // 
            // exchExpGridView
            // 
            this.exchExpGridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.exchExpGridView.Appearance.Empty.Options.UseBackColor = true;
            this.exchExpGridView.Appearance.FixedLine.BackColor = System.Drawing.Color.White;
            this.exchExpGridView.Appearance.FixedLine.BackColor2 = System.Drawing.Color.White;
            this.exchExpGridView.Appearance.FixedLine.BorderColor = System.Drawing.Color.White;
            this.exchExpGridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.exchExpGridView.Appearance.FixedLine.Options.UseBorderColor = true;
            this.exchExpGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.exchExpGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.exchExpGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.exchExpGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.exchExpGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.exchExpGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.exchExpGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.exchExpGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.exchExpGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.exchExpGridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exchExpGridView.Appearance.Row.Options.UseBackColor = true;
            this.exchExpGridView.Appearance.Row.Options.UseFont = true;
            this.exchExpGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.DodgerBlue;
            this.exchExpGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.exchExpGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.exchExpGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.exchExpGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.exchExpGridView.ColumnPanelRowHeight = 32;
            this.exchExpGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIconDisplay,
            this.colItemNo,
            this.colFabricationPrice,
            this.colOperatingCost,
            this.colInstallationCost,
            this.colTotalCost,
            this.colHeatExchangerId,
            this.colEvvotixFileName,
            this.colOptionNo,
            this.colService});
            this.exchExpGridView.GridControl = this.exchExpGridControl;
            this.exchExpGridView.Name = "exchExpGridView";
            this.exchExpGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.exchExpGridView.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.exchExpGridView.OptionsCustomization.AllowFilter = false;
            this.exchExpGridView.OptionsCustomization.AllowGroup = false;
            this.exchExpGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.exchExpGridView.OptionsDetail.EnableMasterViewMode = false;
            this.exchExpGridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.exchExpGridView.OptionsFilter.AllowFilterEditor = false;
            this.exchExpGridView.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.exchExpGridView.OptionsMenu.EnableFooterMenu = false;
            this.exchExpGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.exchExpGridView.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.exchExpGridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.exchExpGridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.exchExpGridView.OptionsMenu.ShowSplitItem = false;
            this.exchExpGridView.OptionsNavigation.AutoMoveRowFocus = false;
            this.exchExpGridView.OptionsNavigation.UseOfficePageNavigation = false;
            this.exchExpGridView.OptionsNavigation.UseTabKey = false;
            this.exchExpGridView.OptionsPrint.PrintFooter = false;
            this.exchExpGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.exchExpGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.exchExpGridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.exchExpGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.exchExpGridView.OptionsView.ColumnAutoWidth = false;
            this.exchExpGridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsView.RowAutoHeight = true;
            this.exchExpGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.exchExpGridView.OptionsView.ShowGroupPanel = false;
            this.exchExpGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.OptionsView.ShowIndicator = false;
            this.exchExpGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.exchExpGridView.RowHeight = 26;
            this.exchExpGridView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.exchExpGridView_ColumnWidthChanged);
            this.exchExpGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.exchExpGridView_PopupMenuShowing);
            this.exchExpGridView.EndSorting += new System.EventHandler(this.exchExpGridView_EndSorting);
            this.exchExpGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.exchExpGridView_MouseDown);
            this.exchExpGridView.LostFocus += new System.EventHandler(this.exchExpGridView_LostFocus);
            // 
            // colItemNo
            // 
            this.colItemNo.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colItemNo.AppearanceCell.Options.UseTextOptions = true;
            this.colItemNo.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colItemNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colItemNo.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colItemNo.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colItemNo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colItemNo.AppearanceHeader.Options.UseFont = true;
            this.colItemNo.AppearanceHeader.Options.UseForeColor = true;
            this.colItemNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colItemNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colItemNo.Caption = "Item";
            this.colItemNo.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colItemNo.FieldName = "ItemNo";
            this.colItemNo.MaxWidth = 500;
            this.colItemNo.MinWidth = 80;
            this.colItemNo.Name = "colItemNo";
            this.colItemNo.OptionsColumn.AllowFocus = false;
            this.colItemNo.OptionsColumn.FixedWidth = true;
            this.colItemNo.OptionsFilter.AllowFilter = false;
            this.colItemNo.Visible = true;
            this.colItemNo.VisibleIndex = 1;
            this.colItemNo.Width = 133;
            // 
            // colFabricationPrice
            // 
            this.colFabricationPrice.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colFabricationPrice.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colFabricationPrice.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colFabricationPrice.AppearanceHeader.Options.UseFont = true;
            this.colFabricationPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colFabricationPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colFabricationPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFabricationPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colFabricationPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colFabricationPrice.Caption = "Purchase";
            this.colFabricationPrice.ColumnEdit = this.LargeCurrencySymbolFormatTextEdit;
            this.colFabricationPrice.DisplayFormat.FormatString = "#,##0.0";
            this.colFabricationPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFabricationPrice.FieldName = "PurchasePriceTotalRoundedInThousands";
            this.colFabricationPrice.MinWidth = 40;
            this.colFabricationPrice.Name = "colFabricationPrice";
            this.colFabricationPrice.OptionsColumn.AllowEdit = false;
            this.colFabricationPrice.OptionsColumn.AllowFocus = false;
            this.colFabricationPrice.OptionsColumn.ReadOnly = true;
            this.colFabricationPrice.OptionsFilter.AllowAutoFilter = false;
            this.colFabricationPrice.OptionsFilter.AllowFilter = false;
            this.colFabricationPrice.ToolTip = "Purchase price";
            this.colFabricationPrice.Visible = true;
            this.colFabricationPrice.VisibleIndex = 4;
            this.colFabricationPrice.Width = 55;
            // 
            // colOperatingCost
            // 
            this.colOperatingCost.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOperatingCost.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOperatingCost.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colOperatingCost.AppearanceHeader.Options.UseFont = true;
            this.colOperatingCost.AppearanceHeader.Options.UseForeColor = true;
            this.colOperatingCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colOperatingCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperatingCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colOperatingCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colOperatingCost.Caption = "Operation";
            this.colOperatingCost.ColumnEdit = this.LargeCurrencySymbolFormatTextEdit;
            this.colOperatingCost.DisplayFormat.FormatString = "#,##0.0";
            this.colOperatingCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOperatingCost.FieldName = "OperatingCostThousands";
            this.colOperatingCost.MinWidth = 40;
            this.colOperatingCost.Name = "colOperatingCost";
            this.colOperatingCost.OptionsColumn.AllowEdit = false;
            this.colOperatingCost.OptionsColumn.AllowFocus = false;
            this.colOperatingCost.OptionsColumn.ReadOnly = true;
            this.colOperatingCost.OptionsFilter.AllowAutoFilter = false;
            this.colOperatingCost.OptionsFilter.AllowFilter = false;
            this.colOperatingCost.ToolTip = "Operations and maintenance cost";
            this.colOperatingCost.Width = 55;
            // 
            // colInstallationCost
            // 
            this.colInstallationCost.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colInstallationCost.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colInstallationCost.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colInstallationCost.AppearanceHeader.Options.UseFont = true;
            this.colInstallationCost.AppearanceHeader.Options.UseForeColor = true;
            this.colInstallationCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colInstallationCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInstallationCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colInstallationCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInstallationCost.Caption = "Installation";
            this.colInstallationCost.ColumnEdit = this.LargeCurrencySymbolFormatTextEdit;
            this.colInstallationCost.DisplayFormat.FormatString = "#,##0.0";
            this.colInstallationCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInstallationCost.FieldName = "Installation.TotalCostThousands";
            this.colInstallationCost.MinWidth = 40;
            this.colInstallationCost.Name = "colInstallationCost";
            this.colInstallationCost.OptionsColumn.AllowEdit = false;
            this.colInstallationCost.OptionsColumn.AllowFocus = false;
            this.colInstallationCost.OptionsColumn.ReadOnly = true;
            this.colInstallationCost.OptionsFilter.AllowAutoFilter = false;
            this.colInstallationCost.OptionsFilter.AllowFilter = false;
            this.colInstallationCost.ToolTip = "Installation cost";
            this.colInstallationCost.Visible = true;
            this.colInstallationCost.VisibleIndex = 5;
            this.colInstallationCost.Width = 55;
            // 
            // colTotalCost
            // 
            this.colTotalCost.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTotalCost.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTotalCost.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colTotalCost.AppearanceHeader.Options.UseFont = true;
            this.colTotalCost.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalCost.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTotalCost.Caption = "Total";
            this.colTotalCost.ColumnEdit = this.LargeCurrencySymbolFormatTextEdit;
            this.colTotalCost.DisplayFormat.FormatString = "#,##0.0";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCostThousands";
            this.colTotalCost.MinWidth = 40;
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.OptionsColumn.AllowFocus = false;
            this.colTotalCost.OptionsColumn.ReadOnly = true;
            this.colTotalCost.OptionsFilter.AllowAutoFilter = false;
            this.colTotalCost.OptionsFilter.AllowFilter = false;
            this.colTotalCost.ToolTip = "Sum of purchase price, installation cost, and operating cost";
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 6;
            this.colTotalCost.Width = 55;
            // 
            // colHeatExchangerId
            // 
            this.colHeatExchangerId.AppearanceCell.ForeColor = System.Drawing.Color.DimGray;
            this.colHeatExchangerId.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHeatExchangerId.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colHeatExchangerId.AppearanceHeader.Options.UseFont = true;
            this.colHeatExchangerId.AppearanceHeader.Options.UseForeColor = true;
            this.colHeatExchangerId.AppearanceHeader.Options.UseTextOptions = true;
            this.colHeatExchangerId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHeatExchangerId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colHeatExchangerId.ColumnEdit = this.repositoryItemTextEdit2;
            this.colHeatExchangerId.FieldName = "Id";
            this.colHeatExchangerId.Name = "colHeatExchangerId";
            // 
            // colEvvotixFileName
            // 
            this.colEvvotixFileName.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colEvvotixFileName.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colEvvotixFileName.AppearanceHeader.Options.UseFont = true;
            this.colEvvotixFileName.AppearanceHeader.Options.UseForeColor = true;
            this.colEvvotixFileName.AppearanceHeader.Options.UseTextOptions = true;
            this.colEvvotixFileName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEvvotixFileName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colEvvotixFileName.Caption = "gridColumn1";
            this.colEvvotixFileName.FieldName = "XsFile.Name";
            this.colEvvotixFileName.Name = "colEvvotixFileName";
            // 
            // colOptionNo
            // 
            this.colOptionNo.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOptionNo.AppearanceCell.Options.UseTextOptions = true;
            this.colOptionNo.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colOptionNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOptionNo.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOptionNo.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colOptionNo.AppearanceHeader.Options.UseFont = true;
            this.colOptionNo.AppearanceHeader.Options.UseForeColor = true;
            this.colOptionNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colOptionNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOptionNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colOptionNo.Caption = "Option";
            this.colOptionNo.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colOptionNo.FieldName = "OptionNo";
            this.colOptionNo.Name = "colOptionNo";
            this.colOptionNo.OptionsColumn.AllowFocus = false;
            this.colOptionNo.OptionsColumn.FixedWidth = true;
            this.colOptionNo.ToolTip = "The name of the option for the item";
            this.colOptionNo.Visible = true;
            this.colOptionNo.VisibleIndex = 3;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.LinesCount = 2;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit3.NullText = "Click to edit";
            this.repositoryItemMemoEdit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // colService
            // 
            this.colService.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colService.AppearanceCell.Options.UseTextOptions = true;
            this.colService.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colService.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colService.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colService.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.colService.AppearanceHeader.Options.UseFont = true;
            this.colService.AppearanceHeader.Options.UseForeColor = true;
            this.colService.AppearanceHeader.Options.UseTextOptions = true;
            this.colService.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colService.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colService.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colService.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colService.FieldName = "Service";
            this.colService.Name = "colService";
            this.colService.OptionsColumn.AllowFocus = false;
            this.colService.OptionsColumn.FixedWidth = true;
            this.colService.ToolTip = "The name of the service";
            this.colService.Visible = true;
            this.colService.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.NullText = "Add option";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            customHeaderButtonImageOptions1.SvgImage = global::ValmeDor.Properties.Resources.collapse_svg;
            customHeaderButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
            customHeaderButtonImageOptions2.SvgImage = global::ValmeDor.Properties.Resources.settings_svg;
            customHeaderButtonImageOptions2.SvgImageSize = new System.Drawing.Size(18, 18);
            this.dockPanel1.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Collapse", -1, true, null, true, false, true, serializableAppearanceObject145, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton("", true, customHeaderButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Heat Exchanger Explorer Settings", -1, true, null, true, false, true, serializableAppearanceObject146, null, -1)});
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.FloatSize = new System.Drawing.Size(500, 930);
            this.dockPanel1.ID = new System.Guid("d8941061-125d-478c-91b1-5d47d4be20a0");
            this.dockPanel1.Location = new System.Drawing.Point(0, 143);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockAsTabbedDocument = false;
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowAutoHideButton = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(310, 729);
            this.dockPanel1.Size = new System.Drawing.Size(310, 533);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHiddenPanelShowMode = DevExpress.XtraBars.Docking.AutoHiddenPanelShowMode.MouseHover;
            this.dockManager1.DockingOptions.FloatOnDblClick = false;
            this.dockManager1.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // exchImageSmallCollection
            // 
            this.exchImageSmallCollection.ImageSize = new System.Drawing.Size(32, 16);
            this.exchImageSmallCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("exchImageSmallCollection.ImageStream")));
            this.exchImageSmallCollection.Images.SetKeyName(0, "shellAndTube-small.png");
            this.exchImageSmallCollection.Images.SetKeyName(1, "aircoolericon-small.png");
            this.exchImageSmallCollection.Images.SetKeyName(2, "vessel5small.png");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.helpBtn, "V");
            this.ribbonPageGroup1.ItemLinks.Add(this.websiteBtn, "W");
            this.ribbonPageGroup1.ItemLinks.Add(this.aboutExchOptBtn, "A");
            this.ribbonPageGroup1.KeyTip = "H";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Help";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.unitsOfMeasureCb, "0");
            this.ribbonPageGroup6.KeyTip = "U";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Units";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Plant Setup";
            this.barButtonItem6.Id = 2;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postpone;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // splashScreenManager2
            // 
            this.splashScreenManager2.ClosingDelay = 100;
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Run Calculations";
            this.barButtonItem8.Id = 12;
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Close Parts View";
            this.barButtonItem9.Id = 9;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // documentManager1
            // 
            this.documentManager1.Images = this.exchImageSmallCollection;
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.ribbonControl1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentProperties.AllowFloat = false;
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.AllowTextClipping = false;
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "Documents";
            // 
            // MainWindow
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AllowMdiBar = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1298, 698);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.ribbonControl1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainWindow";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "gr";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.materialSetsLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shopLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantSiteLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeCurrencySymbolFormatTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uomComboBoxEdit)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.heatExchangerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchImageLargeCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclInstallationCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclPurchaseCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclOperationsCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exchExpGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeCurrencyFormatTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SmallCurrencyFormatTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuotedPriceTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchExpGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchImageSmallCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
