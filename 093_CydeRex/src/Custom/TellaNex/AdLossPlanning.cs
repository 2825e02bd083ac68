/*
 * Plans ad losses for one ad batch: it lists the batch's items, takes a projected movement per
 * item, derives projected cost, sales, gross and markdown in the grid, and stores each entry in
 * AdLossProjections. Refresh runs one SQL batch that gathers ad prices, primary-supplier cost and
 * pack, allowances and cost adjustments into the detail grid, which is grouped by department.
 * Focusing a detail row starts a 200 ms timer whose tick launches two background queries for that
 * UPC: promotion history and 52 weekly sales. When the history arrives, its focused range drives a
 * third query for daily promotion sales. Edits flow from the grid into the bound DataTable, whose
 * RowChanged handler upserts the projection row. Run Summary hands the listed UPCs to a data
 * warehouse service and opens a summary plugin.
 */
#region Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Custom.TellaNex;

using CydeRex.Custom.TellaNex.Args;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using Dapper.Contrib.Extensions;

#endregion Directives

namespace CydeRex.Custom.TellaNex
{
    #region AdLossPlanning

    /// <summary>
    /// Allows user to search for ads by buying cycle/start/end dates.
    /// </summary>
    [SmallImage("chrystal_ball")]
    [Caption("Ad Loss Planning")]
    [SecurityRole("Item Reports")]
    [StartArgsType(typeof(AdLossPlanningStartArgs))]
    public class AdLossPlanning : PluginModule
    {
        #region Private Class Members

        // Declare button controls.
        private BarManager  barManager1;
		private Bar         toolbar;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem closeButton;
		/// <summary>
		/// Bound by RefreshDetail to a fresh DataTable on every search; its columns mix SQL fields
		/// with unbound decimals computed in detailGridView_CustomUnboundColumnData.
		/// </summary>
		private GridControl detailGrid;
        private GridView detailGridView;
        /// <summary>
        /// Attached to detailGrid in InitializeComponent with empty-grid text and print margins; no
        /// method in this class calls it.
        /// </summary>
        private XtraGridHelper detailGridHelper;
        private GridColumn colDetailDepartment;
        private GridColumn colDetailUpc;
        /// <summary>
        /// Unbound: the net unit cost built from supplier cost, pack, allowance and cost
        /// adjustment, not a field returned by the SQL.
        /// </summary>
        private GridColumn colDetailAdCost;
        private GridColumn colDetailAdPrice;
        /// <summary>
        /// Unbound percent; its footer total is custom and comes from GetWeightedGross, and
        /// negative cells are painted red in detailGridView_RowCellStyle.
        /// </summary>
        private GridColumn colDetailAdGross;
        /// <summary>
        /// The only column the user can edit; a committed edit reaches table_RowChanged and is
        /// written to the database.
        /// </summary>
        private GridColumn colDetailProjectedMovement;
		private BarButtonItem refreshButton;
        private RepositoryItemDateEdit riDateEdit;
        private RepositoryItemLookUpEdit riBatchTypeLookup;
		private System.Windows.Forms.Panel salesGridsPanel;
		private DevExpress.XtraEditors.GroupControl weeklySalesGroup;
		private GridControl regularSalesGrid;
		private GridView regularSalesGridView;
		private GridColumn colRegularSalesDate;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private GridColumn colRegularSalesUnits;
		private GridColumn colRegularSalesCases;
		private GridColumn colRegularSalesSales;
		private DevExpress.XtraEditors.SplitterControl splitterControl3;
		private DevExpress.XtraEditors.GroupControl adSalesGroup;
        private GridControl adSalesGrid;
        private GridView adSalesGridView;
        private GridColumn colAdSalesCalendarDate;
        private GridColumn colAdSalesDayOfWeek;
        private GridColumn colAdSalesSalesQuantity;
        private GridColumn colAdSalesSalesDollarAmount;
        private GridColumn colAdSalesAvgPrice;
        /// <summary>
        /// A second view registered on adSalesGrid; adSalesGridView stays the MainView, and no code
        /// here reads this one.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private GridColumn colAdSalesSalesQuantityCases;
		private SplitterControl splitterControl2;
		private DevExpress.XtraEditors.GroupControl adHistoryGroup;
        private GridControl adHistoryGrid;
        private GridView adHistoryGridView;
        private GridColumn colAdHistStartDate;
        private GridColumn colAdHistEndDate;
        private GridColumn colAdHistoryNumOfDays;
        private GridColumn colAdHistAvgPrice;
        private GridColumn colAdHistSalesQty;
        private GridColumn colAdHistBucketName;
        private GridColumn colAdHistAvgDailyUnitsSold;
        private GridColumn colAdHistSalesDollarAmt;
        private GridColumn colAdHistCostDollarAmt;
        private GridColumn colAdHistMarkdownDollarAmt;
        /// <summary>
        /// Loads the promotion ranges for the focused UPC; its completion starts bqAdHistSales.
        /// </summary>
        private BackgroundQuery bqAdHist;
        /// <summary>
        /// Loads daily sales for the promotion range focused in the history grid.
        /// </summary>
        private BackgroundQuery bqAdHistSales;
        /// <summary>
        /// Loads weekly sales for the focused UPC, started in the same tick as bqAdHist.
        /// </summary>
        private BackgroundQuery bqRegSales;

        /// <summary>
        /// Debounces detail focus changes so the two background queries start once the user stops
        /// moving between rows for 200 ms.
        /// </summary>
        private System.Windows.Forms.Timer focusedRowChangedTimer;
        private GridColumn colDetailDepartmentId;
        private GridColumn colDetailDepartmentName;
        private GridColumn colDetailPrimSupplierId;
        private GridColumn colDetailPrimSupplierName;
        private GridColumn colDetailSupplierCost;
        private GridColumn colDetailSupplierPack;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Regex mask allowing up to five integer digits and two decimals, so 12345.67 is the
        /// largest value the editor accepts.
        /// </summary>
        private RepositoryItemTextEdit riProjectedMovementTextEdit;
        private SplitterControl splitterControl1;
        private GroupControl searchCriteriaGroup;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// The store whose primary supplier and normal price feed the detail query; its value is
        /// unboxed as short.
        /// </summary>
        private LookUpEdit primaryStoreLookUpEdit;
        private DateEdit endDateEdit;
        private DateEdit startDateEdit;
        /// <summary>
        /// Its value is unboxed as int and also keys _batchTypes when Run Summary needs the type
        /// name.
        /// </summary>
        private LookUpEdit batchTypeLookUpEdit;
        private LabelControl labelControl4;
        private BarButtonItem runSummaryButton;
        private GridColumn colDetailProjectedSales;
        private BarButtonItem expandAllButton;
        private BarButtonItem collapseAllButton;

        /// <summary>
        /// Maps batch type id to TypeName; filled in AdLossPlanning_RestoreUISettings and read by
        /// runSummaryButton_ItemClick to name the summary.
        /// </summary>
        private Dictionary<int, string> _batchTypes = new Dictionary<int, string>();
        private GridColumn colDetailProjectedCost;
        private BarButtonItem printButton;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private GridColumn colDetailBrandName;
        private GridColumn colDetailBrandItemDescription;
        private GridColumn colDetailProductSize;
        private GridColumn colDetailProductUom;
        private GridColumn colDetailAllowanceAmt;
        private GridColumn colDetailCostAdj;
        /// <summary>
        /// Unbound: regular unit price times movement minus ad price times movement.
        /// </summary>
        private GridColumn colDetailPlannedMarkdownAmt;
        /// <summary>
        /// Unbound: the markdown amount as a percent of projected regular sales, 0 when regular
        /// sales are not positive.
        /// </summary>
        private GridColumn colDetailPlannedMarkdownPct;
        private GridColumn colDetailRegPrice;
        private GridColumn colDetailRegDealQty;
        private GridColumn colDetailRegUnitPrice;
        /// <summary>
        /// Backing field for the typed Args property.
        /// </summary>
        AdLossPlanningStartArgs _args = null;
        private System.ComponentModel.IContainer components = null;

		#endregion Private Class Members
        #region Constructors


        /// <summary>
		/// Constructor, builds the grids from scratch with code contained in this file.
		/// </summary>
		public AdLossPlanning(AdLossPlanningStartArgs args)
		{
			// Stores the start arguments in this class and the base before the controls are built.
			this.Args = args;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

        #endregion Constructors
        #region Public Members

        /// <summary>
        /// Gets/Sets the start arguments of this plugin.
        /// </summary>
        public new AdLossPlanningStartArgs Args
        {
            get
            {
                return _args;
            }
            set
            {
                // Assigns the same object to the base property, so base-class code and this typed
                // property read one value.
                base.Args = _args = value;
            }
        }

        /// <summary>
        /// Accepts a set of start arguments of a proposed plugin launch and returns true if 
        /// an exisitng plugin is already running with the equivalent start arguments.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            // Equivalence is whatever the incoming args type's Equals decides; a match means this
            // open instance takes the launch.
            return args.Equals(this.Args);
        }
      
        #endregion Public Members
        #region Dispose

        // clean up any resources being used.        
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released here, and only on an explicit dispose.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion Dispose

