/*
 * The main ribbon window, holding the designer-declared ribbon, grid, docking and status-bar
 * controls, plus properties that keep many of those controls in step with one piece of state each.
 * The exchanger grid is at the centre: SelectedExchId reads and moves its focused row by heat
 * exchanger id, and the tabbed-view handlers set that id when a navigatable form is activated. The
 * same handlers switch ExplGridSelectorVisible as documents open and close, which also enables or
 * disables the item commands. Setters such as CopiedExch, CurrencyName, CalcStatus and
 * HtriFileNameNoPath push each new value into several controls at once, so the UI stays consistent
 * only when values are changed through the properties rather than their fields. While IsPringing
 * is true, the two grid-selection setters do nothing.
 */
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Properties;
using ValmeDor.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ValmeDor.WebApiCommon;

namespace ValmeDor.View
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Backing field for CurrencyName; assign through the property so the four cost column
        /// captions are rebuilt with the new name.
        /// </summary>
        private string _currencyName;
        private bool _hasShownConfigurationDirectoryWarning;
        /// <summary>
        /// Backing field for CopiedExch; null means there is nothing to paste. Writing this field
        /// directly skips the enabling of the paste controls.
        /// </summary>
        private ExchViewModel _copiedExch;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        internal System.Windows.Forms.BindingSource heatExchangerBindingSource;
        private System.Windows.Forms.ToolStripButton addItemButton;
        private System.Windows.Forms.ToolStripButton deleteButton;
        private System.Windows.Forms.ToolStripButton importButton;
        private System.Windows.Forms.ToolStripButton runCalcButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        /// <summary>
        /// Shown or hidden together with evvotixFileNameMenuItem by the HtriFileNameNoPath setter.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorEvvotix;
        /// <summary>
        /// Its Text mirrors HtriFileNameNoPath, and it is visible only while that value is
        /// non-empty.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem evvotixFileNameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem import;
        private System.Windows.Forms.ToolStripMenuItem importAndRun;
        private System.Windows.Forms.ToolStripMenuItem importAsNewItem;
        private System.Windows.Forms.ToolStripMenuItem launchXchangerSuiteToolStripMenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage projectPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup itemsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem deleteItemBtn;
        private DevExpress.XtraBars.BarButtonItem linkEvvotixBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup evvotixRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem launchEvvotixBtn;
        private DevExpress.XtraBars.BarButtonItem copyItemBtn;
        private DevExpress.XtraBars.BarButtonItem pasteItemBtn;
        private DevExpress.XtraBars.BarButtonItem newProjectBtn;
        private DevExpress.XtraBars.BarButtonItem openProjectBtn;
        private DevExpress.XtraBars.BarButtonItem closeProjectBtn;
        private DevExpress.XtraBars.BarButtonItem saveProjectBtn;
        private DevExpress.XtraBars.BarButtonItem saveAsBtn;
        private DevExpress.XtraBars.BarButtonItem exitBtn;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup printPageGroup;
        private DevExpress.XtraBars.BarButtonItem calcItemBtn;
        private DevExpress.XtraBars.BarButtonItem calcAllItemBtn;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem;
        private DevExpress.XtraBars.BarButtonItem currencyBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup programConfigBtn;
        private DevExpress.XtraBars.BarButtonItem programOptionsBtn;
        private System.Windows.Forms.StatusStrip statusStrip;
        /// <summary>
        /// Receives each accepted CalcStatus value as its text.
        /// </summary>
        internal ValmeDor.Controls.BindableToolStripStatusLabel itemStatusLabel;
        internal DevExpress.XtraBars.BarEditItem unitsOfMeasureCb;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox uomComboBoxEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup helpPageGroup;
        private DevExpress.XtraBars.BarButtonItem websiteBtn;
        private DevExpress.XtraBars.BarButtonItem sendFeedbackBtn;
        private DevExpress.XtraBars.BarButtonItem aboutExchOptBtn;
        private DevExpress.XtraBars.BarButtonItem designComparisonReportBtn;
        /// <summary>
        /// Its EditValue is the storage behind HtriFileNameNoPath, so reading the property returns
        /// whatever this editor currently holds.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem evvotixFileNameTB;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem evvotixImportBtn;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private ValmeDor.Controls.BindableToolStripStatusLabel evvotixFilePathStatusLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatingCost;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricationPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.ToolStripMenuItem renameMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPasteDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem newAirCoolerBtn;
        private DevExpress.XtraBars.BarButtonItem newShellAndTubeBtn;
        private DevExpress.XtraBars.BarButtonItem estimateResultsBtn;
        private DevExpress.XtraBars.BarButtonItem moveExchUpBtn;
        private DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit LargeCurrencyFormatTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit SmallCurrencyFormatTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit LargeCurrencySymbolFormatTextEdit;
        /// <summary>
        /// Key column for the exchanger grid: SelectedExchId reads and locates rows by this column,
        /// and CloseEditors moves the focus onto it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHeatExchangerId;
        private DevExpress.XtraBars.BarButtonItem moveExchDownBtn;
        /// <summary>
        /// Exchanger grid view whose focused row defines the selected exchanger for SelectedExchId
        /// and SelectedExch.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView exchExpGridView;
        private DevExpress.XtraBars.BarButtonItem newExchUsingEvvotixFile;
        private DevExpress.Utils.ImageCollection exchImageLargeCollection;
        private DevExpress.Utils.ImageCollection exchImageSmallCollection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage programPage;
        private DevExpress.XtraBars.BarButtonItem helpBtn;
        private DevExpress.XtraBars.BarButtonItem siteCondBtn;
        private DevExpress.XtraBars.BarSubItem linkEvvotixMenu;
        private DevExpress.XtraBars.BarButtonItem linkEvvotixBtnItem;
        private DevExpress.XtraBars.BarButtonItem removeEvvotixLinkBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem requestButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit QuotedPriceTextEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup viewPageGroup1;
        internal System.Windows.Forms.BindingSource projectBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIconDisplay;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarButtonItem viewRegionalFactorsBtn;
        private DevExpress.XtraBars.BarButtonItem calcNewRegionalFactorsBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit inclPurchaseCheckEdit;
        private DevExpress.XtraBars.BarEditItem includeInstallationEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit inclInstallationCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit inclOperationsCheckEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup estimateScopePageGroup;
        private DevExpress.XtraBars.BarCheckItem purchaseCheckItem;
        private DevExpress.XtraBars.BarCheckItem installCheckItem;
        private DevExpress.XtraBars.BarCheckItem operationCheckItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarEditItem matSetsBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit materialSetsLookupEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup matSetsGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem matSetItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem shopEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit shopLookupEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarEditItem plantSiteEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit plantSiteLookupEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem widescreenModeBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Handed to WaitFormService in the constructor, so it must exist after
        /// InitializeComponent.
        /// </summary>
        internal DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
        private DevExpress.XtraGrid.Columns.GridColumn colEvvotixFileName;
        public DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraBars.BarButtonItem closePartsViewBtn;
        private DevExpress.XtraBars.BarButtonItem runSelectedItemBtn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.Ribbon.RibbonPage reportsPage;
        private DevExpress.XtraBars.BarButtonItem shellTubeQuotationExportBtn;
        private DevExpress.XtraBars.BarButtonItem emailShellTubeQuoteBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPage homePage;
        private DevExpress.XtraBars.BarButtonItem editShellTubeQuotationPriceBtn;
        private System.Windows.Forms.ToolStripMenuItem duplicateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastePipingBtn;
        private DevExpress.XtraBars.BarButtonItem importProjectBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOptionNo;
        private DevExpress.XtraGrid.Columns.GridColumn colService;
        internal DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        /// <summary>
        /// Its DocumentAdded, DocumentActivated and DocumentRemoved events are wired in
        /// AddTabbedViewEvents.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraGrid.GridControl exchExpGridControl;
        private SkinRegistration skinRegistration1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem purchaseQuotationBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup materialProcurementGroup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem contactPersonsBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem shopsBtn;
        private DevExpress.XtraBars.BarButtonItem customShopsBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup reportsSalesQuotePageGroup;
        private DevExpress.XtraBars.BarButtonItem shellTubeQuotationResportDesignerBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraBars.BarButtonItem salesQuoteEmailSettingsBtn;
        private DevExpress.XtraBars.BarButtonItem purchaseQuotationReportDesignerBtn;
        private DevExpress.XtraBars.BarButtonItem emailPurchaseQuoteBtn;
        private DevExpress.XtraBars.BarButtonItem purchaseQuoteEmailSettingsBtn;
        internal DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem duplicateExchBtn;
        private DevExpress.XtraBars.BarButtonItem tuneShopBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPage materialProcurementPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup contactsPageGroup;
        private DevExpress.XtraBars.BarButtonItem materialDatabaseBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPage shopModelingRibbonPage;
        private DevExpress.XtraBars.BarButtonItem editAirCoolerQuotationPriceBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem airCoolerQuotationResportDesignerBtn;
        private DevExpress.XtraBars.BarButtonItem airCoolerQuotationExportBtn;
        private DevExpress.XtraBars.BarButtonItem emailAirCoolerQuoteBtn;
        private DevExpress.XtraBars.BarButtonItem printCodeCalcsBtn;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem3;
        private DevExpress.XtraBars.BarSubItem printSubItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem printEstimateResults;
        private DevExpress.XtraBars.BarButtonItem printCodeCalcs;
        private DevExpress.XtraBars.BarButtonItem printComparisonReport;
        private DevExpress.XtraBars.BarButtonItem printShellTubeQuote;
        private DevExpress.XtraBars.BarButtonItem printAirCoolerQuote;
        private System.Windows.Forms.ToolStripStatusLabel licenseExpirationLabel;
        private System.Windows.Forms.ToolStripStatusLabel versionStatusStripLabel;
        private DevExpress.XtraBars.BarButtonItem newDrumBtn;
        private DevExpress.XtraBars.BarButtonItem shopComparisonBtn;
        private DevExpress.XtraBars.BarButtonItem projectComparisonBtn;
        private DevExpress.XtraBars.BarButtonItem newColumnBtn;
        private DevExpress.XtraBars.BarButtonItem licenseManagerBtn;

        /// <summary>
        /// Evaluated on every read: returns "Run" when Program.IsHeadlessModeEnabled is true and
        /// "Run Selected" otherwise.
        /// </summary>
        internal static string RunSelectedButtonCaption => Program.IsHeadlessModeEnabled ? "Run" : "Run Selected";

        #region MenuOperationAbstract
        /// <summary>
        /// Taken from IocContainer when the instance's fields are initialized, which happens before
        /// the constructor body and InitializeComponent run.
        /// </summary>
        ProjectController _projectController = IocContainer.ProjectController;

        private bool _isCalculating;
        /// <summary>
        /// Backing field for CalcStatus; it keeps its previous value whenever the setter returns
        /// early.
        /// </summary>
        private string _calcStatus;
        /// <summary>
        /// Settable only inside this class. While true, the SelectedExchId and
        /// ExplGridSelectorVisible setters return at once, so the grid focus and button states stay
        /// frozen.
        /// </summary>
        internal bool IsPringing { get; private set; }

        /// <summary>
        /// Null-safe forwarder: when reportProgress is null the message is dropped, so callers may
        /// pass no callback.
        /// </summary>
        private static void Report(Action<string> reportProgress, string message)
        {
            reportProgress?.Invoke(message);
        }
        #endregion MenuOperationAbstract

        #region Construction
        /// <summary>
        /// InitializeComponent has to run first because it creates splashScreenManager2, which is
        /// then handed to WaitFormService. The window ends construction hidden.
        /// </summary>
        internal MainWindow()
        {
            InitializeComponent();

            WaitFormService.SplashScreenManager = splashScreenManager2;
            Suspend();
            Visible = false;
        }

        #endregion Construction

        #region Methods / Functions
        /// <summary>
        /// Walks every MDI child and calls ConfigureOutputControls on each one that is an ExchForm.
        /// Other child types are skipped, and no children means no work.
        /// </summary>
        internal void RefreshAllOutputReports()
        {
            foreach (Form cf in this.MdiChildren)
            {
                ExchForm exchForm = cf as ExchForm;
                if (exchForm != null)
                {
                    exchForm.ConfigureOutputControls();
                }
            }
        }

        /// <summary>
        /// Same walk as RefreshAllOutputReports, limited to ExchForm children whose ExchId equals
        /// exchId by ordinal string comparison. Every matching form is refreshed, and an unknown id
        /// refreshes none.
        /// </summary>
        internal void RefreshOutputReport(string exchId)
        {
            foreach (Form cf in this.MdiChildren)
            {
                ExchForm exchForm = cf as ExchForm;
                if (exchForm != null && exchForm.ExchId == exchId)
                {
                    exchForm.ConfigureOutputControls();
                }
            }
        }

        /// <summary>
        /// Id of the exchanger in the grid's focused row, as text.
        /// </summary>
        internal string SelectedExchId
        {
            get
            {
                // Reads the id cell of the focused row; when the cell value is null the getter
                // returns null.
                var value = exchExpGridView.GetRowCellValue(exchExpGridView.FocusedRowHandle, colHeatExchangerId);
                return value?.ToString();
            }
            set
            {
                if (IsPringing)
                {
                    return;
                }
                // LocateByValue looks up the row whose id cell equals value, and the handle it
                // returns becomes the focused row.
                try
                {
                    exchExpGridView.FocusedRowHandle = exchExpGridView.LocateByValue(colHeatExchangerId.FieldName, value);
                }
                catch (DevExpress.Utils.HideException)
                {
                    // A HideException while moving focus is handled by refreshing the in-place
                    // editor and retrying once. If the retry throws again, the exception
                    // propagates to the caller.
                    exchExpGridView.RefreshEditor(true);
                    exchExpGridView.FocusedRowHandle = exchExpGridView.LocateByValue(colHeatExchangerId.FieldName, value);
                }
            }
        }

        /// <summary>
        /// Row object under the focus, cast to ExchViewModel; null when there is no focused row or
        /// the row is another type.
        /// </summary>
        private ExchViewModel SelectedExch => exchExpGridView.GetRow(exchExpGridView.FocusedRowHandle) as ExchViewModel;

        /// <summary>
        /// The getter reports only EnableAppearanceFocusedCell. The setter switches the grid's
        /// focus and selection highlighting together with the commands that act on a selected
        /// exchanger.
        /// </summary>
        internal bool ExplGridSelectorVisible
        {
            get { return exchExpGridView.OptionsSelection.EnableAppearanceFocusedCell; }
            set
            {
                if (IsPringing)
                {
                    return;
                }
                // A request to show the selector when it is already shown returns early, so
                // repeated activations do no work. A false value always reapplies every flag.
                if (value && exchExpGridView.OptionsSelection.EnableAppearanceFocusedCell) return;

                exchExpGridView.OptionsSelection.EnableAppearanceFocusedCell = value;
                exchExpGridView.OptionsSelection.EnableAppearanceFocusedRow = value;
                exchExpGridView.OptionsSelection.EnableAppearanceHideSelection = value;

                duplicateExchBtn.Enabled = value;
                duplicateMenuItem.Enabled = value;
                deleteItemBtn.Enabled = value;
                copyItemBtn.Enabled = value;
                linkEvvotixBtn.Enabled = value;
                linkEvvotixMenu.Enabled = value;
                // The three linked-file buttons also need a non-empty HtriFileNameNoPath. Example:
                // with value true and no linked file, calcItemBtn is enabled but launchEvvotixBtn
                // stays disabled.
                evvotixImportBtn.Enabled = value && !String.IsNullOrEmpty(HtriFileNameNoPath);
                launchEvvotixBtn.Enabled = value && !String.IsNullOrEmpty(HtriFileNameNoPath);
                removeEvvotixLinkBtn.Enabled = value && !String.IsNullOrEmpty(HtriFileNameNoPath);
                calcItemBtn.Enabled = value;
                moveExchDownBtn.Enabled = value;
                moveExchUpBtn.Enabled = value;
            }
        }

        /// <summary>
        /// The exchanger held for pasting; the getter returns the field unchanged.
        /// </summary>
        private ExchViewModel CopiedExch
        {

            get
            {
                return _copiedExch;
            }
            set
            {
                _copiedExch = value;
                // The three paste controls are enabled exactly when an item is held; setting null
                // disables all three.
                bool hasPiping = _copiedExch != null;
                pastePipingBtn.Enabled = hasPiping;
                pasteItemBtn.Enabled = hasPiping;
                pasteMenuItem.Enabled = hasPiping;
            }
        }

        /// <summary>
        /// Currency shown in the cost column headers.
        /// </summary>
        public string CurrencyName
        {
            get { return _currencyName; }
            set
            {
                _currencyName = value;
                // Each caption has two lines: the cost name, then a smaller gray unit line.
                // Example: CurrencyName "EUR" gives "Fabrication" over "1000 EUR". A null name
                // leaves the unit line as just "1000 ".
                colFabricationPrice.Caption = "Fabrication\n<size=-1><color=130, 130, 130>1000 " + CurrencyName;
                colInstallationCost.Caption = "Installation\n<size=-1><color=130, 130, 130>1000 " + CurrencyName;
                colOperatingCost.Caption = "Operating\n<size=-1><color=130, 130, 130>1000 " + CurrencyName;
                colTotalCost.Caption = "Total\n<size=-1><color=130, 130, 130>1000 " + CurrencyName;
            }
        }

        /// <summary>
        /// The getter reads the ribbon button's Down state. The setter updates the button and also
        /// stores the value in IocContainer.AppSettings, so toggling the button by itself does not
        /// persist anything.
        /// </summary>
        public bool WidescreenModeEnabled
        {
            get { return widescreenModeBtn.Down; }
            set
            {
                widescreenModeBtn.Down = value;
                IocContainer.AppSettings.WidescreenModeEnabled = value;
            }
        }

        /// <summary>
        /// Commits pending edits before other code reads the data.
        /// </summary>
        private void CloseEditors()
        {
            // Focusing the ribbon first pulls the keyboard focus out of any active editor.
            ribbonControl1.Focus();

            // CloseEditor posts the in-place editor's value to the cell, and UpdateCurrentRow then
            // commits the row to the bound object; the order matters because the row can only take
            // a value the editor has already posted.
            exchExpGridView.CloseEditor();
            exchExpGridView.UpdateCurrentRow();

            exchExpGridView.FocusedColumn = colHeatExchangerId;

            // Validation runs only when an MDI child is active; with none, only the grid edits are
            // committed.
            if (this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.Validate();
                this.ActiveMdiChild.ValidateChildren();
            }
        }

        /// <summary>
        /// Attaches lambdas to the tabbed view each time it is called, so calling it twice would
        /// run every handler twice per event.
        /// </summary>
        private void AddTabbedViewEvents()
        {
            this.tabbedView1.DocumentAdded += (sender, args) =>
             {
                 var doc = args.Document as DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;

                 // Each known exchanger form type gets the menu items set and an icon index: 0 for
                 // shell-and-tube forms, 1 for air-cooler forms, 2 for vessel forms. Any other
                 // control keeps its default image.
                 if (args.Document.Control is ShellTubeForm || args.Document.Control is ShellTubeOutputForm)
                 {
                     SetMdiChildFormMenuItems();
                     args.Document.ImageIndex = 0;
                 }

                 if (args.Document.Control is AirCoolerForm || args.Document.Control is AirCoolerOutputForm)
                 {
                     SetMdiChildFormMenuItems();
                     args.Document.ImageIndex = 1;
                 }

                 if (args.Document.Control is VesselForm)
                 {
                     SetMdiChildFormMenuItems();
                     args.Document.ImageIndex = 2;
                 }

                 // A navigatable form gets an Activated handler that moves the grid focus to the
                 // form's ExchId and shows the selector. This keeps the grid row matching the tab
                 // the user is working in.
                 if (args.Document.Control is INavigatableForm)
                 {
                     (args.Document.Control as Form).Activated += (a,b) =>
                     {
                         SelectedExchId = (args.Document.Control as INavigatableForm)?.ExchId;
                         ExplGridSelectorVisible = true;
                     };
                 }

             };

            // Only ExchForm documents are told when they are selected; other document types are
            // ignored by the null-conditional call.
            this.tabbedView1.DocumentActivated += (sender, args) =>
            {
                var form = args.Document.Control as ExchForm;
                form?.FormSelected();
            };

            // Closing the start page leaves the selector as it is. Closing any other document
            // rescans what remains.
            this.tabbedView1.DocumentRemoved += (sender, args) =>
            {
                if (args.Document.Control is StartForm) return;

                bool doAnyHaveNavigatableForms = false;

                // Scans a snapshot of the open documents, and only a visible navigatable form
                // counts. Example: closing the last exchanger tab leaves none, so the selector is
                // hidden and the item commands are disabled.
                foreach (var doc in this.tabbedView1.Documents.ToArray())
                {
                    if (doc.Control is INavigatableForm &&
                        doc.Control.Visible)
                    {
                        doAnyHaveNavigatableForms = true;
                    }
                }

                ExplGridSelectorVisible = doAnyHaveNavigatableForms;
            };
        }

        /// <summary>
        /// Text shown in the status bar; the setter also picks the status strip's background colour
        /// from that text.
        /// </summary>
        public string CalcStatus
        {
            get
            {
                return _calcStatus;
            }
            set
            {
                // A null value is ignored, so the stored status and the label keep their previous
                // text.
                if (value == null) return;


                //Don't update status bar because the form is hidden in headless mode.
                if (Program.IsHeadlessModeEnabled && !Visible)
                {
                    return;
                }

				_calcStatus = value;
                itemStatusLabel.Text = value;
                // The colour comes from exact, case-sensitive text matches: "Calculations
                // complete" or "Ready" give the ribbon blue, and "Calculations running..." gives
                // the running colour. Any other text, such as an input-revised message, falls
                // through to the input-revised colour.
                if (_calcStatus == "Calculations complete" || _calcStatus == "Ready")
                {
                    statusStrip.BackColor = Styles.RibbonBarBlue;
                }
                else if (_calcStatus == "Calculations running...")
                {
                    statusStrip.BackColor = Styles.CalcsRunningStatusBar;
                }
                else if (CalcStatus == null)
                {
                    CalcStatus = "Ready";
                    statusStrip.BackColor = Styles.RibbonBarBlue;
                }
                else
                {
                    statusStrip.BackColor = Styles.InputRevisedStatusBar;
                }
            }
        }

        /// <summary>
        /// Name of the linked file, without its path.
        /// </summary>
        public string HtriFileNameNoPath
        {
            // Casts the edit value to string, so it is null while the editor has no value.
            get => (string)evvotixFileNameTB.EditValue;
            set
            {
                // The value is mirrored into the context-menu item's text so both places show the
                // same name.
                evvotixFileNameTB.EditValue = value;
                evvotixFileNameMenuItem.Text = value;

                // Null and empty are treated alike: the file box and the import, launch and remove
                // buttons are disabled, and the menu item and its separator are hidden. Any
                // non-empty name enables and shows them all, whatever the grid selector state.
                if (String.IsNullOrEmpty(value))
                {
                    evvotixFileNameTB.Enabled = false;
                    evvotixImportBtn.Enabled = false;
                    launchEvvotixBtn.Enabled = false;
                    evvotixImportBtn.Enabled = false;
                    removeEvvotixLinkBtn.Enabled = false;
                    evvotixFileNameMenuItem.Visible = false;
                    toolStripSeparatorEvvotix.Visible = false;
                }
                else
                {
                    evvotixFileNameTB.Enabled = true;
                    evvotixImportBtn.Enabled = true;
                    launchEvvotixBtn.Enabled = true;
                    evvotixImportBtn.Enabled = true;
                    removeEvvotixLinkBtn.Enabled = true;
                    evvotixFileNameMenuItem.Visible = true;
                    toolStripSeparatorEvvotix.Visible = true;
                }
            }
        }
        #endregion Methods / Functions
    }
}
