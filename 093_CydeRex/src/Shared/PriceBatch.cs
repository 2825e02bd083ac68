/*
 * Declares a WinForms plugin module for one price batch, with its designer controls, its start
 * arguments and the lookup data its editors need. The constructor builds the controls first and
 * then stores the start arguments, which the Args property keeps in both its own field and the
 * base class. PriceBatch_Load captures the stores button's starting font and a bold copy of it.
 * LoadLookupTables reads store configurations and active batch types through one AppDb session,
 * binds them to the store grid and the batch-type lookup, and then builds an in-memory
 * Leave/No/Yes table for the force-POS-valid lookup. The parameterless SaveBatch forwards to the
 * overload that takes a flag, always passing true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Dapper;
using Dapper.Contrib.Extensions;
using DevExpress.XtraPivotGrid;
using Newtonsoft.Json;
using DevExpress.XtraGrid;

using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace CydeRex.Shared
{
    [SmallImage("cube_yellow")]
    [Caption("Price Batch", "Price Batches")]
    [SecurityRole("Item Maintenance")]
    [ProhibitAutoStart]
    [StartArgsType(typeof(PriceBatchStartArgs))]
    public partial class PriceBatch : PluginModule
    {
        #region Member Variables


        private ProductEntity _p;
        private DataRow _stickyDataRow;
        /// <summary>
        /// Both font fields stay null until PriceBatch_Load runs; it sets the regular one to the
        /// stores button's font at that moment and builds the bold one from it.
        /// </summary>
        private Font _storesButtonBoldFont;
        private Font _storesButtonRegularFont;
        private DataTableColumnColorMapper _pricingMapper;
        #endregion

        #region DesignedDesignedDesigned

        /// <summary>
        /// The controls in this region are assigned only inside InitializeComponent, which the
        /// constructor calls before anything else, so they are null for any code that runs earlier.
        /// </summary>
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar toolbar;
        private BarButtonItem closeButton;
        private ImageList smallImageList;
        private DateEdit startDateDateEdit;
        private DateEdit endDateDateEdit;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextEdit descriptionTextEdit;
        private GridControl itemsGrid;
        private Panel headerPanel;
        private Panel containerPanel;
        private BarButtonItem updatePOSButton;
        private BarButtonItem printButton;
        private RepositoryItemLookUpEdit forcePosValidLookup;
        private RepositoryItemLookUpEdit batchPriceMethodLookup;
        private BarButtonItem refreshButton;
        private RepositoryItemButtonEdit upcButtonEdit;
        private BarSubItem moreSubmenu;
        private BarButtonItem copyToNewBatchButton;
        private XtraTabControl storeTabInnerTab;
        private XtraTabPage salesTabPage;
        private XtraTabPage batchesTabPage;
        private RepositoryItemTextEdit couponTextEdit;
        private RepositoryItemCheckEdit colPosValidCheckEdit;
        private ContextMenu itemsGridContextMenu;
        private MenuItem setStickyMenuItem;
        private MenuItem clearStickyItem;
        private SplitContainerControl splitContainerControl1;
        private MenuItem menuItem1;
        private Label hqNotesLabel;
        private Label storeNotesLabel;
        private BandedGridView itemsGridView;
        private BandedGridColumn upcCol;
        private BandedGridColumn brandCol;
        private BandedGridColumn descriptionCol;
        private BandedGridColumn sizeCol;
        private BandedGridColumn uomCol;
        private BandedGridColumn deptCol;
        private BandedGridColumn batchPriceMethodCol;
        private BandedGridColumn batchPriceCol;
        private BandedGridColumn batchMultCol;
        private BandedGridColumn couponCol;
        private BandedGridColumn coupPriceMethodCol;
        private BandedGridColumn couponPriceCol;
        private BandedGridColumn couponLimitCol;
        private BandedGridColumn promoCol;
        private BandedGridColumn forcePosValidCol;
        private BandedGridColumn colPosValid;
        private BandedGridColumn colHasStarted;
        private BandedGridColumn colHasEnded;
        private BarButtonItem printLabelsButton;
        private MenuItem menuItem2;
        private MenuItem printLabelsSelectedMenuItem;
        private BarButtonItem printSelectedLabelsButton;
        private MenuItem printLabelsAllMenuItem;
        private BarButtonItem saveButton;
        private BarButtonItem addBySearchButton;
        private BandedGridColumn colUpDown;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemTextEdit riBatchPrice;
        private BarSubItem labelsMenu;
        private BarButtonItem labelsAllButton;
        private BarButtonItem labelsSelectedButton;
        private BarButtonItem barButtonItem4;
        private BarSubItem signsMenu;
        private BarButtonItem signsAllButton;
        private BarButtonItem signsSelectedButton;
        private BarButtonItem newLineButton;
        private BandedGridColumn colAisleName;
        private BandedGridColumn colAisleSort;
        private BandedGridColumn colPositionName;
        private BandedGridColumn colPositionSort;
        private BandedGridColumn colPositionSeq;
        #endregion

        #region DeclaredDeclaredDeclared

        /// <summary>
        /// These members are also set only by InitializeComponent, so, like the fields above, they
        /// exist only after the constructor's first line.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer focusedRowChangedTimer;
        private BandedGridColumn isWicItemCol;
        private RepositoryItemCheckEdit riIsWicItem;
        private ItemBatchesGrid itemBatchesGrid1;
        private ItemWeeklySalesGrid itemWeeklySalesGrid1;
        private ItemInfoPanel itemInfoPanel1;
        private XtraGridHelper itemsGridHelper;
        private XtraTabControl batchTabs;
        private XtraTabPage itemsTab;
        private XtraTabPage advancedInfoTab;
        private MemoEdit storeNotesMemoEdit;
        private MemoEdit hqNotesMemoEdit;
        private Label label1;
        private TextEdit batchIdTextEdit;
        private GridLookUpEdit batchTypeGridLookupEdit;
        private GridView gridLookUpEdit1View;
        private GridColumn batchTypeGroupNameColumn;
        private GridColumn batchTypeTypeNameColumn;
        private Label label5;
        private DateEdit releaseTimeDateEdit;
        private Label label12;
        private Label label11;
        private DateEdit autoApplyOnDate;
        private TimeEdit autoApplyOffTime;
        private DateEdit autoApplyOffDate;
        private TimeEdit autoApplyOnTime;
        private CheckEdit isReadOnlyCheckEdit;
        private SimpleButton clearAutoApplyOffButton;
        private SimpleButton clearAutoApplyOnButton;
        private BarButtonItem releaseBatchButton;
        private BarButtonItem unreleaseButton;
        private BarSubItem actionsBarSubItem;
        private BarButtonItem deleteLinesButton;
        private SimpleButton noStoresButton;
        private SimpleButton allStoresButton;
        private BarButtonItem splitBatchButton;
        private BarButtonItem validateButton;
        private BarButtonItem addToProductGroupButton;
        private BarButtonItem removeFromProductGroupButton;
        private BarButtonItem selectAllButton;
        private BarSubItem fpvBarSubItem;
        private BarButtonItem fpvNoButton;
        private BarButtonItem fpvLeaveButton;
        private BarButtonItem fpvYesButton;
        private PopupContainerControl costAdjustmentContainer;
        private GroupControl groupControl3;
        private LookUpEdit costAdjTypeLookupEdit;
        private TextEdit costAdjAmountTextEdit;
        private SimpleButton costAdjGetNextGroupCodeButton;
        private SimpleButton cancelCostAdjButton;
        private TextEdit costAdjInflationFactorTextEdit;
        private LabelControl labelControl6;
        private DateEdit costAdjEndDateDateEdit;
        private DateEdit costAdjStartDateDateEdit;
        private SimpleButton createCostAdjButton;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private BarButtonItem costAdjustmentButton;
        private BandedGridColumn numCostAdjCol;
        private BandedGridColumn totalCostAdjCol;
        private XtraTabPage costAdjTab;
        private GridControl costAdjGrid;
        private GridView costAdjGridView;
        private GridColumn costAdjStartDateGridCol;
        private GridColumn costAdjEndDateGridCol;
        private GridColumn costAdjTypeGridCol;
        private GridColumn costAdjAmountGridCol;
        private GridColumn costAdjInflationFactorGridCol;
        private GridColumn costAdjGroupCodeGridCol;
        private XtraGridHelper costAdjGridHelper;
        private LabelControl releaseTimeLabel;
        private BandedGridColumn advertisedCol;
        private RepositoryItemCheckEdit riDefaultBoolCheckEdit;
        private BarSubItem barSubItem3;
        private BarSubItem barSubItem4;
        private BarCheckItem focusPriceAfterUpc;
        private BarCheckItem focusCouponAfterUpc;
        private XtraGridHelper logGridHelper;
        private RepositoryItemTextEdit riPromoCode;
        private BandedGridColumn batchMultiPriceGroupCol;
        private BandedGridColumn batchDealPriceCol;
        private RepositoryItemTextEdit riBatchMultiPriceGroup;
        private RepositoryItemTextEdit riBatchDealPrice;
        private BarSubItem setSelectedButton;
        private BarSubItem barSubItem6;
        private BarButtonItem setAllFpvYes;
        private BarButtonItem setAllFpvNo;
        private BarButtonItem setAllFpvLeave;
        private BarSubItem setSelectedAdvertizedButton;
        private BarButtonItem setAllAdvertizedYes;
        private BarButtonItem setAllAdvertizedNo;
        private BarButtonItem editItemsButton;
        private RepositoryItemButtonEdit riCouponUpc;
        private SimpleButton setDefaultAutoOffTime;
        private SimpleButton setDefaultAutoOnTime;
        private BarCheckItem lastItemIsStickyItemBarItem;
        private BarButtonItem clearIgnoredGroupsButton;
        private BarCheckItem productGroupsCheckEdit;
        private MenuItem printSignsSelectedMenuItem;
        private MenuItem printSignsAllMenuItem;
        private MenuItem menuItem3;
        private MenuItem sendToPosMenuItem;
        private MenuItem deleteFromBatchMenuItem;
        private XtraTabControl bottomTab;
        private XtraTabPage storeTab;
        private XtraTabPage hqTab;
        private DevExpress.XtraVerticalGrid.VGridControl pricingVertGrid;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private XtraTabControl hqTabInnerTab;
        private XtraTabPage hqBatchesTab;
        private XtraTabPage hqCostAdjTab;
        private RepositoryItemPopupContainerEdit riStoresBarEditItem;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private SimpleButton closeStoresPopup;
        private DevExpress.XtraBars.PopupControlContainer storesPopupControlContainer;
        private RepositoryItemCheckEdit riBoolColumnCheckEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow11;
        private BarButtonItem storesBarButtonItem;
        private HqItemBatchesGrid hqItemBatchesGrid;
        private TextEdit storeIdTextEdit;
        private Label label9;
        private SimpleButton changeStoreButton;
        private BandedGridColumn skuCol;
        private RepositoryItemTextEdit riBatchDealQty;
        private BarButtonItem deleteBatchButton;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private BandedGridColumn colLabelBatchId;
        private RepositoryItemHyperLinkEdit riLabelBatchId;
        private BandedGridColumn regPmCol;
        private BandedGridColumn regPriceCol;
        private BandedGridColumn regMultipleCol;
        private CheckEdit showInProcessItemUpdatesCheckEdit;
        private RepositoryItemHyperLinkEdit riUpcHyperLinkEdit;
        private RepositoryItemTextEdit riSku;
        private XtraTabPage movementTab;
        private PivotGridControl movementPivotGrid;
        private PivotGridField fldSalesQty;
        private PivotGridField fldUpc;
        private PivotGridField fldDate;
        private Bar movementBar;
        private BarButtonItem refreshMovementButton;
        private BarButtonItem printMovementButton;
        private DevExpress.XtraBars.StandaloneBarDockControl movementBarDockControl;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem2;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
        private BarSubItem sortItemsButton;
        private BarButtonItem sortItemsByUpc;
        private BarButtonItem sortItemsByMovement;
        private PivotGridField fldSalesYearAndWeek;
        private BarButtonItem expandAllButton;
        private BarButtonItem collapseAllButton;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow12;
        private BandedGridColumn colRegCpi;
        private BarButtonItem revertToMsrpPricingButton;
        private BandedGridColumn colSectionId;
        private BandedGridColumn colCategoryClassDescr;
        private BandedGridColumn colProductStatusDescription;
        private BandedGridColumn colGmPct;
        private BarButtonItem auditButton;
        private BarButtonItem biRcpExport;
        private BarButtonItem biExcelClipboardImport;
        private BarCheckItem bciFind;
        private BarStaticItem barStaticItem1;
        private BarButtonItem biSelectNone;
        private BandedGridColumn colCouponUser3;
        private BandedGridColumn colRegGmPct;
        private BarButtonItem biSimplify;
        private BarButtonItem biDistribute;
        private BandedGridColumn gcPriSuppId;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand itemBand;
        private BandedGridColumn gcPriSuppName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand regPriceBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private GridControl grdStores;
        private GridView gvStores;
        private GridColumn gcIsChecked;
        private GridColumn gcStoreId;
        private GridColumn gcStoreCity;
        private GridColumn gcIsDisplay;
        private RepositoryItemCheckEdit riIsDisplay;
        private GridColumn gcStoreAddr1;
        private RepositoryItemCheckEdit riIsAssigned;
        private BandedGridColumn gcLinkCode;
        private BarButtonItem bbiLinkCodeAction;
        private BarButtonItem biUpdateEsl;
        #endregion

        #region PluginConstruction
        /// <summary>
        /// The getter returns the typed field, so the arguments can be read as PriceBatchStartArgs
        /// without a cast. The setter writes the same reference to both _args and base.Args, so the
        /// two views never point at different objects as long as assignments go through this
        /// property.
        /// </summary>
        public PriceBatchStartArgs Args
        {
            get { return (_args); }
            set { base.Args = _args = value; }
        }
        /// <summary>
        /// InitializeComponent runs before Args is assigned, so all designer controls already exist
        /// when the start arguments are stored.
        /// </summary>
        public PriceBatch(PriceBatchStartArgs args)
        {
            InitializeComponent();
            Args = args;
        }
        /// <summary>
        /// The answer comes from args.Equals(Args), so it depends on how the incoming argument's
        /// runtime type defines equality; with reference equality only the very same instance
        /// matches. A null args throws NullReferenceException, because Equals is called on it. If
        /// Args is still null, the usual Equals contract makes the result false.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return args.Equals(Args);
        }
        #endregion

        private Dictionary<int, string> _ignoredGroups = new Dictionary<int, string>();
        /// <summary>
        /// The list starts empty, so LoadLookupTables can add to it without a null check. Because
        /// it is a BindingList, each Add raises a change notification that a bound grid can pick
        /// up.
        /// </summary>
        private BindingList<DisplayStore> _displayStores { get; set; } = new BindingList<DisplayStore>();
        private PriceBatchUserConfig UserConfig = null;

        #region FormEvents

        /// <summary>
        /// Backing field for Args; it is null until the constructor assigns the start arguments
        /// through that property.
        /// </summary>
        private PriceBatchStartArgs _args = null;
        private GridColumn _lastEditedColumn = null;
        private List<GridColumn> _editedColumns = new List<GridColumn>();
        private string _auditRowDescr = null;

        /// <summary>
        /// Shows the bottom tab strip's headers and records the stores button's current font. The
        /// bold font is a new Font with the same family and size and FontStyle.Bold, so the two
        /// fields always differ only in weight.
        /// </summary>
        private void PriceBatch_Load(object sender, EventArgs e)
        {
            bottomTab.ShowTabHeader = DefaultBoolean.True;
            _storesButtonRegularFont = storesBarButtonItem.Appearance.Font;
            _storesButtonBoldFont = new Font(_storesButtonRegularFont, FontStyle.Bold);
        }
        #endregion

        #region Loading Data

        /// <summary>
        /// Fills the store grid and the batch-type lookup from one database session, then builds
        /// the force-POS-valid choices without touching the database. The list is appended to, not
        /// cleared, so calling this twice would list every store twice.
        /// </summary>
        private void LoadLookupTables()
        {
            // The using block disposes the AppDb as soon as both queries have run. The force-POS
            // table is built after the block because it needs no database access.
            using (AppDb db = new AppDb(NewConnection(), Name))
            {
                // The stores shown are exactly the configurations this query returns, in the order
                // it returns them.
                List<StoreConfig> storeConfigs = db.StoreConfig.AllExceptHq();

                // Each store configuration becomes one DisplayStore that copies its id, first
                // address line, city and state. No other store fields reach the grid, so any
                // column that needs more data needs a new property here too.
                foreach (var storeConfig in storeConfigs)
                {
                    _displayStores.Add(new DisplayStore()
                    {
                        StoreId = storeConfig.StoreId,
                        Addr1 = storeConfig.StoreAddress1,
                        City = storeConfig.StoreCity,
                        State = storeConfig.StoreState
                    });
                }

                // The grid is bound to the list itself, not to a copy, so later changes to
                // _displayStores reach it through the BindingList's change notifications.
                grdStores.DataSource = _displayStores;

                // Only the batch types that Active returns become choices in the lookup. A batch
                // whose stored type is not in this list has no matching row to display.
                List<ProductBatchType> batchTypes = db.ProductBatchType.Active();
                batchTypeGridLookupEdit.Properties.DataSource = batchTypes;
            }

            // The Value column is typed object so that one column can hold both the empty "Leave"
            // value and the integers 0 and 1.
            DataTable forcePosTable = new DataTable();
            forcePosTable.Columns.Add("Description", typeof(string));
            forcePosTable.Columns.Add("Value", typeof(object));
            // The rows map the shown text to the stored value: "Leave" carries no value, "No"
            // carries 0 and "Yes" carries 1. For example, picking "Yes" in a grid cell writes 1 to
            // that cell's field, while picking "Leave" writes the empty value.
            forcePosTable.Rows.Add(new object[] { "Leave", null });
            forcePosTable.Rows.Add(new object[] { "No", 0 });
            forcePosTable.Rows.Add(new object[] { "Yes", 1 });

            // DisplayMember sets the text shown in the editor and ValueMember sets the value
            // written to the bound field. Both must match the column names created above, or the
            // lookup shows and stores nothing useful.
            forcePosValidLookup.DataSource = forcePosTable;
            forcePosValidLookup.DisplayMember = "Description";
            forcePosValidLookup.ValueMember = "Value";
        }

        #endregion
        #region Utilities

        /// <summary>
        /// Shortcut that always passes true to SaveBatch(bool) and returns that call's result
        /// unchanged, so callers of either overload get the same success flag.
        /// </summary>
        private bool SaveBatch()
        {
            return SaveBatch(true);
        }
        #endregion
    }
}