        #region InitializeComponent

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdLossPlanning));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.runSummaryButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.riBatchTypeLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.detailGrid = new DevExpress.XtraGrid.GridControl();
            this.detailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPrimSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPrimSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailSupplierPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAdCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAdPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAdGross = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProjectedMovement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riProjectedMovementTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDetailProjectedSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProjectedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProductUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAllowanceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailCostAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPlannedMarkdownAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailPlannedMarkdownPct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailRegUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailRegPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailRegDealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.salesGridsPanel = new System.Windows.Forms.Panel();
            this.weeklySalesGroup = new DevExpress.XtraEditors.GroupControl();
            this.regularSalesGrid = new DevExpress.XtraGrid.GridControl();
            this.regularSalesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegularSalesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colRegularSalesUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegularSalesCases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegularSalesSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
            this.adSalesGroup = new DevExpress.XtraEditors.GroupControl();
            this.adSalesGrid = new DevExpress.XtraGrid.GridControl();
            this.adSalesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdSalesCalendarDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesDayOfWeek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesSalesQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesSalesDollarAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesAvgPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdSalesSalesQuantityCases = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.adHistoryGroup = new DevExpress.XtraEditors.GroupControl();
            this.adHistoryGrid = new DevExpress.XtraGrid.GridControl();
            this.adHistoryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdHistStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistoryNumOfDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistAvgPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistSalesQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistBucketName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistAvgDailyUnitsSold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistSalesDollarAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistCostDollarAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdHistMarkdownDollarAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bqAdHist = new WELVANIX.UI.BackgroundQuery();
            this.bqAdHistSales = new WELVANIX.UI.BackgroundQuery();
            this.bqRegSales = new WELVANIX.UI.BackgroundQuery();
            this.focusedRowChangedTimer = new System.Windows.Forms.Timer();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.searchCriteriaGroup = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.primaryStoreLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.batchTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchTypeLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riProjectedMovementTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridHelper)).BeginInit();
            this.salesGridsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGroup)).BeginInit();
            this.weeklySalesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGroup)).BeginInit();
            this.adSalesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGroup)).BeginInit();
            this.adHistoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdHistSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqRegSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCriteriaGroup)).BeginInit();
            this.searchCriteriaGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.primaryStoreLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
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
            this.refreshButton,
            this.runSummaryButton,
            this.expandAllButton,
            this.collapseAllButton,
            this.printButton});
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDateEdit,
            this.riBatchTypeLookup,
            this.repositoryItemLookUpEdit1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.expandAllButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.collapseAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.runSummaryButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 12;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_plus;
            this.expandAllButton.Id = 10;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_minus;
            this.collapseAllButton.Id = 11;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseAllButton_ItemClick);
            // 
            // runSummaryButton
            // 
            this.runSummaryButton.Caption = "Run Summary";
            this.runSummaryButton.Glyph = global::CydeRex.UI.Properties.Resources.media_play_green;
            this.runSummaryButton.Id = 9;
            this.runSummaryButton.Name = "runSummaryButton";
            this.runSummaryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.runSummaryButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(843, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 719);
            this.barDockControlBottom.Size = new System.Drawing.Size(843, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 693);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(843, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 693);
            // 
            // riDateEdit
            // 
            this.riDateEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.riDateEdit.Name = "riDateEdit";
            this.riDateEdit.NullText = "(Choose Date)";
            // 
            // riBatchTypeLookup
            // 
            this.riBatchTypeLookup.AutoHeight = false;
            this.riBatchTypeLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riBatchTypeLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.Numeric, "n0", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", 50, "Name")});
            this.riBatchTypeLookup.DisplayMember = "TypeName";
            this.riBatchTypeLookup.Name = "riBatchTypeLookup";
            this.riBatchTypeLookup.NullText = "(Select Batch Type)";
            this.riBatchTypeLookup.ValueMember = "ProductBatchTypeId";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreAndCity", "Store", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.repositoryItemLookUpEdit1.DisplayMember = "StoreAndCity";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "(Choose a Store)";
            this.repositoryItemLookUpEdit1.ValueMember = "StoreId";
            // 
            // detailGrid
            // 
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailGrid.Location = new System.Drawing.Point(0, 58);
            this.detailGrid.MainView = this.detailGridView;
            this.detailGrid.MenuManager = this.barManager1;
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riProjectedMovementTextEdit});
            this.detailGrid.Size = new System.Drawing.Size(843, 307);
            this.detailGrid.TabIndex = 5;
            this.detailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailGridView});
            // 
            // detailGridView
            // 
            this.detailGridView.ColumnPanelRowHeight = 40;
            this.detailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailDepartmentId,
            this.colDetailDepartmentName,
            this.colDetailDepartment,
            this.colDetailPrimSupplierId,
            this.colDetailPrimSupplierName,
            this.colDetailSupplierCost,
            this.colDetailSupplierPack,
            this.colDetailUpc,
            this.colDetailAdCost,
            this.colDetailAdPrice,
            this.colDetailAdGross,
            this.colDetailProjectedMovement,
            this.colDetailProjectedSales,
            this.colDetailProjectedCost,
            this.colDetailBrandName,
            this.colDetailBrandItemDescription,
            this.colDetailProductSize,
            this.colDetailProductUom,
            this.colDetailAllowanceAmt,
            this.colDetailCostAdj,
            this.colDetailPlannedMarkdownAmt,
            this.colDetailPlannedMarkdownPct,
            this.colDetailRegUnitPrice,
            this.colDetailRegPrice,
            this.colDetailRegDealQty});
            this.detailGridView.CustomizationFormBounds = new System.Drawing.Rectangle(1074, 271, 216, 183);
            this.detailGridView.GridControl = this.detailGrid;
            this.detailGridView.GroupCount = 1;
            this.detailGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProjectedMovement", this.colDetailProjectedMovement, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colDetailProjectedSales", this.colDetailProjectedSales, "${0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colDetailProjectedCost", this.colDetailProjectedCost, "${0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "ProjectedAdGross", this.colDetailAdGross, "{0:n2}%")});
            this.detailGridView.Name = "detailGridView";
            this.detailGridView.OptionsView.ColumnAutoWidth = false;
            this.detailGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.detailGridView.OptionsView.ShowFooter = true;
            this.detailGridView.OptionsView.ShowGroupPanel = false;
            this.detailGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDetailDepartment, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.detailGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.detailGridView_RowCellStyle);
            this.detailGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.detailGridView_CustomSummaryCalculate);
            this.detailGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.detailGridView_ShowingEditor);
            this.detailGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.detailGridView_FocusedRowChanged);
            this.detailGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.detailGridView_CustomUnboundColumnData);
            this.detailGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.detailGridView_CustomColumnDisplayText);
            // 
            // colDetailDepartmentId
            // 
            this.colDetailDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.colDetailDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailDepartmentId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailDepartmentId.Caption = "Dept. Id";
            this.colDetailDepartmentId.FieldName = "DepartmentId";
            this.colDetailDepartmentId.Name = "colDetailDepartmentId";
            this.colDetailDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDetailDepartmentId.OptionsColumn.AllowFocus = false;
            // 
            // colDetailDepartmentName
            // 
            this.colDetailDepartmentName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailDepartmentName.AppearanceHeader.Options.UseFont = true;
            this.colDetailDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailDepartmentName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailDepartmentName.Caption = "Dept. Name";
            this.colDetailDepartmentName.FieldName = "DepartmentName";
            this.colDetailDepartmentName.Name = "colDetailDepartmentName";
            this.colDetailDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDetailDepartmentName.OptionsColumn.AllowFocus = false;
            // 
            // colDetailDepartment
            // 
            this.colDetailDepartment.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailDepartment.AppearanceHeader.Options.UseFont = true;
            this.colDetailDepartment.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailDepartment.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailDepartment.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailDepartment.Caption = "Dept.";
            this.colDetailDepartment.FieldName = "DepartmentIdAndName";
            this.colDetailDepartment.Name = "colDetailDepartment";
            this.colDetailDepartment.OptionsColumn.AllowEdit = false;
            this.colDetailDepartment.OptionsColumn.AllowFocus = false;
            this.colDetailDepartment.Width = 80;
            // 
            // colDetailPrimSupplierId
            // 
            this.colDetailPrimSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailPrimSupplierId.AppearanceHeader.Options.UseFont = true;
            this.colDetailPrimSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailPrimSupplierId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailPrimSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailPrimSupplierId.Caption = "Supplier Id";
            this.colDetailPrimSupplierId.FieldName = "PrimSupplierId";
            this.colDetailPrimSupplierId.Name = "colDetailPrimSupplierId";
            this.colDetailPrimSupplierId.OptionsColumn.AllowEdit = false;
            this.colDetailPrimSupplierId.OptionsColumn.AllowFocus = false;
            // 
            // colDetailPrimSupplierName
            // 
            this.colDetailPrimSupplierName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailPrimSupplierName.AppearanceHeader.Options.UseFont = true;
            this.colDetailPrimSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailPrimSupplierName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailPrimSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailPrimSupplierName.Caption = "Supplier Name";
            this.colDetailPrimSupplierName.FieldName = "PrimSupplierName";
            this.colDetailPrimSupplierName.Name = "colDetailPrimSupplierName";
            this.colDetailPrimSupplierName.OptionsColumn.AllowEdit = false;
            this.colDetailPrimSupplierName.OptionsColumn.AllowFocus = false;
            // 
            // colDetailSupplierCost
            // 
            this.colDetailSupplierCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailSupplierCost.AppearanceHeader.Options.UseFont = true;
            this.colDetailSupplierCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailSupplierCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailSupplierCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailSupplierCost.Caption = "Supplier Cost";
            this.colDetailSupplierCost.FieldName = "SupplierCost";
            this.colDetailSupplierCost.Name = "colDetailSupplierCost";
            this.colDetailSupplierCost.OptionsColumn.AllowEdit = false;
            this.colDetailSupplierCost.OptionsColumn.AllowFocus = false;
            // 
            // colDetailSupplierPack
            // 
            this.colDetailSupplierPack.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailSupplierPack.AppearanceHeader.Options.UseFont = true;
            this.colDetailSupplierPack.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailSupplierPack.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailSupplierPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailSupplierPack.Caption = "Supplier Pack";
            this.colDetailSupplierPack.FieldName = "SupplierPack";
            this.colDetailSupplierPack.Name = "colDetailSupplierPack";
            this.colDetailSupplierPack.OptionsColumn.AllowEdit = false;
            this.colDetailSupplierPack.OptionsColumn.AllowFocus = false;
            // 
            // colDetailUpc
            // 
            this.colDetailUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailUpc.AppearanceHeader.Options.UseFont = true;
            this.colDetailUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailUpc.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailUpc.Caption = "UPC";
            this.colDetailUpc.FieldName = "Upc";
            this.colDetailUpc.Name = "colDetailUpc";
            this.colDetailUpc.OptionsColumn.AllowEdit = false;
            this.colDetailUpc.OptionsColumn.AllowFocus = false;
            this.colDetailUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", "{0:n0} items")});
            this.colDetailUpc.Visible = true;
            this.colDetailUpc.VisibleIndex = 0;
            this.colDetailUpc.Width = 110;
            // 
            // colDetailAdCost
            // 
            this.colDetailAdCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailAdCost.AppearanceHeader.Options.UseFont = true;
            this.colDetailAdCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailAdCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailAdCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailAdCost.Caption = "Ad Cost";
            this.colDetailAdCost.DisplayFormat.FormatString = "n2";
            this.colDetailAdCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAdCost.FieldName = "extended_unit_cost";
            this.colDetailAdCost.Name = "colDetailAdCost";
            this.colDetailAdCost.OptionsColumn.AllowEdit = false;
            this.colDetailAdCost.OptionsColumn.AllowFocus = false;
            this.colDetailAdCost.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDetailAdCost.Visible = true;
            this.colDetailAdCost.VisibleIndex = 5;
            // 
            // colDetailAdPrice
            // 
            this.colDetailAdPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailAdPrice.AppearanceHeader.Options.UseFont = true;
            this.colDetailAdPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailAdPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailAdPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailAdPrice.Caption = "Ad Price";
            this.colDetailAdPrice.DisplayFormat.FormatString = "n2";
            this.colDetailAdPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAdPrice.FieldName = "ad_unit_price";
            this.colDetailAdPrice.Name = "colDetailAdPrice";
            this.colDetailAdPrice.OptionsColumn.AllowEdit = false;
            this.colDetailAdPrice.OptionsColumn.AllowFocus = false;
            this.colDetailAdPrice.Visible = true;
            this.colDetailAdPrice.VisibleIndex = 6;
            // 
            // colDetailAdGross
            // 
            this.colDetailAdGross.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailAdGross.AppearanceHeader.Options.UseFont = true;
            this.colDetailAdGross.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailAdGross.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailAdGross.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailAdGross.Caption = "Ad Gross";
            this.colDetailAdGross.DisplayFormat.FormatString = "#0.00;(#0.00);--";
            this.colDetailAdGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAdGross.FieldName = "extended_unit_gross";
            this.colDetailAdGross.Name = "colDetailAdGross";
            this.colDetailAdGross.OptionsColumn.AllowEdit = false;
            this.colDetailAdGross.OptionsColumn.AllowFocus = false;
            this.colDetailAdGross.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "extended_unit_gross", "{0:n2}%")});
            this.colDetailAdGross.ToolTip = "Ad Gross = ((Ad Price - Ad Cost) / Ad Gross) * 100";
            this.colDetailAdGross.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDetailAdGross.Visible = true;
            this.colDetailAdGross.VisibleIndex = 7;
            // 
            // colDetailProjectedMovement
            // 
            this.colDetailProjectedMovement.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailProjectedMovement.AppearanceHeader.Options.UseFont = true;
            this.colDetailProjectedMovement.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailProjectedMovement.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailProjectedMovement.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailProjectedMovement.Caption = "Projected Movement";
            this.colDetailProjectedMovement.ColumnEdit = this.riProjectedMovementTextEdit;
            this.colDetailProjectedMovement.DisplayFormat.FormatString = "n2";
            this.colDetailProjectedMovement.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailProjectedMovement.FieldName = "ProjectedMovement";
            this.colDetailProjectedMovement.Name = "colDetailProjectedMovement";
            this.colDetailProjectedMovement.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProjectedMovement", "{0:n2}")});
            this.colDetailProjectedMovement.Visible = true;
            this.colDetailProjectedMovement.VisibleIndex = 8;
            // 
            // riProjectedMovementTextEdit
            // 
            this.riProjectedMovementTextEdit.AutoHeight = false;
            this.riProjectedMovementTextEdit.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.riProjectedMovementTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riProjectedMovementTextEdit.Mask.ShowPlaceHolders = false;
            this.riProjectedMovementTextEdit.Name = "riProjectedMovementTextEdit";
            // 
            // colDetailProjectedSales
            // 
            this.colDetailProjectedSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailProjectedSales.AppearanceHeader.Options.UseFont = true;
            this.colDetailProjectedSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailProjectedSales.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailProjectedSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailProjectedSales.Caption = "Projected Sales";
            this.colDetailProjectedSales.DisplayFormat.FormatString = "n2";
            this.colDetailProjectedSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailProjectedSales.FieldName = "colDetailProjectedSales";
            this.colDetailProjectedSales.Name = "colDetailProjectedSales";
            this.colDetailProjectedSales.OptionsColumn.AllowEdit = false;
            this.colDetailProjectedSales.OptionsColumn.AllowFocus = false;
            this.colDetailProjectedSales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colDetailProjectedSales", "${0:n2}")});
            this.colDetailProjectedSales.ToolTip = "Projected Sales = Projected Movment * Ad Price";
            this.colDetailProjectedSales.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDetailProjectedSales.Visible = true;
            this.colDetailProjectedSales.VisibleIndex = 10;
            // 
            // colDetailProjectedCost
            // 
            this.colDetailProjectedCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailProjectedCost.AppearanceHeader.Options.UseFont = true;
            this.colDetailProjectedCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailProjectedCost.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailProjectedCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailProjectedCost.Caption = "Projected Cost";
            this.colDetailProjectedCost.DisplayFormat.FormatString = "n2";
            this.colDetailProjectedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailProjectedCost.FieldName = "colDetailProjectedCost";
            this.colDetailProjectedCost.Name = "colDetailProjectedCost";
            this.colDetailProjectedCost.OptionsColumn.AllowEdit = false;
            this.colDetailProjectedCost.OptionsColumn.AllowFocus = false;
            this.colDetailProjectedCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colDetailProjectedCost", "${0:n2}")});
            this.colDetailProjectedCost.ToolTip = "Projected Cost = Projected Movment * Ad Cost";
            this.colDetailProjectedCost.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colDetailProjectedCost.Visible = true;
            this.colDetailProjectedCost.VisibleIndex = 9;
            // 
            // colDetailBrandName
            // 
            this.colDetailBrandName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailBrandName.AppearanceHeader.Options.UseFont = true;
            this.colDetailBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailBrandName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailBrandName.Caption = "Brand";
            this.colDetailBrandName.FieldName = "BrandName";
            this.colDetailBrandName.Name = "colDetailBrandName";
            this.colDetailBrandName.OptionsColumn.AllowEdit = false;
            this.colDetailBrandName.OptionsColumn.AllowFocus = false;
            this.colDetailBrandName.Visible = true;
            this.colDetailBrandName.VisibleIndex = 1;
            // 
            // colDetailBrandItemDescription
            // 
            this.colDetailBrandItemDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailBrandItemDescription.AppearanceHeader.Options.UseFont = true;
            this.colDetailBrandItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailBrandItemDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailBrandItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailBrandItemDescription.Caption = "Description";
            this.colDetailBrandItemDescription.FieldName = "BrandItemDescription";
            this.colDetailBrandItemDescription.Name = "colDetailBrandItemDescription";
            this.colDetailBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colDetailBrandItemDescription.OptionsColumn.AllowFocus = false;
            this.colDetailBrandItemDescription.Visible = true;
            this.colDetailBrandItemDescription.VisibleIndex = 2;
            this.colDetailBrandItemDescription.Width = 120;
            // 
            // colDetailProductSize
            // 
            this.colDetailProductSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailProductSize.AppearanceHeader.Options.UseFont = true;
            this.colDetailProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailProductSize.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailProductSize.Caption = "Size";
            this.colDetailProductSize.DisplayFormat.FormatString = "#0.###";
            this.colDetailProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailProductSize.FieldName = "ProductSize";
            this.colDetailProductSize.Name = "colDetailProductSize";
            this.colDetailProductSize.OptionsColumn.AllowEdit = false;
            this.colDetailProductSize.OptionsColumn.AllowFocus = false;
            this.colDetailProductSize.Visible = true;
            this.colDetailProductSize.VisibleIndex = 3;
            this.colDetailProductSize.Width = 50;
            // 
            // colDetailProductUom
            // 
            this.colDetailProductUom.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailProductUom.AppearanceHeader.Options.UseFont = true;
            this.colDetailProductUom.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailProductUom.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailProductUom.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailProductUom.Caption = "Um";
            this.colDetailProductUom.FieldName = "ProductUom";
            this.colDetailProductUom.Name = "colDetailProductUom";
            this.colDetailProductUom.OptionsColumn.AllowEdit = false;
            this.colDetailProductUom.OptionsColumn.AllowFocus = false;
            this.colDetailProductUom.Visible = true;
            this.colDetailProductUom.VisibleIndex = 4;
            this.colDetailProductUom.Width = 50;
            // 
            // colDetailAllowanceAmt
            // 
            this.colDetailAllowanceAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailAllowanceAmt.AppearanceHeader.Options.UseFont = true;
            this.colDetailAllowanceAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailAllowanceAmt.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailAllowanceAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailAllowanceAmt.Caption = "Allowance $";
            this.colDetailAllowanceAmt.DisplayFormat.FormatString = "n2";
            this.colDetailAllowanceAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAllowanceAmt.FieldName = "AllowAmt";
            this.colDetailAllowanceAmt.Name = "colDetailAllowanceAmt";
            this.colDetailAllowanceAmt.OptionsColumn.AllowEdit = false;
            this.colDetailAllowanceAmt.OptionsColumn.AllowFocus = false;
            // 
            // colDetailCostAdj
            // 
            this.colDetailCostAdj.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailCostAdj.AppearanceHeader.Options.UseFont = true;
            this.colDetailCostAdj.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailCostAdj.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailCostAdj.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailCostAdj.Caption = "Cost Adj. $";
            this.colDetailCostAdj.FieldName = "CostAdj";
            this.colDetailCostAdj.Name = "colDetailCostAdj";
            this.colDetailCostAdj.OptionsColumn.AllowEdit = false;
            this.colDetailCostAdj.OptionsColumn.AllowFocus = false;
            // 
            // colDetailPlannedMarkdownAmt
            // 
            this.colDetailPlannedMarkdownAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailPlannedMarkdownAmt.AppearanceHeader.Options.UseFont = true;
            this.colDetailPlannedMarkdownAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailPlannedMarkdownAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailPlannedMarkdownAmt.Caption = "Planned Markdown $";
            this.colDetailPlannedMarkdownAmt.DisplayFormat.FormatString = "n2";
            this.colDetailPlannedMarkdownAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailPlannedMarkdownAmt.FieldName = "colDetailPlannedMarkdownAmt";
            this.colDetailPlannedMarkdownAmt.Name = "colDetailPlannedMarkdownAmt";
            this.colDetailPlannedMarkdownAmt.OptionsColumn.AllowEdit = false;
            this.colDetailPlannedMarkdownAmt.OptionsColumn.AllowFocus = false;
            this.colDetailPlannedMarkdownAmt.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colDetailPlannedMarkdownPct
            // 
            this.colDetailPlannedMarkdownPct.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailPlannedMarkdownPct.AppearanceHeader.Options.UseFont = true;
            this.colDetailPlannedMarkdownPct.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailPlannedMarkdownPct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailPlannedMarkdownPct.Caption = "Planned Markdown %";
            this.colDetailPlannedMarkdownPct.DisplayFormat.FormatString = "n2";
            this.colDetailPlannedMarkdownPct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailPlannedMarkdownPct.FieldName = "colDetailPlannedMarkdownPct";
            this.colDetailPlannedMarkdownPct.Name = "colDetailPlannedMarkdownPct";
            this.colDetailPlannedMarkdownPct.OptionsColumn.AllowEdit = false;
            this.colDetailPlannedMarkdownPct.OptionsColumn.AllowFocus = false;
            this.colDetailPlannedMarkdownPct.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colDetailRegUnitPrice
            // 
            this.colDetailRegUnitPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailRegUnitPrice.AppearanceHeader.Options.UseFont = true;
            this.colDetailRegUnitPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailRegUnitPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailRegUnitPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailRegUnitPrice.Caption = "Reg. Unit Price";
            this.colDetailRegUnitPrice.DisplayFormat.FormatString = "n2";
            this.colDetailRegUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailRegUnitPrice.FieldName = "colDetailRegUnitPrice";
            this.colDetailRegUnitPrice.Name = "colDetailRegUnitPrice";
            this.colDetailRegUnitPrice.OptionsColumn.AllowEdit = false;
            this.colDetailRegUnitPrice.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colDetailRegPrice
            // 
            this.colDetailRegPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailRegPrice.AppearanceHeader.Options.UseFont = true;
            this.colDetailRegPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailRegPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailRegPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailRegPrice.Caption = "Reg. Price";
            this.colDetailRegPrice.DisplayFormat.FormatString = "n2";
            this.colDetailRegPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailRegPrice.FieldName = "RegRetailPrice";
            this.colDetailRegPrice.Name = "colDetailRegPrice";
            this.colDetailRegPrice.OptionsColumn.AllowEdit = false;
            this.colDetailRegPrice.OptionsColumn.AllowFocus = false;
            // 
            // colDetailRegDealQty
            // 
            this.colDetailRegDealQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDetailRegDealQty.AppearanceHeader.Options.UseFont = true;
            this.colDetailRegDealQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailRegDealQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colDetailRegDealQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetailRegDealQty.Caption = "Reg. Qty";
            this.colDetailRegDealQty.DisplayFormat.FormatString = "n0";
            this.colDetailRegDealQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailRegDealQty.FieldName = "RegRetailQty";
            this.colDetailRegDealQty.Name = "colDetailRegDealQty";
            this.colDetailRegDealQty.OptionsColumn.AllowEdit = false;
            this.colDetailRegDealQty.OptionsColumn.AllowFocus = false;
            // 
            // detailGridHelper
            // 
            this.detailGridHelper.CurrentLayoutName = null;
            this.detailGridHelper.EmptyGridText = "No data to display";
            this.detailGridHelper.GridControl = this.detailGrid;
            this.detailGridHelper.NamedLayouts = null;
            this.detailGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.detailGridHelper.UserConfig = null;
            // 
            // salesGridsPanel
            // 
            this.salesGridsPanel.Controls.Add(this.weeklySalesGroup);
            this.salesGridsPanel.Controls.Add(this.splitterControl3);
            this.salesGridsPanel.Controls.Add(this.adSalesGroup);
            this.salesGridsPanel.Controls.Add(this.splitterControl2);
            this.salesGridsPanel.Controls.Add(this.adHistoryGroup);
            this.salesGridsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesGridsPanel.Location = new System.Drawing.Point(0, 371);
            this.salesGridsPanel.Name = "salesGridsPanel";
            this.salesGridsPanel.Size = new System.Drawing.Size(843, 348);
            this.salesGridsPanel.TabIndex = 18;
            // 
            // weeklySalesGroup
            // 
            this.weeklySalesGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.weeklySalesGroup.Appearance.Options.UseFont = true;
            this.weeklySalesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.weeklySalesGroup.AppearanceCaption.Options.UseFont = true;
            this.weeklySalesGroup.Controls.Add(this.regularSalesGrid);
            this.weeklySalesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weeklySalesGroup.Location = new System.Drawing.Point(760, 0);
            this.weeklySalesGroup.Name = "weeklySalesGroup";
            this.weeklySalesGroup.Size = new System.Drawing.Size(83, 348);
            this.weeklySalesGroup.TabIndex = 13;
            this.weeklySalesGroup.Text = "52 Week Sales";
            // 
            // regularSalesGrid
            // 
            this.regularSalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regularSalesGrid.Location = new System.Drawing.Point(2, 19);
            this.regularSalesGrid.MainView = this.regularSalesGridView;
            this.regularSalesGrid.Name = "regularSalesGrid";
            this.regularSalesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.regularSalesGrid.Size = new System.Drawing.Size(79, 327);
            this.regularSalesGrid.TabIndex = 1;
            this.regularSalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.regularSalesGridView});
            // 
            // regularSalesGridView
            // 
            this.regularSalesGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.regularSalesGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.regularSalesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.regularSalesGridView.ColumnPanelRowHeight = 30;
            this.regularSalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegularSalesDate,
            this.colRegularSalesUnits,
            this.colRegularSalesCases,
            this.colRegularSalesSales});
            this.regularSalesGridView.GridControl = this.regularSalesGrid;
            this.regularSalesGridView.Name = "regularSalesGridView";
            this.regularSalesGridView.OptionsBehavior.Editable = false;
            this.regularSalesGridView.OptionsCustomization.AllowFilter = false;
            this.regularSalesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.regularSalesGridView.OptionsView.ColumnAutoWidth = false;
            this.regularSalesGridView.OptionsView.ShowFooter = true;
            this.regularSalesGridView.OptionsView.ShowGroupPanel = false;
            this.regularSalesGridView.OptionsView.ShowIndicator = false;
            this.regularSalesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRegularSalesDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.regularSalesGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.regularSalesGridView_CustomUnboundColumnData);
            // 
            // colRegularSalesDate
            // 
            this.colRegularSalesDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesDate.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesDate.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRegularSalesDate.Caption = "Date";
            this.colRegularSalesDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colRegularSalesDate.FieldName = "Date";
            this.colRegularSalesDate.Name = "colRegularSalesDate";
            this.colRegularSalesDate.Visible = true;
            this.colRegularSalesDate.VisibleIndex = 0;
            this.colRegularSalesDate.Width = 62;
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
            // colRegularSalesUnits
            // 
            this.colRegularSalesUnits.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesUnits.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesUnits.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRegularSalesUnits.Caption = "Qty";
            this.colRegularSalesUnits.DisplayFormat.FormatString = "n2";
            this.colRegularSalesUnits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegularSalesUnits.FieldName = "Quantity";
            this.colRegularSalesUnits.Name = "colRegularSalesUnits";
            this.colRegularSalesUnits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Quantity", "{0:n2}")});
            this.colRegularSalesUnits.Visible = true;
            this.colRegularSalesUnits.VisibleIndex = 1;
            this.colRegularSalesUnits.Width = 45;
            // 
            // colRegularSalesCases
            // 
            this.colRegularSalesCases.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesCases.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesCases.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesCases.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesCases.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesCases.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRegularSalesCases.Caption = "Cs";
            this.colRegularSalesCases.CustomizationCaption = "Cases";
            this.colRegularSalesCases.DisplayFormat.FormatString = "n2";
            this.colRegularSalesCases.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegularSalesCases.FieldName = "Cases";
            this.colRegularSalesCases.Name = "colRegularSalesCases";
            this.colRegularSalesCases.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colRegularSalesCases.Visible = true;
            this.colRegularSalesCases.VisibleIndex = 3;
            this.colRegularSalesCases.Width = 39;
            // 
            // colRegularSalesSales
            // 
            this.colRegularSalesSales.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesSales.AppearanceCell.Options.UseFont = true;
            this.colRegularSalesSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colRegularSalesSales.AppearanceHeader.Options.UseFont = true;
            this.colRegularSalesSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegularSalesSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRegularSalesSales.Caption = "Sales";
            this.colRegularSalesSales.DisplayFormat.FormatString = "n2";
            this.colRegularSalesSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRegularSalesSales.FieldName = "Sales";
            this.colRegularSalesSales.Name = "colRegularSalesSales";
            this.colRegularSalesSales.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sales", "{0:n2}")});
            this.colRegularSalesSales.Visible = true;
            this.colRegularSalesSales.VisibleIndex = 2;
            this.colRegularSalesSales.Width = 52;
            // 
            // splitterControl3
            // 
            this.splitterControl3.Location = new System.Drawing.Point(754, 0);
            this.splitterControl3.Name = "splitterControl3";
            this.splitterControl3.Size = new System.Drawing.Size(6, 348);
            this.splitterControl3.TabIndex = 18;
            this.splitterControl3.TabStop = false;
            // 
            // adSalesGroup
            // 
            this.adSalesGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adSalesGroup.Appearance.Options.UseFont = true;
            this.adSalesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adSalesGroup.AppearanceCaption.Options.UseFont = true;
            this.adSalesGroup.Controls.Add(this.adSalesGrid);
            this.adSalesGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.adSalesGroup.Location = new System.Drawing.Point(475, 0);
            this.adSalesGroup.Name = "adSalesGroup";
            this.adSalesGroup.Size = new System.Drawing.Size(279, 348);
            this.adSalesGroup.TabIndex = 15;
            this.adSalesGroup.Text = "Promotion Sales";
            // 
            // adSalesGrid
            // 
            this.adSalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adSalesGrid.Location = new System.Drawing.Point(2, 19);
            this.adSalesGrid.MainView = this.adSalesGridView;
            this.adSalesGrid.Name = "adSalesGrid";
            this.adSalesGrid.Size = new System.Drawing.Size(275, 327);
            this.adSalesGrid.TabIndex = 12;
            this.adSalesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.adSalesGridView,
            this.gridView4});
            // 
            // adSalesGridView
            // 
            this.adSalesGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.adSalesGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.adSalesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.adSalesGridView.ColumnPanelRowHeight = 30;
            this.adSalesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdSalesCalendarDate,
            this.colAdSalesDayOfWeek,
            this.colAdSalesSalesQuantity,
            this.colAdSalesSalesDollarAmount,
            this.colAdSalesAvgPrice,
            this.colAdSalesSalesQuantityCases});
            this.adSalesGridView.GridControl = this.adSalesGrid;
            this.adSalesGridView.Name = "adSalesGridView";
            this.adSalesGridView.OptionsBehavior.Editable = false;
            this.adSalesGridView.OptionsCustomization.AllowFilter = false;
            this.adSalesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.adSalesGridView.OptionsView.ColumnAutoWidth = false;
            this.adSalesGridView.OptionsView.ShowFooter = true;
            this.adSalesGridView.OptionsView.ShowGroupPanel = false;
            this.adSalesGridView.OptionsView.ShowIndicator = false;
            this.adSalesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAdSalesCalendarDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.adSalesGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.adSalesGridView_CustomUnboundColumnData);
            // 
            // colAdSalesCalendarDate
            // 
            this.colAdSalesCalendarDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesCalendarDate.AppearanceCell.Options.UseFont = true;
            this.colAdSalesCalendarDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesCalendarDate.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesCalendarDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesCalendarDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdSalesCalendarDate.Caption = "Date";
            this.colAdSalesCalendarDate.FieldName = "calendar_date";
            this.colAdSalesCalendarDate.Name = "colAdSalesCalendarDate";
            this.colAdSalesCalendarDate.OptionsColumn.AllowEdit = false;
            this.colAdSalesCalendarDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "calendar_date", "{0} days")});
            this.colAdSalesCalendarDate.Visible = true;
            this.colAdSalesCalendarDate.VisibleIndex = 0;
            this.colAdSalesCalendarDate.Width = 63;
            // 
            // colAdSalesDayOfWeek
            // 
            this.colAdSalesDayOfWeek.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesDayOfWeek.AppearanceCell.Options.UseFont = true;
            this.colAdSalesDayOfWeek.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesDayOfWeek.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesDayOfWeek.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesDayOfWeek.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdSalesDayOfWeek.Caption = "Day";
            this.colAdSalesDayOfWeek.FieldName = "day_of_week";
            this.colAdSalesDayOfWeek.Name = "colAdSalesDayOfWeek";
            this.colAdSalesDayOfWeek.OptionsColumn.AllowEdit = false;
            this.colAdSalesDayOfWeek.Visible = true;
            this.colAdSalesDayOfWeek.VisibleIndex = 1;
            this.colAdSalesDayOfWeek.Width = 30;
            // 
            // colAdSalesSalesQuantity
            // 
            this.colAdSalesSalesQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesSalesQuantity.AppearanceCell.Options.UseFont = true;
            this.colAdSalesSalesQuantity.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesSalesQuantity.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesSalesQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesSalesQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdSalesSalesQuantity.Caption = "Qty";
            this.colAdSalesSalesQuantity.DisplayFormat.FormatString = "n2";
            this.colAdSalesSalesQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdSalesSalesQuantity.FieldName = "sales_quantity";
            this.colAdSalesSalesQuantity.Name = "colAdSalesSalesQuantity";
            this.colAdSalesSalesQuantity.OptionsColumn.AllowEdit = false;
            this.colAdSalesSalesQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_quantity", "{0:n2}")});
            this.colAdSalesSalesQuantity.Visible = true;
            this.colAdSalesSalesQuantity.VisibleIndex = 2;
            this.colAdSalesSalesQuantity.Width = 40;
            // 
            // colAdSalesSalesDollarAmount
            // 
            this.colAdSalesSalesDollarAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesSalesDollarAmount.AppearanceCell.Options.UseFont = true;
            this.colAdSalesSalesDollarAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesSalesDollarAmount.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesSalesDollarAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesSalesDollarAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdSalesSalesDollarAmount.Caption = "Sales";
            this.colAdSalesSalesDollarAmount.DisplayFormat.FormatString = "n2";
            this.colAdSalesSalesDollarAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdSalesSalesDollarAmount.FieldName = "sales_dollar_amount";
            this.colAdSalesSalesDollarAmount.Name = "colAdSalesSalesDollarAmount";
            this.colAdSalesSalesDollarAmount.OptionsColumn.AllowEdit = false;
            this.colAdSalesSalesDollarAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "sales_dollar_amount", "{0:n2}")});
            this.colAdSalesSalesDollarAmount.Visible = true;
            this.colAdSalesSalesDollarAmount.VisibleIndex = 3;
            this.colAdSalesSalesDollarAmount.Width = 41;
            // 
            // colAdSalesAvgPrice
            // 
            this.colAdSalesAvgPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesAvgPrice.AppearanceCell.Options.UseFont = true;
            this.colAdSalesAvgPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesAvgPrice.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesAvgPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesAvgPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdSalesAvgPrice.Caption = "Avg $";
            this.colAdSalesAvgPrice.FieldName = "avg_price";
            this.colAdSalesAvgPrice.Name = "colAdSalesAvgPrice";
            this.colAdSalesAvgPrice.OptionsColumn.AllowEdit = false;
            this.colAdSalesAvgPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "avg_price", "{0:n2}")});
            this.colAdSalesAvgPrice.Visible = true;
            this.colAdSalesAvgPrice.VisibleIndex = 4;
            this.colAdSalesAvgPrice.Width = 40;
            // 
            // colAdSalesSalesQuantityCases
            // 
            this.colAdSalesSalesQuantityCases.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdSalesSalesQuantityCases.AppearanceCell.Options.UseFont = true;
            this.colAdSalesSalesQuantityCases.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdSalesSalesQuantityCases.AppearanceHeader.Options.UseFont = true;
            this.colAdSalesSalesQuantityCases.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdSalesSalesQuantityCases.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdSalesSalesQuantityCases.Caption = "Cs";
            this.colAdSalesSalesQuantityCases.CustomizationCaption = "Cases";
            this.colAdSalesSalesQuantityCases.DisplayFormat.FormatString = "n2";
            this.colAdSalesSalesQuantityCases.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdSalesSalesQuantityCases.FieldName = "colAdSalesSalesQuantityCases";
            this.colAdSalesSalesQuantityCases.Name = "colAdSalesSalesQuantityCases";
            this.colAdSalesSalesQuantityCases.OptionsColumn.AllowEdit = false;
            this.colAdSalesSalesQuantityCases.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colAdSalesSalesQuantityCases", "{0:n2}")});
            this.colAdSalesSalesQuantityCases.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colAdSalesSalesQuantityCases.Visible = true;
            this.colAdSalesSalesQuantityCases.VisibleIndex = 5;
            this.colAdSalesSalesQuantityCases.Width = 34;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.adSalesGrid;
            this.gridView4.Name = "gridView4";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Location = new System.Drawing.Point(469, 0);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(6, 348);
            this.splitterControl2.TabIndex = 17;
            this.splitterControl2.TabStop = false;
            // 
            // adHistoryGroup
            // 
            this.adHistoryGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adHistoryGroup.Appearance.Options.UseFont = true;
            this.adHistoryGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.adHistoryGroup.AppearanceCaption.Options.UseFont = true;
            this.adHistoryGroup.Controls.Add(this.adHistoryGrid);
            this.adHistoryGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.adHistoryGroup.Location = new System.Drawing.Point(0, 0);
            this.adHistoryGroup.Name = "adHistoryGroup";
            this.adHistoryGroup.Size = new System.Drawing.Size(469, 348);
            this.adHistoryGroup.TabIndex = 16;
            this.adHistoryGroup.Text = "Promotion History";
            // 
            // adHistoryGrid
            // 
            this.adHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adHistoryGrid.Location = new System.Drawing.Point(2, 19);
            this.adHistoryGrid.MainView = this.adHistoryGridView;
            this.adHistoryGrid.Name = "adHistoryGrid";
            this.adHistoryGrid.Size = new System.Drawing.Size(465, 327);
            this.adHistoryGrid.TabIndex = 11;
            this.adHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.adHistoryGridView});
            // 
            // adHistoryGridView
            // 
            this.adHistoryGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.adHistoryGridView.ColumnPanelRowHeight = 30;
            this.adHistoryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdHistStartDate,
            this.colAdHistEndDate,
            this.colAdHistoryNumOfDays,
            this.colAdHistAvgPrice,
            this.colAdHistSalesQty,
            this.colAdHistBucketName,
            this.colAdHistAvgDailyUnitsSold,
            this.colAdHistSalesDollarAmt,
            this.colAdHistCostDollarAmt,
            this.colAdHistMarkdownDollarAmt});
            this.adHistoryGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.adHistoryGridView.GridControl = this.adHistoryGrid;
            this.adHistoryGridView.Name = "adHistoryGridView";
            this.adHistoryGridView.OptionsBehavior.Editable = false;
            this.adHistoryGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.adHistoryGridView.OptionsView.ColumnAutoWidth = false;
            this.adHistoryGridView.OptionsView.ShowGroupPanel = false;
            this.adHistoryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAdHistStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.adHistoryGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.adHistoryGridView_FocusedRowChanged);
            // 
            // colAdHistStartDate
            // 
            this.colAdHistStartDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistStartDate.AppearanceCell.Options.UseFont = true;
            this.colAdHistStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistStartDate.AppearanceHeader.Options.UseFont = true;
            this.colAdHistStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistStartDate.Caption = "Start";
            this.colAdHistStartDate.FieldName = "startDate";
            this.colAdHistStartDate.Name = "colAdHistStartDate";
            this.colAdHistStartDate.OptionsColumn.AllowEdit = false;
            this.colAdHistStartDate.Visible = true;
            this.colAdHistStartDate.VisibleIndex = 0;
            this.colAdHistStartDate.Width = 63;
            // 
            // colAdHistEndDate
            // 
            this.colAdHistEndDate.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistEndDate.AppearanceCell.Options.UseFont = true;
            this.colAdHistEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistEndDate.AppearanceHeader.Options.UseFont = true;
            this.colAdHistEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistEndDate.Caption = "End";
            this.colAdHistEndDate.FieldName = "endDate";
            this.colAdHistEndDate.Name = "colAdHistEndDate";
            this.colAdHistEndDate.OptionsColumn.AllowEdit = false;
            this.colAdHistEndDate.Visible = true;
            this.colAdHistEndDate.VisibleIndex = 1;
            this.colAdHistEndDate.Width = 63;
            // 
            // colAdHistoryNumOfDays
            // 
            this.colAdHistoryNumOfDays.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistoryNumOfDays.AppearanceCell.Options.UseFont = true;
            this.colAdHistoryNumOfDays.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistoryNumOfDays.AppearanceHeader.Options.UseFont = true;
            this.colAdHistoryNumOfDays.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistoryNumOfDays.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistoryNumOfDays.Caption = "# Days";
            this.colAdHistoryNumOfDays.FieldName = "numOfDays";
            this.colAdHistoryNumOfDays.Name = "colAdHistoryNumOfDays";
            this.colAdHistoryNumOfDays.OptionsColumn.AllowEdit = false;
            this.colAdHistoryNumOfDays.Visible = true;
            this.colAdHistoryNumOfDays.VisibleIndex = 2;
            this.colAdHistoryNumOfDays.Width = 44;
            // 
            // colAdHistAvgPrice
            // 
            this.colAdHistAvgPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgPrice.AppearanceCell.Options.UseFont = true;
            this.colAdHistAvgPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgPrice.AppearanceHeader.Options.UseFont = true;
            this.colAdHistAvgPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistAvgPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistAvgPrice.Caption = "Avg $";
            this.colAdHistAvgPrice.FieldName = "avgPrice";
            this.colAdHistAvgPrice.Name = "colAdHistAvgPrice";
            this.colAdHistAvgPrice.OptionsColumn.AllowEdit = false;
            this.colAdHistAvgPrice.Visible = true;
            this.colAdHistAvgPrice.VisibleIndex = 6;
            this.colAdHistAvgPrice.Width = 46;
            // 
            // colAdHistSalesQty
            // 
            this.colAdHistSalesQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesQty.AppearanceCell.Options.UseFont = true;
            this.colAdHistSalesQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesQty.AppearanceHeader.Options.UseFont = true;
            this.colAdHistSalesQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistSalesQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistSalesQty.Caption = "Qty";
            this.colAdHistSalesQty.CustomizationCaption = "Sales Qty";
            this.colAdHistSalesQty.FieldName = "salesQty";
            this.colAdHistSalesQty.Name = "colAdHistSalesQty";
            this.colAdHistSalesQty.OptionsColumn.AllowEdit = false;
            this.colAdHistSalesQty.Visible = true;
            this.colAdHistSalesQty.VisibleIndex = 3;
            this.colAdHistSalesQty.Width = 43;
            // 
            // colAdHistBucketName
            // 
            this.colAdHistBucketName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistBucketName.AppearanceCell.Options.UseFont = true;
            this.colAdHistBucketName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistBucketName.AppearanceHeader.Options.UseFont = true;
            this.colAdHistBucketName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistBucketName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistBucketName.Caption = "Bucket";
            this.colAdHistBucketName.FieldName = "bucketName";
            this.colAdHistBucketName.Name = "colAdHistBucketName";
            this.colAdHistBucketName.OptionsColumn.AllowEdit = false;
            this.colAdHistBucketName.Visible = true;
            this.colAdHistBucketName.VisibleIndex = 9;
            this.colAdHistBucketName.Width = 51;
            // 
            // colAdHistAvgDailyUnitsSold
            // 
            this.colAdHistAvgDailyUnitsSold.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgDailyUnitsSold.AppearanceCell.Options.UseFont = true;
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.Options.UseFont = true;
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistAvgDailyUnitsSold.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistAvgDailyUnitsSold.Caption = "Avg Qty";
            this.colAdHistAvgDailyUnitsSold.FieldName = "avgDailyUnitsSold";
            this.colAdHistAvgDailyUnitsSold.Name = "colAdHistAvgDailyUnitsSold";
            this.colAdHistAvgDailyUnitsSold.OptionsColumn.AllowEdit = false;
            this.colAdHistAvgDailyUnitsSold.Visible = true;
            this.colAdHistAvgDailyUnitsSold.VisibleIndex = 7;
            this.colAdHistAvgDailyUnitsSold.Width = 45;
            // 
            // colAdHistSalesDollarAmt
            // 
            this.colAdHistSalesDollarAmt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesDollarAmt.AppearanceCell.Options.UseFont = true;
            this.colAdHistSalesDollarAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistSalesDollarAmt.AppearanceHeader.Options.UseFont = true;
            this.colAdHistSalesDollarAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistSalesDollarAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistSalesDollarAmt.Caption = "Sales";
            this.colAdHistSalesDollarAmt.CustomizationCaption = "Sales $ Amt";
            this.colAdHistSalesDollarAmt.FieldName = "salesDollarAmount";
            this.colAdHistSalesDollarAmt.Name = "colAdHistSalesDollarAmt";
            this.colAdHistSalesDollarAmt.OptionsColumn.AllowEdit = false;
            this.colAdHistSalesDollarAmt.Visible = true;
            this.colAdHistSalesDollarAmt.VisibleIndex = 4;
            this.colAdHistSalesDollarAmt.Width = 47;
            // 
            // colAdHistCostDollarAmt
            // 
            this.colAdHistCostDollarAmt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistCostDollarAmt.AppearanceCell.Options.UseFont = true;
            this.colAdHistCostDollarAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistCostDollarAmt.AppearanceHeader.Options.UseFont = true;
            this.colAdHistCostDollarAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistCostDollarAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistCostDollarAmt.Caption = "Cost";
            this.colAdHistCostDollarAmt.CustomizationCaption = "Cost $ Amt";
            this.colAdHistCostDollarAmt.FieldName = "costDollarAmount";
            this.colAdHistCostDollarAmt.Name = "colAdHistCostDollarAmt";
            this.colAdHistCostDollarAmt.OptionsColumn.AllowEdit = false;
            this.colAdHistCostDollarAmt.Visible = true;
            this.colAdHistCostDollarAmt.VisibleIndex = 5;
            this.colAdHistCostDollarAmt.Width = 42;
            // 
            // colAdHistMarkdownDollarAmt
            // 
            this.colAdHistMarkdownDollarAmt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistMarkdownDollarAmt.AppearanceCell.Options.UseFont = true;
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.Options.UseFont = true;
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdHistMarkdownDollarAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAdHistMarkdownDollarAmt.Caption = "Mark down";
            this.colAdHistMarkdownDollarAmt.FieldName = "markdownDollarAmount";
            this.colAdHistMarkdownDollarAmt.Name = "colAdHistMarkdownDollarAmt";
            this.colAdHistMarkdownDollarAmt.OptionsColumn.AllowEdit = false;
            this.colAdHistMarkdownDollarAmt.Visible = true;
            this.colAdHistMarkdownDollarAmt.VisibleIndex = 8;
            this.colAdHistMarkdownDollarAmt.Width = 49;
            // 
            // bqAdHist
            // 
            this.bqAdHist.ConnectionProfileName = null;
            this.bqAdHist.ConnectionStringBuilder = null;
            this.bqAdHist.ErrorsOccurred = false;
            this.bqAdHist.ParentControl = null;
            this.bqAdHist.RowCount = 0;
            this.bqAdHist.SelectCommand = null;
            this.bqAdHist.Sql = null;
            this.bqAdHist.ThreadName = "AdLossPlanning(bqAdHist)";
            this.bqAdHist.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAdHistory_QueryCompleted);
            this.bqAdHist.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqAdHistory_QueryFailed);
            // 
            // bqAdHistSales
            // 
            this.bqAdHistSales.ConnectionProfileName = null;
            this.bqAdHistSales.ConnectionStringBuilder = null;
            this.bqAdHistSales.ErrorsOccurred = false;
            this.bqAdHistSales.ParentControl = null;
            this.bqAdHistSales.RowCount = 0;
            this.bqAdHistSales.SelectCommand = null;
            this.bqAdHistSales.Sql = null;
            this.bqAdHistSales.ThreadName = "AdLossPlanning(bqAdHistSales)";
            this.bqAdHistSales.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAdSales_QueryCompleted);
            this.bqAdHistSales.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqAdSales_QueryFailed);
            // 
            // bqRegSales
            // 
            this.bqRegSales.ConnectionProfileName = null;
            this.bqRegSales.ConnectionStringBuilder = null;
            this.bqRegSales.ErrorsOccurred = false;
            this.bqRegSales.ParentControl = null;
            this.bqRegSales.RowCount = 0;
            this.bqRegSales.SelectCommand = null;
            this.bqRegSales.Sql = null;
            this.bqRegSales.ThreadName = "AdLossPlanning(bqRegSales)";
            this.bqRegSales.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqRegularSales_QueryCompleted);
            this.bqRegSales.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqRegularSales_QueryFailed);
            // 
            // focusedRowChangedTimer
            // 
            this.focusedRowChangedTimer.Interval = 200;
            this.focusedRowChangedTimer.Tick += new System.EventHandler(this.focusedRowChangedTimer_Tick);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 365);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(843, 6);
            this.splitterControl1.TabIndex = 20;
            this.splitterControl1.TabStop = false;
            // 
            // searchCriteriaGroup
            // 
            this.searchCriteriaGroup.Controls.Add(this.labelControl4);
            this.searchCriteriaGroup.Controls.Add(this.labelControl3);
            this.searchCriteriaGroup.Controls.Add(this.labelControl2);
            this.searchCriteriaGroup.Controls.Add(this.labelControl1);
            this.searchCriteriaGroup.Controls.Add(this.primaryStoreLookUpEdit);
            this.searchCriteriaGroup.Controls.Add(this.endDateEdit);
            this.searchCriteriaGroup.Controls.Add(this.startDateEdit);
            this.searchCriteriaGroup.Controls.Add(this.batchTypeLookUpEdit);
            this.searchCriteriaGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchCriteriaGroup.Location = new System.Drawing.Point(0, 26);
            this.searchCriteriaGroup.Name = "searchCriteriaGroup";
            this.searchCriteriaGroup.ShowCaption = false;
            this.searchCriteriaGroup.Size = new System.Drawing.Size(843, 32);
            this.searchCriteriaGroup.TabIndex = 25;
            this.searchCriteriaGroup.Text = "Search Criteria";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(485, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Primary Store";
            this.labelControl4.ToolTip = "Store used for supplier cost and pack";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(357, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Ad End";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(223, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Ad Start";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Batch Type";
            // 
            // primaryStoreLookUpEdit
            // 
            this.primaryStoreLookUpEdit.Location = new System.Drawing.Point(556, 6);
            this.primaryStoreLookUpEdit.MenuManager = this.barManager1;
            this.primaryStoreLookUpEdit.Name = "primaryStoreLookUpEdit";
            this.primaryStoreLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.primaryStoreLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StoreAndCity", 30, "Store")});
            this.primaryStoreLookUpEdit.Properties.DisplayMember = "StoreAndCity";
            this.primaryStoreLookUpEdit.Properties.NullText = "(Select Store)";
            this.primaryStoreLookUpEdit.Properties.ValueMember = "StoreId";
            this.primaryStoreLookUpEdit.Size = new System.Drawing.Size(151, 20);
            this.primaryStoreLookUpEdit.TabIndex = 3;
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.endDateEdit.Location = new System.Drawing.Point(397, 6);
            this.endDateEdit.MenuManager = this.barManager1;
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.endDateEdit.Properties.NullText = "(Choose Date)";
            this.endDateEdit.Size = new System.Drawing.Size(82, 20);
            this.endDateEdit.TabIndex = 2;
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.startDateEdit.Location = new System.Drawing.Point(269, 6);
            this.startDateEdit.MenuManager = this.barManager1;
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.startDateEdit.Properties.NullText = "(Choose Date)";
            this.startDateEdit.Size = new System.Drawing.Size(82, 20);
            this.startDateEdit.TabIndex = 1;
            // 
            // batchTypeLookUpEdit
            // 
            this.batchTypeLookUpEdit.Location = new System.Drawing.Point(66, 6);
            this.batchTypeLookUpEdit.MenuManager = this.barManager1;
            this.batchTypeLookUpEdit.Name = "batchTypeLookUpEdit";
            this.batchTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.batchTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductBatchTypeId", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TypeName", 30, "Type")});
            this.batchTypeLookUpEdit.Properties.DisplayMember = "TypeName";
            this.batchTypeLookUpEdit.Properties.NullText = "(Select Batch Type)";
            this.batchTypeLookUpEdit.Properties.ValueMember = "ProductBatchTypeId";
            this.batchTypeLookUpEdit.Size = new System.Drawing.Size(151, 20);
            this.batchTypeLookUpEdit.TabIndex = 0;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.detailGrid;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 75, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // AdLossPlanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.salesGridsPanel);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.detailGrid);
            this.Controls.Add(this.searchCriteriaGroup);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AdLossPlanning";
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.AdLossPlanning_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AdLossPlanning_RestoreUISettings);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchTypeLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riProjectedMovementTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailGridHelper)).EndInit();
            this.salesGridsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.weeklySalesGroup)).EndInit();
            this.weeklySalesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regularSalesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGroup)).EndInit();
            this.adSalesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adSalesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGroup)).EndInit();
            this.adHistoryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adHistoryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAdHistSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqRegSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchCriteriaGroup)).EndInit();
            this.searchCriteriaGroup.ResumeLayout(false);
            this.searchCriteriaGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.primaryStoreLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent

        #region Event Handlers

        /// <summary>
        /// Closes the plugin; AdLossPlanning_Closing then cancels and disposes the background
        /// queries.
        /// </summary>
        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
			Close();
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no batch type or store chosen the refresh does nothing and shows no message.
            if (batchTypeLookUpEdit.EditValue == null || primaryStoreLookUpEdit.EditValue == null)
                return;

            // Unboxing needs the lookup values to be exactly int and short; any other column type
            // throws InvalidCastException.
            int batchType = (int)batchTypeLookUpEdit.EditValue;
            short storeId = (short)primaryStoreLookUpEdit.EditValue;
            // Time parts are dropped because the SQL matches header and projection dates with
            // equality.
            RefreshDetail(batchType, startDateEdit.DateTime.Date, endDateEdit.DateTime.Date, storeId);
        }

        #endregion Event Handlers

        #region Private Methods

        /// <summary>
        /// Loads the ad items for one batch type and an exact pair of start and end dates into
        /// detailGrid, reading cost and price for the given store. It tags the table with the
        /// search values so table_RowChanged can key its writes. The query runs synchronously on
        /// the UI thread inside a progress reporter, and each refresh binds a new table.
        /// </summary>
        private void RefreshDetail(int batchType, DateTime startDate, DateTime endDate, short storeId)
        {
            // The batch works in steps. #allItems takes every detail line whose header matches the
            // type and both dates exactly, pricing it at special price divided by deal quantity
            // (5.00 for 2 gives 2.50; a null or zero quantity keeps the price). @staging keeps the
            // lowest such price per UPC with the store's primary supplier cost and pack,
            // defaulting to 0.00 and 1. The newest unprocessed cost batch starting on or before
            // the start date then overrides cost and pack, and allowances active on the start date
            // plus cost adjustments spanning the whole ad are summed in.
            string destroyAndRecreate = @"
SET NOCOUNT ON
DECLARE @staging TABLE 
	(
		Upc CHAR(13) NOT NULL
		,ad_unit_price DECIMAL (9,2)
		,PrimSupplierId VARCHAR(15)
		,SupplierCost DECIMAL (9,2)
		,SupplierPack SMALLINT
		,AllowAmt DECIMAL (9,2)
		,CostAdj DECIMAL (9,2)
	)
	
-- temp table to hold list of all items and their base_unit_price
CREATE TABLE #allItems ( Upc CHAR(13) , base_unit_price DECIMAL (9,2), TypeId INT, StartDate DATETIME, EndDate DATETIME)
CREATE INDEX IX_upc ON #allItems(Upc)

INSERT INTO #allItems (Upc, base_unit_price, StartDate, EndDate, TypeId)
SELECT 
	pbd.Upc
	,CASE WHEN ISNULL(pbd.BatchDealQty,0) = 0 THEN pbd.BatchSpecialPrice
		ELSE pbd.BatchSpecialPrice / pbd.BatchDealQty  
	END AS base_unit_price	
	,pbh.StartDate
	,pbh.EndDate
	,pbh.ProductBatchTypeId
FROM ProductBatchHeader pbh 
INNER JOIN ProductBatchDetail pbd ON
	pbd.BatchId = pbh.BatchId
WHERE 
	pbh.ProductBatchTypeId = @batchTypeId
	AND pbh.StartDate = @startDate
	AND pbh.EndDate = @endDate
GROUP BY pbd.Upc, pbd.BatchSpecialPrice, pbd.BatchDealQty, pbh.StartDate, pbh.EndDate, pbh.ProductBatchTypeId
	
INSERT INTO @staging(Upc, ad_unit_price, PrimSupplierId, SupplierCost, SupplierPack, AllowAmt, CostAdj)
SELECT 	
	t.Upc
	,MIN(t.base_unit_price) AS ad_unit_price
	,sp.SupplierId
	,ISNULL(sp.ProductCost,0.00) AS SupplierCost
	,ISNULL(sp.PackageSize,1) AS SupplierPack
	,0.00
	,0.00
FROM #allItems t
INNER JOIN Product p ON
	p.Upc = t.UPC
LEFT OUTER JOIN MultiStoreSupplier mss ON
	mss.Upc = p.Upc
	AND mss.IsPrimarySupplier = 1
    AND mss.StoreId = @storeForPrimary
LEFT OUTER JOIN SupplierProduct sp ON
	sp.Upc = mss.UPC
	AND sp.SupplierId = mss.SupplierId
GROUP BY t.Upc, sp.SupplierId, sp.PackageSize, sp.ProductCost

--Update base_unit_cost per cost changes in effect
UPDATE t
SET 
	t.SupplierCost = cbd.Cost
	,t.SupplierPack = ISNULL(cbd.PackSize, t.SupplierPack)
FROM CostBatchDetail cbd 
INNER JOIN @staging t ON
	t.Upc = cbd.UPC
INNER JOIN CostBatchHeader cbh ON
	cbh.BatchId = cbd.BatchId
	AND cbh.StartDate <= @startDate
	AND cbh.SupplierId = t.PrimSupplierId
INNER JOIN (
	SELECT 
		cbd2.Upc
		,MAX(cbh2.StartDate) AS StartDate
	FROM CostBatchDetail cbd2 
	INNER JOIN CostBatchHeader cbh2 ON
		cbh2.BatchId = cbd2.BatchId
		AND cbh2.StartDate <= @startDate
	WHERE cbd2.HasProcessed = 0
	GROUP BY cbd2.UPC
	) Newest ON 
		Newest.StartDate = cbh.StartDate
		AND newest.UPC = cbd.UPC
WHERE 
	cbd.HasProcessed = 0
	
--Update base_unit_cost less sum of allowances in effect
UPDATE t
SET t.AllowAmt = g.AllowAmt
FROM @staging t
INNER JOIN 
		(
			SELECT 
				t2.Upc
				,SUM(abd.AllowanceAmount) AS AllowAmt
			FROM @staging t2
			INNER JOIN AllowanceBatchDetail abd ON
				abd.UPC = t2.Upc
			INNER JOIN AllowanceBatchHeader abh ON
				abh.BatchId = abd.BatchId
				AND abh.AllowanceStartDate <= @startDate
				AND abh.AllowanceEndDate >= @startDate
				AND abh.SupplierId = t2.PrimSupplierId
			GROUP BY t2.Upc
		) g ON g.Upc = t.Upc

--Update base_unit_cost less sum of cost adjustments in effect
UPDATE t
SET t.CostAdj = g.CostAdjAmt
FROM @staging t
INNER JOIN 
		(		
			SELECT 
				t2.Upc
				,SUM(pca.Amount) AS CostAdjAmt
			FROM @staging t2
			INNER JOIN ProductCostAdjustment pca ON
				pca.UPC = t2.Upc
				AND pca.StartDate <= @startDate
				AND pca.EndDate >= @endDate			
			GROUP BY t2.Upc
		) g ON g.Upc = t.Upc

SET NOCOUNT OFF
SELECT 
	t.*
	,d.DepartmentId
	,d.DepartmentName
	,CAST(d.DepartmentId AS VARCHAR) + '-' + d.DepartmentName AS DepartmentIdAndName
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUom
	,s.SupplierName AS PrimSupplierName
	,s.SupplierId + '-' + s.SupplierName AS PrimSupplierIdAndName
	,ISNULL(alp.ProjectedMovement,0.00) AS ProjectedMovement
	,ISNULL(ppn.Price, 0.00) AS RegRetailPrice
	,ISNULL(ppn.DealQty, 1) AS RegRetailQty
FROM @staging t
INNER JOIN Product p ON
	p.Upc = t.Upc
INNER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
LEFT OUTER JOIN ProductPrice ppn ON
	ppn.UPC = p.Upc
	AND ppn.PriceType = 'N'
	AND ppn.StoreId = @storeForPrimary
LEFT OUTER JOIN Brand b On
	b.BrandId = p.BrandId
LEFT OUTER JOIN Supplier s ON
	s.SupplierId = t.PrimSupplierId
LEFT OUTER JOIN AdLossProjections alp ON
	alp.Upc = p.Upc
	AND alp.StartDate = @startDate
	AND alp.EndDate = @endDate
    AND alp.ProductBatchTypeId = @batchTypeId";

            // Parameter names match the batch; @storeForPrimary picks both the primary supplier
            // row and the normal (price type N) price, which default to 0.00 and a deal quantity
            // of 1. The final select also joins any ProjectedMovement saved earlier for the same
            // UPC, dates and batch type, so a reopened plan shows prior entries.
            SqlParameter[] parms = { new SqlParameter("@batchTypeId", batchType), 
                                     new SqlParameter("@startDate", startDate), 
                                     new SqlParameter("@endDate", endDate), 
                                     new SqlParameter("@storeForPrimary", storeId) };
            // The reporter is disposed when the block exits, whether the query succeeds or throws.
            using (base.CreateProgressReporter("Searching...", ""))
            {
                // The table is filled before the RowChanged handler is attached, so loading the
                // rows writes nothing back.
                DataTable dt = base.ExecuteDataTable(CommandType.Text, destroyAndRecreate, parms);
                // These properties travel with the table, so later writes use the dates and type
                // of the search that loaded it, not whatever the editors show at that point.
                dt.ExtendedProperties["startDate"] = startDate;
                dt.ExtendedProperties["endDate"] = endDate;
                dt.ExtendedProperties["batchType"] = batchType;
                // Fires when an edited row commits, which saves the projection for that row.
                dt.RowChanged += new DataRowChangeEventHandler(table_RowChanged);
                detailGrid.DataSource = dt;
            }
        }

        /// <summary>
        /// Fills both lookups and sets default ad dates when the plugin restores its UI.
        /// </summary>
        private void AdLossPlanning_RestoreUISettings(object sender, EventArgs e)
        {
            // Only batch types whose GroupName is 'Ad' are offered.
            DataTable attributes = ExecuteDataTable(CommandType.Text, "SELECT * FROM ProductBatchType WHERE GroupName = 'Ad'", null);
            batchTypeLookUpEdit.Properties.DataSource = attributes;
            foreach (DataRow row in attributes.Rows)
            {
                int id = (int)row["ProductBatchTypeId"];
                string name = (string)row["TypeName"];

                // The guard keeps Add from throwing ArgumentException if an id repeats or this
                // handler runs again.
                if (!_batchTypes.ContainsKey(id))
                    _batchTypes.Add(id, name);
            }


            // Stores whose SoftwareVersion is not HQ are listed, shown as "StoreId - City".
            DataTable stores = ExecuteDataTable(CommandType.Text, "select *, CAST(StoreId AS varchar(5)) + ' - ' + StoreCity AS [StoreAndCity] from StoreConfig WHERE SoftwareVersion <> 'HQ' ORDER BY StoreId", null);
            primaryStoreLookUpEdit.Properties.DataSource = stores;
            // Selecting the first store lets Refresh run without a choice; an empty list leaves
            // the value null, and Refresh then returns early.
            if (stores.Rows.Count > 0)
                primaryStoreLookUpEdit.ItemIndex = 0;

            // The default start is the date DateTimeUtils returns for two weeks from today under
            // the shared first-day-of-week setting.
            startDateEdit.EditValue = DateTimeUtils.FindDayOfWeekByDateTime(DateTime.Today.AddDays(14), CydeRex.Settings.Shared.FirstDayOfWeek);
            // The default end is seven days after that same date, computed by a second call.
            endDateEdit.EditValue = DateTimeUtils.FindDayOfWeekByDateTime(DateTime.Today.AddDays(14), CydeRex.Settings.Shared.FirstDayOfWeek).AddDays(7);
        }

        /// <summary>
        /// Computes every unbound detail column per list source row. The casts need the SQL types
        /// to come back as decimal and short (DECIMAL(9,2), SMALLINT). Reading an unbound column
        /// from here, such as Ad Cost, makes the grid call this handler again for that column.
        /// </summary>
        private void detailGridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colDetailProjectedSales)
            {
                decimal ProjectedMovement = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailProjectedMovement);
                decimal adUnitPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAdPrice);

                // Example: a movement of 100 at an ad price of 1.99 gives 199.00.
                e.Value = ProjectedMovement * adUnitPrice;
            }
            else if (e.Column == colDetailProjectedCost)
            {
                decimal ProjectedMovement = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailProjectedMovement);
                // colDetailAdCost is itself unbound, so this read goes back through the Ad Cost
                // branch below.
                decimal adUnitCost = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAdCost);

                e.Value = ProjectedMovement * adUnitCost;
            }
            else if (e.Column == colDetailAdCost)
            {
                // Example: a case cost of 24.00, a pack of 12, a 6.00 allowance and a 0.10
                // adjustment give (24.00 - 6.00) / 12 - 0.10 = 1.40 per unit.
                decimal basePackCost = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailSupplierCost);
                short SupplierPack = (short)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailSupplierPack);
                decimal AllowAmt = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAllowanceAmt);
                decimal CostAdj = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailCostAdj);

                // A pack of 0 or 1 skips the division, so the cost is treated as already per unit
                // and division by zero cannot occur.
                if (SupplierPack > 1)
                    e.Value = (((basePackCost - AllowAmt) / (decimal)SupplierPack) - CostAdj);
                else
                    e.Value = ((basePackCost - AllowAmt) - CostAdj);
            }
            else if (e.Column == colDetailAdGross)
            {
                // Gross repeats the cost formula rather than reading colDetailAdCost; keep the two
                // in step with table_RowChanged if the cost rule changes.
                decimal adUnitPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAdPrice);
                decimal basePackCost = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailSupplierCost);
                short SupplierPack = (short)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailSupplierPack);
                decimal AllowAmt = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAllowanceAmt);
                decimal CostAdj = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailCostAdj);
                decimal extended_unit_cost = 0.00M;
                    if(SupplierPack > 1)
                        extended_unit_cost = (((basePackCost - AllowAmt)/(decimal)SupplierPack) - CostAdj); 
                    else
                        extended_unit_cost = ((basePackCost - AllowAmt) - CostAdj);
                decimal extended_unit_gross = 0.00M;
                // A price of 0 leaves gross at 0 instead of dividing by zero; with the 1.40 cost
                // above and a 2.00 price, (2.00 - 1.40) / 2.00 * 100 = 30.
                if (adUnitPrice > 0)
                    extended_unit_gross = ((adUnitPrice - extended_unit_cost) / adUnitPrice) * 100;

                e.Value = extended_unit_gross;
            }
            else if (e.Column == colDetailRegUnitPrice)
            {
                // Example: 3.00 for 2 gives 1.50 per unit; a deal quantity of 1 or less keeps the
                // price as is.
                decimal RegRetailPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailRegPrice);
                short RegRetailQty = (short)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailRegDealQty);
                if (RegRetailQty > 1)
                    e.Value = (RegRetailPrice / RegRetailQty);
                else
                    e.Value = RegRetailPrice;
            }
            else if (e.Column == colDetailPlannedMarkdownAmt)
            {
                // Example: a 1.50 regular unit price, a 1.00 ad price and a movement of 100 give
                // 150.00 - 100.00 = 50.00.
                decimal adUnitPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAdPrice);
                decimal RegRetailPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailRegPrice);
                short RegRetailQty = (short)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailRegDealQty);
                decimal unitPrice = RegRetailPrice;
                if (RegRetailQty > 1)
                    unitPrice = RegRetailPrice / RegRetailQty;
                decimal ProjectedMovement = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailProjectedMovement);
                e.Value = ((unitPrice * ProjectedMovement) - (adUnitPrice * ProjectedMovement));
            }
            else if (e.Column == colDetailPlannedMarkdownPct)
            {
                decimal adUnitPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailAdPrice);
                decimal RegRetailPrice = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailRegPrice);
                short RegRetailQty = (short)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailRegDealQty);
                decimal unitPrice = RegRetailPrice;
                if (RegRetailQty > 1)
                    unitPrice = RegRetailPrice / RegRetailQty;
                decimal ProjectedMovement = (decimal)detailGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colDetailProjectedMovement);
                decimal RegSales = unitPrice * ProjectedMovement;
                decimal AdSales = (adUnitPrice * ProjectedMovement); 
                // With the same numbers, 50 / 150 * 100 gives 33.33; no normal price or zero
                // movement makes regular sales 0, and the percent is then 0.
                if(RegSales <= 0)
                 e.Value = 0;
                else
                    e.Value = ((RegSales - AdSales) / RegSales) * 100;
            }
        }

        #region Ad Promotion History Query

        // Shared with the ABS order editor, whose grid of the same name runs this query too.
        internal const string AdHistoryQuery = @"
