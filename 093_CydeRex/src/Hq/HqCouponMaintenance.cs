/*
 * Defines the host-launched coupon maintenance screen. Its fields hold the toolbar, header
 * editors, the batch, movement, audit and store-flag views, background queries, layout items and
 * printing components. The constructor stores the typed start arguments before building the
 * controls. The Args property keeps the typed start arguments and the host's base copy on the same
 * object. IsAlreadyHandling reports whether this open instance already serves a given request, and
 * Dispose releases the designer component container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.Hq.Args;

namespace CydeRex.Hq
{
	[SmallImage("tag_16")]
	[LargeImage("tag_32")]
	[Caption("Coupons")]
	[SecurityRole("Item Maintenance")]
	[StartArgsType(typeof(HqCouponMaintStartArgs))]
	public partial class HqCouponMaintenance : PluginModule
	{
		private DataTableColumnColorMapper _storeFlagsColorMapper;
		private BarManager barManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar toolbar;
		private BarButtonItem closeButton;
		private ImageList iml16x16;
		private GridView gridLookUpEdit1View;
		private BarButtonItem saveButton;
		private GridLookUpEdit departmentIdGridLookupEdit;
		private TextEdit brandItemDescriptionTextEdit;
		private TextEdit couponUpcTextEdit;
		private RadioGroup productTypeRadioGroup;
		private GridControl batchesGrid;
		private GridView batchesGridView;
		private GridColumn colBatchPriceMethod;
		private GridColumn colBatchSpecialPrice;
		private GridColumn colBatchDealQty;
		private GridColumn colCouponUPC;
		private GridColumn colPromoCode;
		private GridColumn colUPC;
		private GridColumn colBrandName;
		private GridColumn colBrandItemDescription;
		private GridColumn colProductSize;
		private GridColumn colProductUOM;
		private GridColumn colDepartmentName;
		private GridColumn colHeaderBatchId;
		private GridColumn colHeaderBatchDescription;
		private GridColumn colHeaderStartDate;
		private GridColumn colHeaderEndDate;
		private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private BarButtonItem printButton;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private BarButtonItem clearButton;
		private BarButtonItem lookupAllButton;
		private BarButtonItem lookupEditable;
		private SimpleButton refreshMovementButton;
		private DateEdit startDateDateEdit;
		private DateEdit endDateDateEdit;
		private SimpleButton printMovementButton;
		private System.Windows.Forms.Button escapeButton;
		private BackgroundWorker backgroundWorker1;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private BarButtonItem cloneButton;
		private BarButtonItem newCouponButton;
		private BarButtonItem deleteButton;
		/// <summary>
		/// Three BackgroundQuery fields are declared, one each for batches, movement and audit;
		/// each name matches one of the bottom tabs.
		/// </summary>
		private BackgroundQuery bqBatches;
		private BackgroundQuery bqMovement;
		private XtraGridHelper batchesGridHelper;
		private MemoEdit displayComment2MemoEdit;
		private CheckEdit itemAttribute2CheckEdit;
		private CheckEdit itemAttribute1CheckEdit;
		private MemoEdit displayComment1MemoEdit;
		private PivotGridControl movementPivotGrid;
		private PivotGridField dateField;
		private PivotGridField qtyField;
		private PivotGridField storeKeyField;
		private XtraTabControl bottomTabs;
		private XtraTabPage batchesTab;
		private XtraTabPage movementTab;
		private LabelControl labelControl14;
		private LabelControl labelControl15;
		private LabelControl statusLabel;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		private SimpleButton refreshButton;
		private LookUpEdit brandLookupEdit;
		private BarButtonItem newMfgCouponButton;
		private XtraTabPage auditTab;
		private DateEdit auditStartDateDateEdit;
		private CheckEdit useDateRangeForAuditCheckedit;
		private SimpleButton refreshAuditButton;
		private DateEdit auditEndDateDateEdit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label15;
		private GridControl auditGrid;
		private GridView auditGridView;
		private GridColumn colAudit_AuditTime;
		private GridColumn colAudit_AuditType;
		private GridColumn colAudit_UserName;
		private GridColumn colAudit_Source;
		private GridColumn colAudit_Category;
		private GridColumn colAudit_FieldName;
		private GridColumn colAudit_NewValue;
		private GridColumn colAudit_OldValue;
		private GridColumn colAudit_ExtraInfo;
		private BackgroundQuery bqAudit;
		private GridColumn colAudit_StoreId;
		private XtraGridHelper auditGridHelper;
		private XtraTabPage flagsTab;
		/// <summary>
		/// The vertical grid shows one record as rows instead of columns, and the CategoryRow and
		/// EditorRow fields declared from here to erUserOption4 are its heading and editable row
		/// types.
		/// </summary>
		private VGridControl storeFlagsVertGrid;
		private CategoryRow crPricing;
		private CategoryRow crCouponFamily;
		private CategoryRow crFlags;
		private CategoryRow crTaxPlans;
		private CategoryRow crUserOptions;
		private EditorRow erStore;
		private EditorRow erPriceMethod;
		private EditorRow erPrice;
		private EditorRow erLimit;
		private EditorRow erDealPrice;
		private EditorRow erMultiPriceGroup;
		private EditorRow erLinkCode;
		private EditorRow erPromoCode;
		private EditorRow erUserData2;
		private EditorRow erCouponFamilyCurrent;
		private EditorRow erCouponFamilyPrevious;
		private EditorRow erPosValid;
		private EditorRow erPriceRequired;
		private EditorRow erWeightCheck;
		private EditorRow erKeepItemMvmt;
		private EditorRow erTerminalItem;
		private EditorRow erFoodStamp;
		private EditorRow erItemNotInPurchaseMin;
		private EditorRow erDiscountableItem;
		private EditorRow erCouponValueMult;
		private EditorRow erExceptLogItemSale;
		private EditorRow erAdvertized;
		private EditorRow erQtyAllowed;
		private EditorRow erQtyRequired;
		private EditorRow erAuthSale;
		private EditorRow erRestrictSaleHours;
		private EditorRow erAllowPrint;
		private EditorRow erItemLinkToDeposit;
		private EditorRow erTaxA;
		private EditorRow erTaxB;
		private EditorRow erTaxC;
		private EditorRow erTaxD;
		private EditorRow erUserOption1;
		private EditorRow erUserOption2;
		private EditorRow erUserOption3;
		private EditorRow erUserOption4;
		private LayoutControl layoutControl;
		private LayoutControlGroup layoutControlGroup;
		private LayoutControlItem tabPagesLayoutControlItem;
		private LayoutControlItem cpnTypeLayoutControlItem;
		private LayoutControlItem formattedPriceLayoutItem;
		private LayoutControlItem displayComment1LayoutItem;
		private LayoutControlItem formattedCommentLayoutItem;
		private LayoutControlItem displayComment2LayoutItem;
		private SimpleSeparator simpleSeparator1;
		private LayoutControlGroup shelfLabelSignOverridesLayoutGroup;
		private LayoutControlItem statusLabelLayoutItem;
		private LayoutControlItem descrLayoutControlItem;
		private LayoutControlItem departmentLayoutItem;
		private LayoutControlItem brandLayoutItem;
		private LayoutControlItem couponUpcLayoutItem;
		private LayoutControlItem refreshButtonLayoutItem;
		private EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Repository items are DevExpress editor settings a grid or vertical grid cell uses to
		/// edit its value, so one item such as riBitCheckEdit can serve many rows.
		/// </summary>
		private RepositoryItemTextEdit riStoreId;
		private RepositoryItemCheckEdit riBitCheckEdit;
		private RepositoryItemTextEdit riPosDescr;
		private EditorRow erPosDescr;
		private RepositoryItemButtonEdit riPromoCode;
		private RepositoryItemButtonEdit riLinkCode;
		/// <summary>
		/// Dispose disposes this container, and it checks it for null first, so disposal still
		/// works when no container was created.
		/// </summary>
		private IContainer components;
		private RepositoryItemTextEdit riLimit;
		private RepositoryItemTextEdit riPrice;
		private RepositoryItemTextEdit riMultiPriceGroup;
		private RepositoryItemTextEdit riDealPrice;
		private RepositoryItemTextEdit riUserData2;
		private RepositoryItemTextEdit riCouponFamily;
		private RepositoryItemLookUpEdit riPriceMethod;
		/// <summary>
		/// Starts as null, so any code reading UserConfig must allow for it being unset.
		/// </summary>
		private HqCouponMaintenanceUserConfig UserConfig = null;
		/// <summary>
		/// Backing field for the typed Args property; writing it only through that property keeps
		/// it and base.Args on the same object.
		/// </summary>
		private HqCouponMaintStartArgs _args = null;

		/// <summary>
		/// Args is assigned before InitializeComponent, so the start arguments are already in place
		/// while the controls are being built.
		/// </summary>
		public HqCouponMaintenance(HqCouponMaintStartArgs args)
		{
			Args = args;
			InitializeComponent();
		}

		/// <summary>
		/// The new modifier hides the base Args with a strongly typed version, so callers get
		/// HqCouponMaintStartArgs without a cast.
		/// </summary>
		public new HqCouponMaintStartArgs Args
		{
			get => _args;
			// The chained assignment stores the value in _args and then passes the same value to
			// base.Args. For example, setting Args to some value a leaves both _args and base.Args
			// referring to a.
			set => base.Args = _args = value;
		}

		/// <summary>
		/// The host calls this to decide whether to reuse this open screen instead of starting a
		/// new one.
		/// </summary>
		public override bool IsAlreadyHandling(StartArgs args)
		{
			// Equality is judged by the Equals of the incoming args, so args must not be null. The
			// && is evaluated left to right, so Args.Upc is read only after equality succeeds. An
			// instance whose Upc is null or empty never claims a request, even an equal one. For
			// example, two equal args with Upc "" give false, and the caller must open a separate
			// screen.
			return args.Equals(Args) && !string.IsNullOrEmpty(Args.Upc);
		}

		/// <summary>
		/// This follows the standard dispose pattern, where disposing is true on an explicit
		/// Dispose call and false during finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, because during
			// finalization they may already have been collected.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed on both paths, after this class's own cleanup.
			base.Dispose(disposing);
		}
	}
}
