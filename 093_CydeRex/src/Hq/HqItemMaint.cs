/*
 * Declares the state and the visual components of HqItemMaint, a PluginModule whose attributes
 * attach an image pair, a caption, a security role name and the type of its start arguments. Two
 * fonts and three color mappers are the only fields that are not controls. Every other field is a
 * DevExpress or Windows Forms component, laid out in four parts. There is a search area of text,
 * toggles, a wildcard combo and a results grid, and an item header of lookups, dates and text
 * boxes. A tab control holds grids for audit, vendors, cross-references, cost adjustments, groups,
 * price batches, movement and cost and price history, plus two vertical grids of per-store
 * settings. Bar items named for navigation, saving, mass-set and open-special actions complete the
 * module's command surface.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using CydeRex.Hq.Args;
using CydeRex.UI.Controls;
using Rows = DevExpress.XtraVerticalGrid.Rows;

namespace CydeRex.Hq
{
	[SmallImage("index"), LargeImage("index_32"), Caption("Item")]
	[SecurityRole("Item Maintenance"), StartArgsType(typeof(HqItemMaintStartArgs))]
	public partial class HqItemMaint : PluginModule
	{
		#region Local Variables

		/// <summary>
		/// Font implements IDisposable, so any instance placed in these fields holds unmanaged GDI+
		/// resources until it is disposed.
		/// </summary>
		private Font _normalFont;
		private Font _boldFont;

		/// <summary>
		/// These three mappers have no access modifier, which in C# makes a class member private,
		/// the same as the explicitly private fonts above.
		/// </summary>
		DataTableColumnColorMapper _pricingMapper;
		DataTableColumnColorMapper _ibmPos1Mapper;
		ValueColorMapper _searchResultPriceColorMapper;

		#endregion

		#region Controls & Components

		/// <summary>
		/// The BarManager coordinates the bars and bar items declared in this class. The four
		/// BarDockControl fields are the top, bottom, left and right areas along the container
		/// edges into which it docks bars.
		/// </summary>
		private BarManager barManager1;
		private Bar toolbar;
		private BarButtonItem closeButton;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		/// <summary>
		/// Search inputs: a TextEdit for the query, a button to start it, and independent CheckEdit
		/// toggles, each holding its own checked state.
		/// </summary>
		private CheckEdit searchBrandCheckEdit;
		private CheckEdit searchUpcCheckEdit;
		private SimpleButton searchButton;
		private CheckEdit matchPhraseCheckEdit;
		private TextEdit searchTextEdit;
		private CheckEdit searchSkuCheckEdit;
		private CheckEdit pluCheckEdit;
		private CheckEdit smartSearchCheckEdit;
		private CheckEdit searchDescriptionCheckEdit;
		/// <summary>
		/// These are plain Windows Forms panels, not the DevExpress PanelControl used for the
		/// movement and history inputs further down.
		/// </summary>
		private Panel topPanel;
		private Panel bottomPanel;
		/// <summary>
		/// bqSearch is one of three BackgroundQuery fields, together with bqAudit and bqXref, each
		/// named for the grid area it sits beside.
		/// </summary>
		private BackgroundQuery bqSearch;
		/// <summary>
		/// The item header editors sit in this GroupControl. A LookUpEdit shows a display text from
		/// a list data source but holds the matching key as its EditValue. A HyperLinkEdit draws
		/// its text as a link and raises OpenLink when that link is activated.
		/// </summary>
		private GroupControl groupControl1;
		private LabelControl labelControl1;
		private DateEdit createdDateEdit;
		private LabelControl labelControl2;
		private LookUpEdit statusLookupEdit;
		private LabelControl labelControl3;
		private HyperLinkEdit categoryClassDescHyperLinkEdit;
		private LabelControl labelControl4;
		private LookUpEdit departmentLookupEdit;
		private LabelControl labelControl5;
		private TextEdit itemDescriptionTextEdit;
		private LabelControl labelControl6;
		private LookUpEdit productTypeLookupEdit;
		private LabelControl labelControl8;
		private DateEdit availableDateEdit;
		private LabelControl labelControl9;
		private LabelControl labelControl10;
		private DateEdit statusChangeDateEdit;
		private LabelControl labelControl11;
		private LabelControl labelControl12;
		private LabelControl labelControl13;
		/// <summary>
		/// Despite its name this is a ButtonEdit, so besides holding text it shows editor buttons
		/// that raise ButtonClick.
		/// </summary>
		private ButtonEdit upcTextEdit;
		/// <summary>
		/// The XtraTab types are written out in full because no using directive imports
		/// DevExpress.XtraTab.
		/// </summary>
		private DevExpress.XtraTab.XtraTabControl tabs;
		private DevExpress.XtraTab.XtraTabPage auditTab;
		/// <summary>
		/// Each GridControl here is paired with a GridView that draws its rows, and the GridColumn
		/// fields that follow belong to that view. The same grid, view and columns pattern repeats
		/// for every grid below.
		/// </summary>
		private DevExpress.XtraGrid.GridControl auditGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView auditGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_AuditTime;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_AuditType;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_Source;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_ExtraInfo;
		private DevExpress.XtraTab.XtraTabPage vendorTab;
		/// <summary>
		/// The vendor tab holds add and remove buttons, the supplier grid, and a nested tab control
		/// whose page uses a SplitContainerControl to show two panels side by side.
		/// </summary>
		private SimpleButton removeVendorButton;
		private SimpleButton addVendorButton;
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
		private SplitContainerControl vendorSplitContainerControl;
		private DevExpress.XtraGrid.GridControl allowGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView allowGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colAllowBatchId;
		/// <summary>
		/// RepositoryItemHyperLinkEdit is an in-place editor that grid cells use to render their
		/// values as clickable links. A single repository item can be shared by any number of
		/// columns, so riAbhBatchId and riCbhBatchId are separate instances by choice rather than
		/// by need.
		/// </summary>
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
		/// <summary>
		/// Columns named gridColumnN say nothing about their data. What each one shows is set by
		/// its FieldName property, not by the field name here.
		/// </summary>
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
		/// <summary>
		/// These controls make up the audit refresh inputs: a button and a pair of DateEdit fields.
		/// A DateEdit's EditValue is null when it is cleared, so any date range built from it has
		/// to allow for a missing bound.
		/// </summary>
		private SimpleButton refreshAuditButton;
		private DateEdit auditEndDateDateEdit;
		private DateEdit auditStartDateDateEdit;
		/// <summary>
		/// These are System.Windows.Forms.Label controls, unlike the DevExpress LabelControl used
		/// elsewhere.
		/// </summary>
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraTab.XtraTabPage xrefTab;
		private DevExpress.XtraTab.XtraTabPage costAdjTab;
		private DevExpress.XtraTab.XtraTabPage groupsTab;
		private DevExpress.XtraTab.XtraTabPage labelsTab;
		private DevExpress.XtraTab.XtraTabPage priceBatchTab;
		/// <summary>
		/// Cross-reference UPC grid, with columns named gcXref for supplier SKU, pack size, case
		/// weight, cost, status, ship type and brand text.
		/// </summary>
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
		/// <summary>
		/// The cost adjustment grid columns include a costAdjRowId column alongside the start and
		/// end dates, amounts and timestamps.
		/// </summary>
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
		/// <summary>
		/// A StandaloneBarDockControl lets a Bar dock inside an ordinary container instead of along
		/// the form edge. The groups and cost adjustment toolbars each pair a Bar with such a dock
		/// so their buttons can sit within a tab page.
		/// </summary>
		private Bar groupsToolbar;
		private BarButtonItem assignGroupButton;
		private StandaloneBarDockControl groupsStandaloneDock;
		private DevExpress.XtraGrid.GridControl groupGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colTagGroup;
		private DevExpress.XtraGrid.Columns.GridColumn colTagName;
		private DevExpress.XtraGrid.Columns.GridColumn colTagId;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riGroupId;
		private Bar costAdjToolbar;
		private BarButtonItem deleteCostAdjButton;
		private StandaloneBarDockControl costAdjStandaloneDock;
		private LabelControl labelControl15;
		/// <summary>
		/// Display text fields: description, brand and three numbered comments, with copy buttons
		/// declared further down named for the brand and description.
		/// </summary>
		private TextEdit displayDescrTextEdit;
		private LabelControl labelControl20;
		private TextEdit displayBrandTextEdit;
		private LabelControl labelControl23;
		private TextEdit displayComment1TextEdit;
		private LabelControl labelControl24;
		private TextEdit displayComment2TextEdit;
		private LabelControl labelControl25;
		private TextEdit displayComment3TextEdit;
		/// <summary>
		/// Ten generic item attribute CheckEdits; their meaning comes only from whatever caption or
		/// binding each is given.
		/// </summary>
		private CheckEdit itemAttribute1CheckEdit;
		private CheckEdit itemAttribute2CheckEdit;
		private CheckEdit itemAttribute3CheckEdit;
		private CheckEdit itemAttribute4CheckEdit;
		private LabelControl labelControl26;
		private TextEdit soldAsTextEdit;
		private CheckEdit itemAttribute5CheckEdit;
		private LabelControl labelControl27;
		/// <summary>
		/// These TextEdit fields are named for group brand, description, size range, print quantity
		/// and comment.
		/// </summary>
		private TextEdit groupBrandNameTextEdit;
		private LabelControl labelControl28;
		private TextEdit groupDescriptionTextEdit;
		private LabelControl labelControl29;
		private TextEdit groupSizeRangeTextEdit;
		private LabelControl labelControl30;
		private TextEdit groupPrintQtyTextEdit;
		private CheckEdit itemAttribute6CheckEdit;
		private CheckEdit itemAttribute7CheckEdit;
		private CheckEdit itemAttribute8CheckEdit;
		private CheckEdit itemAttribute9CheckEdit;
		private CheckEdit itemAttribute10CheckEdit;
		private LabelControl labelControl31;
		private DateEdit reviewedDateDateEdit;
		private LabelControl labelControl32;
		private TextEdit groupCommentTextEdit;
		private SimpleButton copyDisplayBrandButton;
		private SimpleButton copyDisplayDescriptionButton;
        /// <summary>
        /// This field is indented with spaces while its neighbours use tabs, which has no effect on
        /// the compiled code.
        /// </summary>
        private SimpleButton escapeButton;
        /// <summary>
        /// Each WELVANIX XtraGridHelper field carries the name of the grid it sits beside: search
        /// results, supplier, allowance, cost changes, cross-reference, cost adjustment, groups and
        /// audit. Others for other batches and for price and cost history appear further down.
        /// </summary>
        private WELVANIX.UI.Controls.XtraGridHelper searchResultsGridHelper;
		/// <summary>
		/// A BackgroundWorker runs DoWork on a thread-pool thread and raises ProgressChanged and
		/// RunWorkerCompleted through the SynchronizationContext captured by RunWorkerAsync. On a
		/// WinForms UI thread those events return there, so controls may be touched in the
		/// completion events but not inside DoWork.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private WELVANIX.UI.Controls.XtraGridHelper supplierGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper allowanceGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper costChangesGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper xrefGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper costAdjGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper groupsGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper auditGridHelper;
		private WELVANIX.UI.BackgroundQuery bqAudit;
		/// <summary>
		/// Repository editors for supplier grid cells: a lookup that shows display text for a
		/// stored key, and a hyperlink editor for the supplier id.
		/// </summary>
		private RepositoryItemLookUpEdit colSplitChargeLookupEdit;
		private RepositoryItemHyperLinkEdit colSupplierIdHyperlinkEdit;
		/// <summary>
		/// Record commands: save, save-next, previous, next, new, clone and delete, with
		/// barSubItem1 as a BarSubItem that opens a nested menu of links.
		/// </summary>
		private BarButtonItem saveButton;
		private BarButtonItem saveNextButton;
		private BarButtonItem prevButton;
		private BarButtonItem nextButton;
		private BarButtonItem newButton;
		private BarButtonItem cloneButton;
		private BarSubItem barSubItem1;
		private BarButtonItem deleteButton;
		private DevExpress.XtraGrid.Columns.GridColumn colIsPrimarySupplier;
		/// <summary>
		/// RepositoryItemCheckEdit draws boolean cell values as check boxes. One is named for the
		/// primary supplier column, and the other is a default kept for any other bit column.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riIsPrimarySupplier;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riDefaultBoolCheckEdit;
		/// <summary>
		/// Other price batches grid: active flag, batch id drawn as a link, dates, description,
		/// price, deal quantity, coupon, coupon price, coupon deal quantity and advertised columns.
		/// </summary>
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
		/// <summary>
		/// A BarStaticItem shows text on a bar without acting as a command. The buttons after it
		/// are named for select-all and select-none, for supplier, category and group assignment,
		/// and for label and price batch actions.
		/// </summary>
		private BarStaticItem barStaticItem1;
		private BarButtonItem selectAllButton;
		private BarButtonItem selectNoneButton;
		private BarButtonItem assignSupplierButton;
		private BarButtonItem setSupplierPrimaryButton;
		private BarButtonItem unassignSupplierButton;
		private BarButtonItem assignCategoryButton;
		private BarButtonItem assignGroupActionButton;
		private BarButtonItem unassignGroupButton;
		private BarButtonItem createLabelBatchButton;
		private BarButtonItem hideEqualPricingButton;
		private BarButtonItem addToPriceBatchButton;
		private SimpleButton clipboardButton;
		/// <summary>
		/// The search results GridControl is declared here and its view, searchResultsGridView,
		/// much further down. Field order in C# has no effect on how the designer connects them.
		/// </summary>
		private DevExpress.XtraGrid.GridControl searchResultsGrid;
		private WELVANIX.UI.BackgroundQuery bqXref;
		/// <summary>
		/// A BarEditItem hosts a repository editor directly on a bar and exposes the edited value
		/// as EditValue. These two use RepositoryItemDateEdit, so their values are dates or null.
		/// </summary>
		private BarEditItem startDateBarEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem endDateBarEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		/// <summary>
		/// riNumberOfWeeks and repositoryItemTextEdit1 are text repository items. Unless a mask or
		/// parsing is set, their values arrive as text and need converting before use as numbers.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNumberOfWeeks;
		private BarButtonItem refreshWeeklySalesbutton;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private BarButtonItem refreshYearlySales;
		private SplitterControl splitterControl3;
		/// <summary>
		/// This CheckEdit carries a name for choosing whether the audit date range applies. The
		/// colAudit columns after it add user, field, new value, old value and category to the
		/// audit grid.
		/// </summary>
		private CheckEdit useDateRangeForAuditCheckedit;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_UserName;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_FieldName;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_NewValue;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_OldValue;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_Category;
		private LabelControl statusLabel;
		/// <summary>
		/// openSpecialPopupMenu is a PopupMenu, the bar menu type a DropDownButton can open through
		/// its DropDownControl property.
		/// </summary>
		private DropDownButton openSpecialButton;
		private BarButtonItem setNewItemReviewDate;
		private PopupMenu openSpecialPopupMenu;
		private BarButtonItem openSpecialNewItemsButton;
		private LabelControl labelControl39;
		private DevExpress.XtraEditors.DateEdit newItemReviewDateEdit;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread. Its handler may therefore
		/// touch controls directly, and ticks never overlap a running handler.
		/// </summary>
		private System.Windows.Forms.Timer searchResultsGridTimer;
		/// <summary>
		/// Cost and price history: a split panel with start and end DateEdits, a refresh button and
		/// two grids. The price grid has date, bucket, low and regular unit price columns, and the
		/// cost grid has date, supplier, base cost, allowance, scanback and extended unit cost
		/// columns.
		/// </summary>
		private DevExpress.XtraEditors.SplitContainerControl costPriceHistorySplitPanel;
		private DevExpress.XtraEditors.PanelControl costPriceHistoryPanel;
		private DevExpress.XtraEditors.DateEdit costPriceHistoryEndDate;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		private DevExpress.XtraEditors.DateEdit costPriceHistoryStartDate;
		private DevExpress.XtraEditors.LabelControl labelControl40;
		private SimpleButton refreshCostPriceHistory;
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
		/// <summary>
		/// This BarSubItem groups six buttons named for product types: deposit item, refund,
		/// deposit return, misc sale, misc return and container.
		/// </summary>
		private BarSubItem bsiOpenByProductType;
		private BarButtonItem bbiOpenSpecial_ProductType_DepositItem;
		private BarButtonItem bbiOpenSpecial_ProductType_Refund;
		private BarButtonItem bbiOpenSpecial_ProductType_DepositReturn;
		private BarButtonItem bbiOpenSpecial_ProductType_MiscSale;
		private BarButtonItem bbiOpenSpecial_ProductType_MiscReturn;
		private BarButtonItem bbiOpenSpecial_ProductType_Container;
		private DevExpress.XtraGrid.Columns.GridColumn colUseForPricing;
		private DevExpress.XtraGrid.Columns.GridColumn colUseForAllowance;
		private DevExpress.XtraGrid.Columns.GridColumn colUseForCostBatch;
		private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
		private DevExpress.XtraGrid.Columns.GridColumn colMsrp;
		/// <summary>
		/// A ComboBoxEdit holds plain values and, with its default TextEditStyle, also accepts
		/// typed text that is not in its item list.
		/// </summary>
		private ComboBoxEdit wildcardModeCombo;
		/// <summary>
		/// This field is declared public, unlike its neighbours, and its type is CalcEdit, which
		/// edits a numeric value with a calculator dropdown despite the TextEdit in its name.
		/// </summary>
		public CalcEdit sizeTextEdit;
		private BarButtonItem openSpecialBySupplier;
		private ComboBoxEdit uomComboBoxEdit;
		private LookUpEdit brandLookupEdit;
		private RepositoryItemTextEdit riSku;
		private BarButtonItem bbiOpenSpecialProductGroup;
		private RepositoryItemTextEdit riCaseCost;
		private CheckEdit receiveByWeightCheckEdit;
		private BarButtonItem openSpecialByCategory;
		/// <summary>
		/// Search result grid view and its columns: UPC, brand, description, size, unit of measure,
		/// department id and name, product type, status, category and create date.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView searchResultsGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colUpc;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
		private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
		private DevExpress.XtraGrid.Columns.GridColumn colProductTypeDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductStatusDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCategory;
		private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
		private DevExpress.XtraTab.XtraTabPage ibmPos1Tab;
		private DevExpress.XtraTab.XtraTabPage pricingTab;
		/// <summary>
		/// A VGridControl lays records out vertically, one field per row. Each EditorRow binds a
		/// single field, and each CategoryRow is a collapsible header that groups rows.
		/// pricingVertGrid and ibm1VertGrid use this layout, and vGridControl1 is a third instance.
		/// </summary>
		private VGridControl vGridControl1;
		private VGridControl pricingVertGrid;
		private EditorRow erPrStoreId;
		private EditorRow erPrInventoryCost;
		private EditorRow erPrSupplierId;
		private EditorRow erPrSupplierSku;
		private EditorRow erPrCaseCost;
		private EditorRow erPrDealQty;
		private EditorRow erPrPrice;
		private EditorRow erPrMultiPriceGroup;
		private EditorRow erPrDealPrice;
		private EditorRow erPrPack;
		private EditorRow erPrMargin;
		private EditorRow erPrSMI;
		private EditorRow erPrPriceMethod;
		private EditorRow erPrUnitCost;
		/// <summary>
		/// Repository items for pricing rows. Lookups map stored keys to display text,
		/// riBitColumnCheckEdit shows bit values as check boxes, and the text items edit store id,
		/// deal quantity, price, multi-price group and deal price.
		/// </summary>
		private RepositoryItemLookUpEdit riPriceMethodLookupEdit;
		private RepositoryItemCheckEdit riBitColumnCheckEdit;
		private RepositoryItemLookUpEdit riSupplierLookupEdit;
		private RepositoryItemTextEdit riStoreId;
		private RepositoryItemTextEdit riDealQty;
		private RepositoryItemTextEdit riPrice;
		private RepositoryItemTextEdit riMpGroup;
		private RepositoryItemTextEdit riDealPrice;
		private VGridControl ibm1VertGrid;
		/// <summary>
		/// ibmPos1Tab rows use the erIbm1 prefix and riIbm1BitColumn, a check editor for flag rows.
		/// erIbm2WicCvv, declared further down, is the one row in this family with a 2 in its
		/// prefix.
		/// </summary>
		private RepositoryItemCheckEdit riIbm1BitColumn;
		private EditorRow erIbm1StoreId;
		private EditorRow erIbm1TaxA;
		private EditorRow erIbm1AuthSale;
		private EditorRow erIbm1RestrictSaleHours;
		private EditorRow erIbm1Age18Verify;
		private EditorRow erIbm1FoodStamp;
		private EditorRow erIbm1WeightRequired;
		private EditorRow erIbm1TaxB;
		private RepositoryItemTextEdit riIbm1StoreId;
		private EditorRow erPrLabelSize;
		private RepositoryItemLookUpEdit riPrLabelSizeLookupEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_StoreId;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riUserData2ButtonEdit;
		private LookUpEdit storeIdForCostPriceHistoryLookupEdit;
		private LabelControl labelControl14;
		private DevExpress.XtraTab.XtraTabControl movementTabs;
		private DevExpress.XtraTab.XtraTabPage dailyMovementTab;
		private DevExpress.XtraTab.XtraTabPage yearlyMovementTab;
		private PanelControl dailyMovementInputsPanel;
		private SimpleButton printDailySalesButton;
		/// <summary>
		/// A CheckedListBoxControl keeps a check state per item. Here one list sits next to each of
		/// the daily and yearly pivots with its own refresh and print buttons.
		/// </summary>
		private CheckedListBoxControl dailySalesFieldsCheckListBox;
		private LabelControl labelControl18;
		private SimpleButton refreshDailySalesButton;
		private DateEdit dailySalesEndDateEdit;
		private LabelControl labelControl16;
		private DateEdit dailySalesStartDateEdit;
		private LabelControl labelControl17;
		/// <summary>
		/// Each PivotGridField names a source column that the pivot can place in its row, column,
		/// data or filter area. The daily pivot has quantity, sales, cost, date, store and markdown
		/// fields, and the yearly pivot has the same set with year in place of date.
		/// </summary>
		private PivotGridControl dailySalesPivotGrid;
		private PivotGridField dsQtyField;
		private PivotGridField dsSalesField;
		private PivotGridField dsCostField;
		private PivotGridField dsDateField;
		private PivotGridField dsStoreField;
		private PivotGridField dsMarkdownField;
		private PivotGridControl yearlySalesPivotGrid;
		private PivotGridField ysQtyField;
		private PivotGridField ysSalesField;
		private PivotGridField ysCostField;
		private PivotGridField ysStoreField;
		private PivotGridField ysYearField;
		private PivotGridField ysMarkdownField;
		private PanelControl panelControl2;
		private SimpleButton printYearlySalesButton;
		private CheckedListBoxControl yearlySalesFieldsCheckListBox;
		private LabelControl labelControl19;
		private SimpleButton refreshYearlySalesButton;
		/// <summary>
		/// The PrintingSystem is public. Each PrintableComponentLink connects one printable
		/// component, such as a PivotGridControl, to a PrintingSystem and builds pages when
		/// CreateDocument is called, giving one link each for daily and yearly sales.
		/// </summary>
		public DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private PrintableComponentLink pclDailySales;
		private PrintableComponentLink pclYearlySales;
		private RepositoryItemTextEdit riPack;
		/// <summary>
		/// BarSubItems that group choices under one menu entry: POS-valid yes or no, online
		/// shopping yes, no or always, and mass label size.
		/// </summary>
		private BarSubItem setPosValidBarSubItem;
		private BarButtonItem setPosValidYesButton;
		private BarButtonItem setPosValidNoButton;
		private RepositoryItemButtonEdit riContainerUpcButtonEdit;
		private BarButtonItem unassignGroupActionButton;
		private EditorRow erPrPosValid;
		private EditorRow erQtyOnHand;
		private SplitterControl splitterControl1;
		/// <summary>
		/// POS description grid: a store id column edited through a ButtonEdit repository item and
		/// a text column for the description.
		/// </summary>
		private DevExpress.XtraGrid.GridControl posDescrGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView posDescrGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcPosDescrStoreId;
		private DevExpress.XtraGrid.Columns.GridColumn gcPosDescrPosDescr;
		private RepositoryItemTextEdit riPosDescrPosDescr;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riPosDescrStoreId;
		private DevExpress.XtraEditors.CheckEdit clearFiltersCheckEdit;
		private DevExpress.XtraBars.BarButtonItem openSpecialByDepartment;
		private EditorRow erPrPriceRequired;
		private EditorRow erPrDepositLink;
		private EditorRow erPrUserData2;
		private EditorRow erIbm1Discountable;
		private EditorRow erIbm1Wic;
		private EditorRow erIbm2WicCvv;
		private EditorRow erIbm1RxPrescriptionItem;
		private EditorRow erIbm1QhpQualifiedItem;
		/// <summary>
		/// A GroupControl named for nutrition facts, a bordered container with a caption.
		/// </summary>
		private GroupControl nutritionFactsGroup;
		private BarButtonItem openSpecialCostChanges;
		private BarButtonItem openSpecialDiscontinuedItems;
		private BarButtonItem openSpecialCurrentDeals;
		private BarButtonItem openSpecialDealsStarting;
		private BarButtonItem openSpecialDealsEnding;
		private BarButtonItem setRetailsButton;
		/// <summary>
		/// The mass-set items include brand, department and five numbered status buttons under
		/// barSubItem2.
		/// </summary>
		private BarSubItem massLabelSizeBarSubItem;
		private BarButtonItem massSetBrand;
		private BarButtonItem massSetDepartment;
		private BarSubItem barSubItem2;
		private BarButtonItem massSetStatus1;
		private BarButtonItem massSetStatus2;
		private BarButtonItem massSetStatus3;
		private BarButtonItem massSetStatus4;
		private BarButtonItem massSetStatus5;
		private EditorRow erPrCPI;
		/// <summary>
		/// The Rows prefix resolves through the using alias to DevExpress.XtraVerticalGrid.Rows,
		/// the same namespace imported above. Rows.EditorRow and plain EditorRow therefore name a
		/// single type.
		/// </summary>
		private Rows.CategoryRow crPrNormalPricing;
		private Rows.CategoryRow crPrCurrentPricing;
		private EditorRow erPrCurPM;
		private EditorRow erPrCurPrice;
		private EditorRow erPrCurMultiple;
		private Rows.EditorRow erPrAttachedCpn;
		private Rows.EditorRow erPrCurPromoCode;
		private Rows.CategoryRow crPrSupplierInfo;
		private Rows.CategoryRow crPrMisc;
		private Rows.CategoryRow crIbmAllowPaymentBy;
		private Rows.CategoryRow crIbmRestrictions;
		private Rows.CategoryRow crIbmTaxFlags;
		private Rows.CategoryRow crIbmOtherFlags;
		private Rows.CategoryRow crIbmCoupons;
		private Rows.CategoryRow crIbmMisc;
		/// <summary>
		/// More IBM POS rows: tax flags C and D, print, advertised, points, terminal item, quantity
		/// allowed and required, movement and sale logging flags, and three coupon rows.
		/// erIbm1CouponValueCurrent and erIbm1CouponValuePrior are named for the same
		/// riIbm1CouponValuePriorCurrent repository item declared just above them.
		/// </summary>
		private EditorRow erIbm1TaxC;
		private EditorRow erIbm1TaxD;
		private EditorRow erIbm1AllowPrint;
		private EditorRow erIbm1Advertized;
		private EditorRow erIbm1ApplyPoints;
		private EditorRow erIbm1TerminalItem;
		private EditorRow erIbm1QtyAllowed;
		private EditorRow erIbm1QtyRequired;
		private EditorRow erIbm1KeepItemMovement;
		private EditorRow erIbm1ExceptLogItemSale;
		private RepositoryItemTextEdit riIbm1CouponValuePriorCurrent;
		private EditorRow erIbm1CouponMultiple;
		private EditorRow erIbm1CouponValueCurrent;
		private EditorRow erIbm1CouponValuePrior;
		private EditorRow erPrLinkCode;
		private RepositoryItemTextEdit riLinkedItemCode;
		private EditorRow erPrCurDealPrice;
		private CheckEdit displayPrices;
		private DevExpress.XtraGrid.Columns.GridColumn colMsrpQty;
		/// <summary>
		/// comparePricingButton is written with its full DevExpress.XtraBars namespace, although
		/// that namespace is already imported, so it names the same BarButtonItem type as its
		/// neighbours.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem comparePricingButton;
		private BarSubItem bsiSetOnlineShoppingFlag;
		private BarButtonItem bbiSetOnlineShoppingYes;
		private BarButtonItem bbiSetOnlineShoppingNo;
		private EditorRow erPrOnlineShopping;
		private BarButtonItem bbiMovement;
		private BarButtonItem bbiOpenSpecialCustomPrice;
		private BarButtonItem bbiOpenSpecialProducsPlus;
		private BarButtonItem bbiLeadDigit2;
		/// <summary>
		/// A BarCheckItem flips its Checked property each time it is clicked and raises
		/// CheckedChanged.
		/// </summary>
		private BarCheckItem bciFind;
		private EditorRow erIbmAltTaxBit5;
		private RepositoryItemCheckEdit riQtyOnOrder;
		private DevExpress.XtraGrid.Columns.GridColumn colItemCount;
		private BarButtonItem bbiSetOnlineShoppingAlways;
		/// <summary>
		/// A RepositoryItemRadioGroup shows a value as a set of radio buttons, one per item, with
		/// at most one selected.
		/// </summary>
		private RepositoryItemRadioGroup riRgTaxF;
		private BarSubItem barSubItem3;
		private BarButtonItem bbiOpenSpecialOnlineShoppingYesIfMvmt;
		private BarButtonItem bbiOpenSpecialOnlineShoppingNo;
		private BarButtonItem bbiOpenSpecialOnlineShoppingAlways;
		private BarButtonItem bbiAssignLinkCode;
		private BarButtonItem bbiLinkCodeAssigned;
		private RepositoryItemTextEdit riTareWeight;
		/// <summary>
		/// The tare weight row has the prefix erItem1 rather than erIbm1, and riTareWeight is the
		/// text repository item named for it.
		/// </summary>
		private EditorRow erItem1TareWeight;
		#endregion
	}
}