DECLARE @output TABLE (
	rangeNum INT
	,startDate DATETIME
	,endDate DATETIME
	,numOfDays INT
	,salesQty DECIMAL(9,2)
	,salesDollarAmount DECIMAL(9,2)
	,costDollarAmount DECIMAL(9,2)
	,markdownDollarAmount DECIMAL(9,2)
	,bucketName VARCHAR(25)
	,avgPrice DECIMAL(9,2)
	,avgDailyUnitsSold DECIMAL(9,2)
)	

SET NOCOUNT ON
DECLARE @minDateKey INT
DECLARE @todayAbsDateKey INT
SELECT @todayAbsDateKey = absolute_day FROM date_dim WHERE date_key = dbo.fn_DateToDateKey(GETDATE())
SELECT @minDateKey = dd.date_key FROM date_dim AS dd WHERE absolute_day = @todayAbsDateKey - @maxDaysBackToLook

DECLARE curSales CURSOR FOR SELECT
		da.absolute_day
		,da.day_of_week
		,da.calendar_date
		,dsf.trans_date_key
		,SUM(dsf.sales_quantity) AS sales_quantity
		,SUM(dsf.sales_dollar_amount) AS sales_dollar_amount
		,SUM(dsf.cost_dollar_amount) AS cost_dollar_amount
		,SUM(dsf.markdown_dollar_amount) AS markdown_dollar_amount
		,pbd.bucket_name
	FROM 
		daily_sales_fact dsf
	INNER JOIN product_dim AS p ON
		p.product_key = dsf.product_key
		AND p.upc = @upc
	INNER JOIN pricing_bucket_dim AS pbd ON
		pbd.pricing_bucket_key = dsf.pricing_bucket_key
		AND pbd.is_promoted = 1
	INNER JOIN date_dim da ON
		da.date_key = dsf.trans_date_key
		AND	dsf.trans_date_key >= @minDateKey
	GROUP BY da.absolute_day, da.day_of_week, da.calendar_date, dsf.trans_date_key, pbd.bucket_name
	ORDER BY 
		dsf.trans_date_key DESC

DECLARE @absDay INT
DECLARE @dayofWeek CHAR(15)
DECLARE @calDate DATETIME
DECLARE @transDateKey INT
DECLARE @salesQty DECIMAL(9,2)
DECLARE @salesDollarAmt DECIMAL(9,2)
DECLARE @costDollarAmt DECIMAL(9,2)
DECLARE @markdownDollarAmt DECIMAL(9,2)
DECLARE @bucketName VARCHAR(25)

DECLARE @totSalesQty DECIMAL(9,2)
DECLARE @totSalesDollarAmt DECIMAL(9,2)
DECLARE @totCostDollarAmt DECIMAL(9,2)
DECLARE @totMarkdownDollarAmt DECIMAL(9,2)

DECLARE @rangeNum INT
DECLARE @rangeStartAbsDateKey INT
DECLARE @rangeEndAbsDateKey INT
DECLARE @rangeStartDate DATETIME
DECLARE @rangeEndDate DATETIME
DECLARE @numOfDays INT

DECLARE @priorAbsDay INT
DECLARE @priorBucketName VARCHAR(25)
OPEN curSales

FETCH NEXT FROM curSales INTO @absDay, @dayofWeek, @calDate, @transDateKey, @salesQty, @salesDollarAmt, @costDollarAmt, @markdownDollarAmt, @bucketName
SET @rangeNum = 1
SET @priorAbsDay = @absDay + 1
SET @priorBucketName = @bucketName
SET @rangeEndAbsDateKey = @absDay
SET @rangeEndDate = @calDate
SET @numOfDays = 0
SET @totSalesQty = 0
SET @totSalesDollarAmt = 0
SET @totCostDollarAmt = 0
SET @totMarkdownDollarAmt = 0
WHILE @@FETCH_STATUS = 0 BEGIN
	IF @absDay <> @priorAbsDay - 1 BEGIN
		-- there was a gap in the sequence insert into @output now
		INSERT INTO @output
        (
			rangeNum
			,startDate
	        ,endDate
	        ,numOfDays
	        ,salesQty
	        ,salesDollarAmount
	        ,costDollarAmount
	        ,markdownDollarAmount
			,bucketName
			,avgPrice
			,avgDailyUnitsSold
        ) VALUES (
			@rangeNum
			,@rangeStartDate
			,@rangeEndDate
			,@numOfDays
			,@totSalesQty
			,@totSalesDollarAmt
			,@totCostDollarAmt
			,@totMarkdownDollarAmt
			,@priorBucketName
			,CASE 
				WHEN @totSalesQty = 0 THEN 0
				ELSE @totSalesDollarAmt / @totSalesQty
			END
			,@totSalesQty / @numOfDays
		)
		
		SET @rangeEndAbsDateKey = @absDay
		SET @rangeEndDate = @calDate
		SET @numOfDays = 0
		SET @totSalesQty = 0
		SET @totSalesDollarAmt = 0
		SET @totCostDollarAmt = 0
		SET @totMarkdownDollarAmt = 0
		
		SET @rangeNum = @rangeNum + 1
		IF @rangeNum > @maxRangeToReturn 
			GOTO ALLDONE
	END

	SET @numOfDays = @numOfDays + 1
	SET @rangeStartAbsDateKey = @absDay
	SET @rangeStartDate = @calDate
	SET @totSalesQty = @totSalesQty + @salesQty
	SET @totSalesDollarAmt = @totSalesDollarAmt + @salesDollarAmt
	SET @totCostDollarAmt = @totCostDollarAmt + @costDollarAmt
	SET @totMarkdownDollarAmt = @totMarkdownDollarAmt + @markdownDollarAmt

	SET @priorAbsDay = @absDay
	SET @priorBucketName = @bucketName
	FETCH NEXT FROM curSales INTO @absDay, @dayofWeek, @calDate, @transDateKey, @salesQty, @salesDollarAmt, @costDollarAmt, @markdownDollarAmt, @bucketName
END

ALLDONE:
-- the range still being accumulated when the rows run out is inserted here
IF @numOfDays > 0 BEGIN
	INSERT INTO @output
	(
		rangeNum
		,startDate
		,endDate
		,numOfDays
		,salesQty
		,salesDollarAmount
		,costDollarAmount
		,markdownDollarAmount
		,bucketName
		,avgPrice
		,avgDailyUnitsSold
	) VALUES (
		@rangeNum
		,@rangeStartDate
		,@rangeEndDate
		,@numOfDays
		,@totSalesQty
		,@totSalesDollarAmt
		,@totCostDollarAmt
		,@totMarkdownDollarAmt
		,@priorBucketName
		,CASE 
			WHEN @totSalesQty = 0 THEN 0
			ELSE @totSalesDollarAmt / @totSalesQty
		END
		,@totSalesQty / @numOfDays
	)
END

CLOSE curSales
DEALLOCATE curSales

SET NOCOUNT OFF
SELECT * FROM @output";

        /// <summary>
        /// Refresh the display with the ad promotion history information.
        /// </summary>
        /// <param name="upc">Item identifier.</param>
        private void RefreshAdHistory(string upc)
        {
            // The query walks the UPC's promoted daily sales newest first with a cursor and folds
            // runs of consecutive absolute days into ranges. A row that is not exactly one day
            // before the prior row closes the range, so days 100, 99, 98 then 90 give a three-day
            // range 98-100 and start a new one at 90. A second promoted bucket on the same day
            // also closes the range. Each range reports totals, an average price (0 when quantity
            // is 0) and average units per day, and the range still open after the loop is written
            // at ALLDONE.
            string adHistory = AdHistoryQuery;

            SqlCommand cmd = new SqlCommand(adHistory);
            cmd.CommandType = CommandType.Text;
            // Sales are read only back to the date_dim day that lies exactly this many absolute
            // days (730) before today.
            cmd.Parameters.AddWithValue("@maxDaysBackToLook", 365 * 2);
            // After 20 ranges the loop jumps to ALLDONE with its day count reset to 0, so no
            // partial 21st range is written.
            cmd.Parameters.AddWithValue("@maxRangeToReturn", 20);
            cmd.Parameters.AddWithValue("@upc", upc);

            // Runs in the background; the result arrives in bqAdHistory_QueryCompleted or
            // bqAdHistory_QueryFailed.
            bqAdHist.Execute(cmd, this, "Dw");
        }

        private void bqAdHistory_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            // A UPC with no promoted sales in the window yields an empty table, which also clears
            // the daily promotion grid.
            if (e.DataSet.Tables.Count == 0 || e.DataSet.Tables[0].Rows.Count == 0)
            {
                adHistoryGrid.DataSource = null;
                adSalesGrid.DataSource = null;
            }
            else
            {
                // The handler is detached while binding so the focus change binding causes does
                // not launch a query of its own.
                adHistoryGridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(adHistoryGridView_FocusedRowChanged);

                DataTable salesResult = e.DataSet.Tables[0];
                adHistoryGrid.DataSource = salesResult;

                // After rebinding, the focused history row is the first in start-date-descending
                // order, so the latest range is the one queried.
                adHistoryGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(adHistoryGridView_FocusedRowChanged);

                // Repaints the control before the follow-on query is started.
                base.Update();
                RefreshAdSales();
            }
        }

        /// <summary>
        /// Reports query failures, except a SqlException with the user-cancel message and class 11,
        /// which is ignored as a cancellation.
        /// </summary>
        private void bqAdHistory_QueryFailed(object sender, QueryFailedEventArgs e)
        {

            if (e.Exception is SqlException)
            {
                SqlException ex = e.Exception as SqlException;
                if (ex.Message == "Operation cancelled by user." && ex.Class == 11)
                    return;
            }

            // Wraps the exception with the command text and this method so the report shows which
            // query failed.
            WinFormExceptionHandler.HandleException(
                AsyncQueryException.Create(e.Exception, e.CommandText,
                MethodBase.GetCurrentMethod()));
        }

        #endregion Ad Promotion History Query
        #region Regular Sales Query

        // Shared with the ABS order editor, whose grid of the same name runs this query too.
        internal const string RegularSalesHistoryQuery = @"
SET NOCOUNT ON
DECLARE @startDateKey INT
DECLARE @firstWeek INT
SELECT @firstWeek = absolute_week FROM date_dim WHERE date_key = dbo.fn_DateToDateKey(GETDATE())
SELECT @firstWeek = @firstWeek - @weeks

SELECT TOP 1
	@startDateKey = date_key 
FROM 
	date_dim
WHERE
	absolute_week = @firstWeek
ORDER BY
	date_key

-- if the calculated start week is prior to the earliest data
-- in date_dim, start at the first week available in date_dim
IF @startDateKey IS NULL BEGIN
	SELECT TOP 1
		@startDateKey = date_key 
	FROM 
		date_dim
	WHERE
		absolute_week = 1
	ORDER BY
		date_key
END

-- find the product key
DECLARE @temp TABLE (
	absolute_week INT NOT NULL,
	sales_quantity DECIMAL(18,4),
	sales_quantity_in_cases DECIMAL(18,4),
	sales_dollar_amount DECIMAL(18,4),
	cost_dollar_amount DECIMAL(18,4),
	gross DECIMAL(18,4),
	week_start_date DATETIME
)

INSERT @temp SELECT
	da.absolute_week,
	SUM(s.sales_quantity) AS sales_quantity,
	NULL AS sales_quantity_in_cases,
	SUM(s.sales_dollar_amount) AS sales_dollar_amount,
	SUM(s.cost_dollar_amount) AS cost_dollar_amount,
	NULL AS gross,
	NULL AS week_start_date
FROM
	daily_sales_fact s WITH (NOLOCK)
INNER JOIN date_dim da WITH (NOLOCK) ON
	da.date_key = s.trans_date_key
INNER JOIN product_dim pd ON
	pd.product_key = s.product_key
	AND pd.upc = @upc
WHERE
	s.trans_date_key > @startDateKey
GROUP BY
	da.absolute_week
ORDER BY 
	absolute_week desc

UPDATE t SET
	t.gross	= CAST((sales_dollar_amount - cost_dollar_amount) / sales_dollar_amount * 100 AS DECIMAL(18,4))
FROM
	@temp t
WHERE 
	sales_dollar_amount <> 0

UPDATE t SET
	t.gross = 0 
FROM 
	@temp t
WHERE
	t.gross IS NULL

UPDATE t SET 
	t.week_start_date = da.calendar_date
FROM 
	@temp t
INNER JOIN date_dim da ON
	da.absolute_week = t.absolute_week
WHERE
	da.day_of_week = 'Mon'

-- final output
SET NOCOUNT OFF
SELECT 
	week_start_date as [Date],
	CONVERT(VARCHAR, week_start_date, 101) as [DateText],
	sales_quantity as [Quantity],
	sales_quantity_in_cases AS [Cases],
	sales_dollar_amount as [Sales],
	cost_dollar_amount as [Cost],
	gross as [Gross] 
FROM 
	@temp
ORDER BY
	week_start_date";

        private void RefreshRegularSales(string upc)
        {

            string regularSalesHistory = RegularSalesHistoryQuery;

            SqlCommand cmd = new SqlCommand(regularSalesHistory);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@upc", upc);
            // Fifty-two weeks back from the current week.
            cmd.Parameters.AddWithValue("@weeks", 52);
            cmd.Parameters.AddWithValue("@firstSaleDate", "19000101");
            cmd.Parameters.AddWithValue("@lastSaleDate", DateTime.Today);

            // Runs in the background; results arrive in bqRegularSales_QueryCompleted.
            this.bqRegSales.Execute(cmd, this, "Dw");
        }

        private void bqRegularSales_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            // Only a missing result table clears the grid; an empty table is still bound.
            if (e.DataSet.Tables.Count == 0)
            {
                regularSalesGrid.DataSource = null;
            }
            else
                regularSalesGrid.DataSource = e.DataSet.Tables[0];
        }

        /// <summary>
        /// Same cancellation rule as bqAdHistory_QueryFailed: the user-cancel SqlException is
        /// dropped, anything else is reported.
        /// </summary>
        private void bqRegularSales_QueryFailed(object sender, QueryFailedEventArgs e)
        {
            if (e.Exception is SqlException)
            {
                SqlException ex = e.Exception as SqlException;
                if (ex.Message == "Operation cancelled by user." && ex.Class == 11)
                    return;
            }

            WinFormExceptionHandler.HandleException(
                AsyncQueryException.Create(e.Exception, e.CommandText,
                MethodBase.GetCurrentMethod()));
        }

        #endregion Regular Sales Query
        #region Ad Sales Query

        // Shared with the ABS order editor, whose grid of the same name runs this query too.
        internal const string AdSalesQuery = @"
SELECT 
	ds.trans_date_key
	,SUM(ds.sales_quantity) AS sales_quantity
	,SUM(ds.sales_dollar_amount) AS sales_dollar_amount
	,SUM(ds.cost_dollar_amount) AS cost_dollar_amount
	,SUM(ds.sales_dollar_amount - ds.cost_dollar_amount) AS gm_dollars
INTO 
	#foo
FROM
	product_dim p WITH (NOLOCK)
INNER JOIN 	daily_sales_fact ds WITH (NOLOCK) ON
	p.product_key = ds.product_key
	AND ds.trans_date_key between @startDateKey and @endDateKey
WHERE
	p.upc = @upc
GROUP BY
	ds.trans_date_key 

SELECT
	da.date_key
	,da.sales_year
	,da.sales_week
	,da.calendar_date
	,RTRIM(LTRIM(da.day_of_week)) AS day_of_week
INTO 
	#keys
FROM
	[date_dim] da WITH (NOLOCK)
WHERE
	da.date_key between @startDateKey and @endDateKey

SELECT
	k.sales_year
	,k.sales_week
	,k.day_of_week
	,k.calendar_date
	,f.sales_quantity
	,f.sales_dollar_amount
	,f.cost_dollar_amount
	,f.gm_dollars
	,CASE 
		WHEN f.sales_dollar_amount = 0 THEN 0
		ELSE (f.sales_dollar_amount - f.cost_dollar_amount) / f.sales_dollar_amount * 100
	END AS gm_percent
	,CASE
		WHEN f.sales_quantity = 0 THEN 0 
		ELSE CONVERT(DECIMAL(9,2), f.sales_dollar_amount / f.sales_quantity) 
	END AS avg_price
FROM 
	#keys k
LEFT OUTER JOIN #foo f ON
	f.trans_date_key = k.date_key";

        /// <summary>
        /// Starts the daily promotion sales query for the focused detail UPC over the focused
        /// history range. The SQL sums sales per date key for the UPC, lists every date_dim day in
        /// the range and left-joins the two, so days without sales still appear with null amounts.
        /// Gross percent and average price fall back to 0 when their divisor is 0.
        /// </summary>
        private void RefreshAdSales()
        {
            // bail out if no detail rows

            if (detailGridView.FocusedRowHandle < 0)
                return;

            string upc = (string)detailGridView.GetFocusedRowCellValue(colDetailUpc);
            // Both callers reach this line only after a non-empty history is bound or a history
            // row gains focus, so a focused history row exists.
            DateTime startDate = (DateTime)adHistoryGridView.GetFocusedRowCellValue(colAdHistStartDate);
            DateTime endDate = (DateTime)adHistoryGridView.GetFocusedRowCellValue(colAdHistEndDate);

            string adSales = AdSalesQuery;
            SqlCommand cmd = new SqlCommand(adSales);
            cmd.CommandType = CommandType.Text;
            // Dates are passed as yyyyMMdd text and compared to date_key with BETWEEN, so both
            // ends of the range are included.
            cmd.Parameters.AddWithValue("@startDateKey", startDate.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@endDateKey", endDate.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@upc", upc);
            bqAdHistSales.Execute(cmd, this, "Dw");
        }

        private void bqAdSales_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            // With no result table the grid keeps whatever it showed before.
            if (e.DataSet.Tables.Count > 0)
            {
                DataTable salesResult = e.DataSet.Tables[0];
                adSalesGrid.DataSource = salesResult;
            }
        }

        /// <summary>
        /// Same cancellation rule as the other two failure handlers.
        /// </summary>
        private void bqAdSales_QueryFailed(object sender, QueryFailedEventArgs e)
        {

            if (e.Exception is SqlException)
            {
                SqlException ex = e.Exception as SqlException;
                if (ex.Message == "Operation cancelled by user." && ex.Class == 11)
                    return;
            }

            WinFormExceptionHandler.HandleException(
                AsyncQueryException.Create(e.Exception, e.CommandText,
                MethodBase.GetCurrentMethod()));
        }

        #endregion Ad Sales Query
        #region Detail Grid Events

        /// <summary>
        /// Stopping and restarting the timer restarts its 200 ms count, so moving quickly through
        /// rows starts the queries once, for the row where the user stops.
        /// </summary>
        private void detailGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (focusedRowChangedTimer.Enabled)
                focusedRowChangedTimer.Enabled = false;
            focusedRowChangedTimer.Enabled = true;
        }

        private void focusedRowChangedTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each debounce fires only once.
            focusedRowChangedTimer.Enabled = false;

            // bail out if no detail rows

            if (detailGridView.FocusedRowHandle < 0)
                return;

            // Both queries start together and finish independently, each filling its own grid.
            string upc = (string)detailGridView.GetFocusedRowCellValue(colDetailUpc);
            RefreshAdHistory(upc);
            RefreshRegularSales(upc);
        }

        /// <summary>
        /// Re-queries daily promotion sales whenever a different history range gains focus.
        /// </summary>
        private void adHistoryGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // bail out if no detail rows

            if (detailGridView.FocusedRowHandle < 0)
                return;

            // bail out if no history rows
            if (adHistoryGridView.FocusedRowHandle < 0)
                return;



            RefreshAdSales();
        }

        #endregion Detail Grid Events
        #region Ad Sales Grid Events

        /// <summary>
        /// Fills the Cases column as units sold divided by the focused detail item's supplier pack,
        /// with a pack below 1 treated as 1. Example: 36 units with a pack of 12 give 3 cases. A
        /// null quantity leaves the cell empty.
        /// </summary>
        private void adSalesGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colAdSalesSalesQuantityCases)
            {
                DataRow row = ((DataTable)adSalesGrid.DataSource).Rows[e.ListSourceRowIndex];
                // Cases depend on whichever detail row is focused when the grid computes them,
                // which is the item whose sales are shown.
                DataRow detailRow = detailGridView.GetFocusedDataRow();


                short SupplierPack = (short)detailRow["SupplierPack"];

                

                if (SupplierPack < 1)
                    SupplierPack = 1;
                if (row["sales_quantity"] == DBNull.Value)
                    return;

                decimal unitsSold = row["sales_quantity"] == DBNull.Value ? decimal.Zero : (decimal)row["sales_quantity"];
                
                decimal casesSold = unitsSold / SupplierPack;

                e.Value = casesSold;
            }
        }

        /// <summary>
        /// Same case conversion for the weekly sales grid: Quantity divided by the focused detail
        /// item's pack, at least 1.
        /// </summary>
        private void regularSalesGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colRegularSalesCases)
            {
                DataRow row = ((DataTable)regularSalesGrid.DataSource).Rows[e.ListSourceRowIndex];
                DataRow detailRow = detailGridView.GetFocusedDataRow();



                short SupplierPack = (short)detailRow["SupplierPack"];

               
                if (SupplierPack < 1)
                    SupplierPack = 1;
                if (row["Quantity"] == DBNull.Value)
                    return;

                decimal unitsSold = row["Quantity"] == DBNull.Value ? decimal.Zero : (decimal)row["Quantity"];
                
                decimal casesSold = unitsSold / SupplierPack;

                e.Value = casesSold;
            }
        }

        #endregion Ad Sales Grid Events

        #region Table Row Chaged Event

        /// <summary>
        /// Saves one edited detail row to AdLossProjections: it finds the record keyed by UPC,
        /// start, end and batch type, then inserts or updates the movement with the ad unit price
        /// and computed unit cost. It opens its own connection on the UI thread for each committed
        /// row.
        /// </summary>
        private void table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                DataRow source = e.Row;
                // The column is named Upc; DataTable name lookup falls back to a case-insensitive
                // match, so "upc" finds it.
                string upc = (string)source["upc"];
                // The key values come from the table's extended properties set by RefreshDetail,
                // not from the search editors.
                DateTime startDate = (DateTime)source.Table.ExtendedProperties["startDate"];
                DateTime endDate = (DateTime)source.Table.ExtendedProperties["endDate"];
                int batchType = (int)source.Table.ExtendedProperties["batchType"];
                decimal projectedMovement = (decimal)source["ProjectedMovement"];
                // ad_unit_price is read through MathUtils.IfNull with 0 as the fallback argument,
                // unlike the direct casts around it.
                decimal projectedAdUnitPrice = MathUtils.IfNull(source["ad_unit_price"], 0);
                decimal basePackCost = (decimal)source["SupplierCost"];
                short SupplierPack = (short)source["SupplierPack"];
                decimal AllowAmt = (decimal)source["AllowAmt"];
                decimal CostAdj = (decimal)source["CostAdj"];
                decimal projectedUnitCost = 0.00M;
                // Same unit cost formula as the Ad Cost column, so the stored cost matches the one
                // shown in the grid.
                if (SupplierPack > 1)
                    projectedUnitCost = (((basePackCost - AllowAmt) / (decimal)SupplierPack) - CostAdj);
                else
                    projectedUnitCost = ((basePackCost - AllowAmt) - CostAdj);

                using (SqlConnection cn = base.NewConnection())
                {
                    cn.Open();
                    // Dapper maps the row onto the poco; FirstOrDefault yields null when no
                    // projection exists yet, which selects the insert branch.
                    var data = cn.Query<CydeRex.Biz.Poco.AdLossProjectionsPoco>(
                        "SELECT * FROM AdLossProjections WHERE Upc = @upc AND StartDate = @startDate AND EndDate = @endDate AND ProductBatchTypeId = @batchType",
                        new { upc = upc, startDate = startDate.Date, endDate = endDate.Date, batchType = batchType }).FirstOrDefault();

                    if (data == null)
                    {
                        string insert = @"insert into AdLossProjections (
	Upc
	,StartDate
	,EndDate
	,ProductBatchTypeId
	,ProjectedMovement
	,ProjectedUnitPrice
	,ProjectedUnitCost
) values (
	@p1
	,@p2
	,@p3
	,@p4
	,@p5
	,@p6
	,@p7
)";
                        // ExecuteScalar runs the insert and its return value is not used.
                        cn.ExecuteScalar(insert, new { p1 = upc, p2 = startDate, p3 = endDate, p4 = batchType, p5 = projectedMovement, p6 = projectedAdUnitPrice, p7 = projectedUnitCost });
                    }
                    else
                    {
                        data.ProjectedMovement = projectedMovement;
                        data.ProjectedUnitPrice = projectedAdUnitPrice;
                        data.ProjectedUnitCost = projectedUnitCost;
                        // Dapper.Contrib writes the changed record back, matched by the key the
                        // poco declares.
                        cn.Update(data);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported but not rethrown, so the edited value stays in the grid even
                // when the save did not complete.
                WinFormExceptionHandler.HandleException(ex);
            }

        }

        #endregion Table Row Changed Event

        #region Detail Grid Editor Override

        /// <summary>
        /// Editing is cancelled when the ad start in the search editor is before today, which keeps
        /// past ads read-only.
        /// </summary>
        private void detailGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (startDateEdit.DateTime.Date < DateTime.Today)
                e.Cancel = true;
        }

        #endregion Detail Grid Editor Override

        /// <summary>
        /// Opens an ad loss summary for the listed items by registering their UPCs as a session
        /// list with the data warehouse service.
        /// </summary>
        private void runSummaryButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (batchTypeLookUpEdit.EditValue == null || primaryStoreLookUpEdit.EditValue == null)
                return;

            // A start of today or later is refused because no sales exist yet for the summary.
            if (startDateEdit.DateTime.Date >= DateTime.Today)
            {
                Messenger.Warn("No sales data will exist, unable to run summary report for future ad start dates.", this.ParentForm);
                return;
            }

            int batchType = (int)batchTypeLookUpEdit.EditValue;
            // The indexer throws KeyNotFoundException if the chosen id was not cached by
            // AdLossPlanning_RestoreUISettings.
            string batchTypeName = _batchTypes[batchType];
            short storeId = (short)primaryStoreLookUpEdit.EditValue;
            var ds = detailGrid.DataSource as DataTable;
            // With nothing loaded the button does nothing and shows no message.
            if (ds == null || ds.Rows.Count == 0)
                return;

            var items = new List<string>();
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                // string.Format turns the cell into text, and the Contains check keeps each UPC
                // once in the list.
                String upc = string.Format("{0}", ds.Rows[i]["Upc"]);
                if (!items.Contains(upc))
                    items.Add(upc);               
            }

            //.. create a session product list
            var req = new CydeRex.UI.DwService.CreateSessionProductListRequest();
            req.upc = new String[items.Count];
            for (int i = 0; i < items.Count; i++)
                req.upc[i] = items[i];

            
            var dw = new CydeRex.UI.DwService.Dw();
            // The service address comes from the data warehouse URL helper; the call below is
            // synchronous on the UI thread.
            dw.Url = CydeRex.Store.Biz.Utils.GetDataWarehouseUrl();
            var resp = dw.CreateSessionProductList(req);
            if (!resp.Status.Successful)
                Messenger.Warn("Unable to create list for generating summary data", this.ParentForm);
            else
            {
                // Dates come from the search editors at click time, not from the table that was
                // loaded.
                AdLossSummaryStartArgs args = new AdLossSummaryStartArgs(batchType, batchTypeName, startDateEdit.DateTime.Date, endDateEdit.DateTime.Date, resp.SessionKey);
                UIController.CreatePlugin(args, false);
            }
            
        }

        private void collapseAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Groups are departments, from GroupCount 1 and the sort on colDetailDepartment.
            detailGridView.CollapseAllGroups();
        }

        private void expandAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            detailGridView.ExpandAllGroups();
        }

        /// <summary>
        /// Supplies the custom summaries, handling only the Finalize stage; the values come from
        /// other summaries or from GetWeightedGross, not from per-row accumulation.
        /// </summary>
        private void detailGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridSummaryItem item;

            if (e.IsGroupSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                GridGroupSummaryItem groupItem = (e.Item as GridGroupSummaryItem);
                if (groupItem.FieldName == "ProjectedAdGross")
                {
                    // Indexes 1 and 2 are the projected sales and projected cost sums in the order
                    // declared in InitializeComponent; reordering GroupSummary breaks this.
                    object value = detailGridView.GetGroupSummaryValue(e.GroupRowHandle, detailGridView.GroupSummary[1] as GridGroupSummaryItem);
                    decimal projectedTotalSpend = value == null || value == DBNull.Value ? 0.00M : Convert.ToDecimal(value);
                    value = detailGridView.GetGroupSummaryValue(e.GroupRowHandle, detailGridView.GroupSummary[2] as GridGroupSummaryItem);
                    decimal sumOfProjectedAdCost = value == null || value == DBNull.Value ? 0.00M : Convert.ToDecimal(value);
                    // Example: group sales of 200 and cost of 150 give (200 - 150) / 200 * 100 =
                    // 25; no sales gives 0.
                    if (projectedTotalSpend > 0.00M)
                        e.TotalValue = ((projectedTotalSpend - sumOfProjectedAdCost) / projectedTotalSpend) * 100;
                    else
                        e.TotalValue = 0.00M;
                    return;
                }
            }

            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                item = (e.Item as GridSummaryItem);
                // The footer's Ad Gross total is weighted by sales rather than averaged.
                if (item.FieldName == "extended_unit_gross")
                {
                    e.TotalValue = this.GetWeightedGross(detailGridView);
                }
            }
        }

        /// <summary>
        /// Sums projected sales and cost over all data rows and returns the gross percent of the
        /// totals. Rows of 100 sales with 90 cost (10%) and 300 with 150 (50%) give 400 and 240, so
        /// 40%, where a plain average of the row percents would give 30%.
        /// </summary>
        private decimal GetWeightedGross(GridView view)
        {
            try
            {
                decimal totalProjectedSales = 0.00M;
                decimal totalProjectedCost = 0.00M;

                // The loop runs over data row handles 0 to DataRowCount - 1, so group rows, which
                // have negative handles, are not summed.
                for (int r = 0; r < view.DataRowCount; r++)
                {
                    if (!view.IsDataRow(r))
                    {

                    }
                    else
                    {
                        object value;
                        decimal ProjectedSales = 0.00M;
                        decimal ProjectedCost = 0.00M;
                        value = view.GetRowCellValue(r, colDetailProjectedSales);
                        ProjectedSales = (value == null || value == DBNull.Value ? 0.00M : Convert.ToDecimal(value));
                        value = view.GetRowCellValue(r, colDetailProjectedCost);
                        ProjectedCost = (value == null || value == DBNull.Value ? 0.00M : Convert.ToDecimal(value));
                        totalProjectedSales = totalProjectedSales + ProjectedSales;
                        totalProjectedCost = totalProjectedCost + ProjectedCost;
                    }
                }

                // Zero total sales returns 0 rather than dividing by zero.
                if (totalProjectedSales == 0.00M)
                    return 0.00M;
                else
                    return ((totalProjectedSales - totalProjectedCost) / totalProjectedSales) * 100; ;
            }
            catch (System.Exception)
            {
                // Any exception during the sum yields 0, so the footer shows 0 instead of failing.
                return 0.00M;
            }
        }

        /// <summary>
        /// Prints the detail grid in landscape with a header naming the batch type and ad dates and
        /// a footer with page numbers and the print time.
        /// </summary>
        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PageHeaderFooter phf = (PageHeaderFooter)printableComponentLink1.PageHeaderFooter;
            phf.Header.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            phf.Header.Content.Clear();
            phf.Header.Content.Add(String.Format("Bucket: {0}\r\nAd Dates: {1:MM/dd/yyyy}-{2:MM/dd/yyyy}", batchTypeLookUpEdit.Text, startDateEdit.DateTime, endDateEdit.DateTime));
            phf.Header.Content.Add("");
            phf.Header.Content.Add("Ad Loss Planning");
            phf.Footer.Content.Clear();
            phf.Footer.Content.Add("[Page # of Pages #]");
            phf.Footer.Content.Add("");
            phf.Footer.Content.Add(DateTime.Now.ToString());
            printableComponentLink1.CreateDocument();
            // Scales the document to fit one page wide.
            printingSystem1.Document.AutoFitToPagesWidth = 1;
            // Opens a ribbon preview from which the user prints.
            printableComponentLink1.ShowRibbonPreview(null);
        }

        private void detailGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles are group rows and carry no cell value to test.
            if (e.RowHandle < 0)
                return;

            GridView view = detailGridView;
            // Matches Ad Gross by its field name, which starts with extended_unit_gross; a
            // negative gross is shown white on red.
            if (e.Column.FieldName.IndexOf("extended_unit_gross", 0) == 0)
            {
                decimal value = (decimal)view.GetRowCellValue(e.RowHandle, e.Column);
                if (value < 0.00M)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }

        private void detailGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only data rows are reformatted; other handles keep their default text.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0)
                return;
            if (e.Column == colDetailUpc)
            {
                // Shows the stored UPC text in the form StringUtils.FormatUpc gives it.
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
            }
        }

        /// <summary>
        /// Stops any running background query before disposing it, so a query cannot complete
        /// against a closed screen.
        /// </summary>
        private void AdLossPlanning_Closing(object sender, CancelEventArgs e)
        {
            if (bqAdHistSales.IsRunning)
                bqAdHistSales.CancelImmediately();
            bqAdHistSales.Dispose();

            if (bqAdHist.IsRunning)
                bqAdHist.CancelImmediately();
            bqAdHist.Dispose();

            if (bqRegSales.IsRunning)
                bqRegSales.CancelImmediately();
            bqRegSales.Dispose();
        }
    }
        #endregion Private Methods
    #endregion AdLossPlanning
}
