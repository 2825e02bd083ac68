/*
 * Lets a user set new retail prices for items and turn the pending changes into price batches, as
 * a plugin screen for store or chain-headquarters use. Closing the screen with unsaved changes
 * offers to batch them first, through the same CreateBatches path as an explicit request.
 * CreateBatches asks for batch details, then either splits the pending rows by store
 * (headquarters) or batches them all together (single store). It then reports the created batches
 * and can open each one. The three structure methods define the DataTable schemas for the
 * pending-batch rows, the headquarters item and pricing tables, and the store pricing table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;

using static CydeRex.Settings;
using CydeRex.Shared.Args;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared
{
	[SecurityRole("Item Maintenance")]
	[SmallImage("currency_dollar")]
	[Caption("Set Retails")]
	[ProhibitAutoStart()]
	[StartArgsType(typeof(SetRetailsStartArgs))]


	public partial class SetRetails : PluginModule
	{
		#region Fields

		private DataTableColumnColorMapper _pricingMapper;
		/// <summary>
		/// Pending retail changes waiting to be batched. CreateBatches dereferences it without a
		/// null check, and its queries filter and sort on StoreId, Upc and DepartmentId, the
		/// columns BatchItemsStructure defines. In headquarters mode a StoreId of 0 marks a price
		/// meant for every selected store.
		/// </summary>
		private DataTable _batchItems;

		#region Designer Fields

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private GridControl storePricingGrid;
		private GridView storePricingGridView;
		private GridColumn gcUpc;
		private GridColumn gcDescription;
		private GridColumn gcDepartmentId;
		private GridColumn gcSize;
		private GridColumn gcOldCost;
		private GridColumn gcNewCost;
		private GridColumn gcRegularMargin;
		private GridColumn gcNewRetail;
		private GridColumn gcNewGross;
		private GridColumn gcCompPrice1;
		private GridColumn gcGPCompPrice1;
		private GridColumn gcCompPrice2;
		private GridColumn gcGPCompPrice2;
		private GridColumn gcCustomPrice;
		private GridColumn gcMSRP;
		private DevExpress.XtraTab.XtraTabControl tabPages;
		private DevExpress.XtraTab.XtraTabPage storeTabPage;
		private DevExpress.XtraTab.XtraTabPage hqTabPage;
		private GridControl hqPricingGrid;
		private GridView hqPricingGridView;
		private GridColumn hqGcUpc;
		private GridColumn hqGcDescription;
		private GridColumn hqGcDepartment;
		private GridColumn hqGcProductSize;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarEditItem effDateTime;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDateEdit;
		private GridColumn gcBrand;
		private WELVANIX.UI.Controls.XtraGridHelper storePricingGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper hqPricingGridHelper;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		private GridColumn gcRegularPrice;
		private GridColumn gcRegularMultiple;
		private GridColumn gcUom;
		private GridColumn hqGcProductUom;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNewRetail;
		private GridColumn hqGcBrandName;
		private GridColumn hqGcDepartmentName;
		private VGridControl hqPricingVertGrid;
		private EditorRow erPrStoreId;
		private EditorRow erPrComp1Price;
		private EditorRow erPrComp1Margin;
		private EditorRow erPrComp2Price;
		private EditorRow erPrComp2Margin;
		private EditorRow erPrMsrp;
		private EditorRow erPrRegPM;
		private EditorRow erPrRegPrice;
		private EditorRow erPrRegMultiple;
		private EditorRow erPrRegMargin;
		private EditorRow erPrNewRetail;
		private EditorRow erPrNewGross;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPrNewRetail;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPrStoreId;
		private EditorRow erPrOldCaseCost;
		private EditorRow erPrNewCaseCost;
		private EditorRow erPrOldPackSize;
		private EditorRow erPrNewPackSize;
		private EditorRow erPrNewPM;
        private EditorRow erPrNewMultiple;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPrNewMultiple;
		private GridColumn gcNewPM;
		private GridColumn gcNewMultiple;
        private GridColumn gcRegPM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riNewMultiple;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riPriceMethodLookup;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riPriceMethodLookupEdit;
		private GridControl hqPBatchesGrid;
		private GridView hqPBatchesGridView;
		private GridColumn colActive;
		private GridColumn colBatchId;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit colBatchIdRepositoryItemHyperLinkEdit;
		private GridColumn colStartDate;
		private GridColumn colEndDate;
		private GridColumn colBatchDescr;
		private GridColumn colBatchPrice;
		private GridColumn colBatchDq;
		private GridColumn colCoup;
		private GridColumn colCoupPrice;
		private GridColumn colCoupDq;
		private GridColumn colAdvertised;
		private Timer FocusedRowChangedTimer;
		private GridControl scPriceBatchesGrid;
		private GridView scPriceBatchesGridView;
		private GridColumn gcSPBActive;
		private GridColumn gcSPBBatchId;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSPBBatchId;
		private GridColumn gcSPBStartDate;
		private GridColumn gcSPBEndDate;
		private GridColumn gcSPBBatchDescription;
		private GridColumn gcSPBBatchPrice;
		private GridColumn gcSPBBatchDealQty;
		private GridColumn gcSPBCoupon;
		private GridColumn gcSPBCouponPrice;
		private GridColumn gcSPBCouponDealQty;
		private GridColumn gcSPBAdvertised;
		private GridControl scCostChangesGrid;
		private GridView scCostChangesGridView;
		private WELVANIX.UI.Controls.XtraGridHelper scCostChangesGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper scPriceBatchesGridHelper;
		private GridColumn gcSCBatchId;
		private GridColumn gcSCStoreId;
		private GridColumn gcSCSupplerId;
		private GridColumn gcSCDescription;
		private GridColumn gcSCSupplierName;
		private GridColumn gcSCStartDate;
		private GridColumn gcSCCost;
		private GridColumn gcSCPack;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riSCCDateEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riSPBDateEdit;
		private GridControl hqCostChangesGrid;
		private GridView hqCostChangesGridView;
		private GridColumn gcHQCBatchId;
		private GridColumn gcHQCStoreId;
		private GridColumn gcHQCSupplierId;
		private GridColumn gcHQCDescription;
		private GridColumn gcHQCSupplierName;
		private GridColumn gcHQCStartDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riHQCDateEdit;
		private GridColumn gcHQCCost;
		private GridColumn gcHQCPack;
		private WELVANIX.UI.Controls.XtraGridHelper hqCCGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper hqPBGridHelper;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSCCBatchId;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riHQCCBatchId;
		private DevExpress.XtraBars.BarSubItem optionsSubMenu;
		/// <summary>
		/// Its Checked state is passed as the batchByDepartment flag on both the headquarters and
		/// single-store batching paths.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem batchEachDept;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem createPriceBatches;
		private GridColumn gcComp1;
		private GridColumn gcComp2;
		private GridColumn hqGcChangeCount;
		private EditorRow erPrComp1;
		private EditorRow erPrComp2;
		private GridColumn gcDepartmentName;
		private EditorRow erPrRegPricing;
		private DevExpress.Utils.ToolTipController vGridToolTipController;
		private EditorRow erPrOldUnitCost;
		private EditorRow erPrNewUnitCost;
		private GridColumn gcOldPack;
		private GridColumn gcOldUnitCost;
		private GridColumn gcNewPack;
		private GridColumn gcNewUnitCost;
		private DevExpress.XtraBars.BarButtonItem prevButton;
		private DevExpress.XtraBars.BarButtonItem nextButton;
		private GridControl hqMsrpBatchesGrid;
		private GridView hqMsrpBatchesGridView;
		private GridColumn gcHQMBatchId;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private GridColumn gcHQMStoreId;
		private GridColumn gcHQMSupplierId;
		private GridColumn gcHQMSupplierName;
		private GridColumn gcHQMStartDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private GridColumn gcHQMSRP;
		private GridColumn gcHQMPackQty;
		private GridColumn gcHQMApplyDate;
		private WELVANIX.UI.Controls.XtraGridHelper hqMSRPGridHelper;
		private GridControl scMsrpBatchesGrid;
		private GridView scMsrpBatchesGridView;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GridColumn gridColumn4;
		private GridColumn gridColumn5;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
		private WELVANIX.UI.Controls.XtraGridHelper storeMsrpGridHelper;
		private LayoutControl storeLayoutControl;
		private LayoutControlGroup storeLayoutControlGroup;
		private LayoutControlItem storeLayoutItems;
		private LayoutControlItem storeLayoutPriceBatches;
		private LayoutControlItem storeLayoutCostChanges;
		private LayoutControlItem storeLayoutsMsrpBatches;
		private SplitterItem splitterItem1;
		private LayoutControl hqLayoutControl;
		private LayoutControlGroup hqLayoutControlGroup;
		private LayoutControlItem hqLayoutItems;
		private LayoutControlItem hqLayoutStores;
		private LayoutControlItem hqLayoutPriceBatches;
		private LayoutControlItem hqLayoutCostChanges;
		private LayoutControlItem hqLayoutMsrpBatches;
		private SplitterItem splitterItem4;
		private SplitterItem splitterItem5;
		private SplitterItem splitterItem6;
		private SplitterItem splitterItem7;
        private DevExpress.XtraBars.BarButtonItem addToGroupButton;
        private DevExpress.XtraBars.BarButtonItem removeFromGroupButton;
        private EditorRow erPrCustomPriced;
        private DevExpress.XtraBars.BarCheckItem productGroupsCheck;
        private DevExpress.XtraBars.BarButtonItem clearIgnoredGroupsButton;
        private ItemWeeklySalesGrid itemWeeklySalesGrid1;
        private LayoutControlItem layoutControlItem1;
        private SimpleSeparator simpleSeparator1;
        private SplitterItem splitterItem2;
        private GridColumn gcSCUnitCost;
        private GridColumn gcNextCostChangeDate;
        private GridColumn gcPrimSupplier;

		#endregion

        private Dictionary<short, string> _departmentMap = new Dictionary<short, string>();
        private Dictionary<int, string> _ignoredGroups = new Dictionary<int, string>();
        private List<GridColumn> _editedColumns = new List<GridColumn>();
        private Dictionary<BaseRow, int> _hqEditedRows = new Dictionary<BaseRow, int>();

		SetRetailsUserConfig UserConfig = null;
		SetRetailsStartArgs _args = null;
		bool _pricingVertGridCellValidationFailed = false;
		Keys _lastGridKey = Keys.Space;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Args is assigned before InitializeComponent, so the typed start arguments and base.Args
		/// are both set before any control is built.
		/// </summary>
		public SetRetails(SetRetailsStartArgs args)
		{
            Args = args;
			InitializeComponent();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Typed view of the start arguments. The setter writes one value to both the private field
		/// and base.Args in a chained assignment, so the two never disagree.
		/// </summary>
		public SetRetailsStartArgs Args
		{
			get { return _args; }
            set
            {
                base.Args = _args = value;
            }
		}
		#endregion

		#region Plugin Events
		/// <summary>
		/// Prompts only when IsDirty is set, and runs CreateBatches only on Yes. Close runs in
		/// every case, even if the user cancels the batch dialog or there turn out to be no rows to
		/// batch.
		/// </summary>
		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (IsDirty)
			{
				DialogResult result = Messenger.AskYesNo("Batch 'New Retails' before closing?", ParentForm);
				if (result == DialogResult.Yes)
					CreateBatches();
			}
			Close();
		}

		/// <summary>
		/// Turns the rows in _batchItems into price batches after the user confirms the batch
		/// details. It collects one report row per created batch and offers to open them. IsDirty
		/// is cleared only when the method reaches its end, so the empty-table return and a
		/// cancelled dialog both leave it set.
		/// </summary>
		private void CreateBatches()
		{
			// An empty pending table returns here before any dialog is shown.
			if (_batchItems.Rows.Count == 0)
			{
				Messenger.Show("No changes to batch.", ParentForm);
				return;
			}

			// The dialog is disposed by the using block once the batches have been created and
			// optionally opened.
			using (NewPriceBatchForm batchForm = new NewPriceBatchForm(DateTime.Today, DateTime.MinValue))
			{
				// Hide end-date control
				NewPriceBatchForm.SetControlVisibility dlgt = new NewPriceBatchForm.SetControlVisibility(batchForm.SetEndDateVisible);
				// Invoking the delegate is the same as calling batchForm.SetEndDateVisible(false)
				// directly, so the dialog opens with the end-date control hidden.
				dlgt.Invoke(false);

				// Any result other than OK abandons batching, with nothing created and IsDirty
				// unchanged.
				DialogResult result = batchForm.ShowDialog(ParentForm);
				if (result != DialogResult.OK)
					return;

				// Get report data
				DataTable reportData = new DataTable();
				// Type.GetType with a core type name resolves to the same type as typeof, for
				// example System.Int32 to int.
				reportData.Columns.Add("BatchId", Type.GetType("System.Int32"));
				reportData.Columns.Add("Description", Type.GetType("System.String"));
				reportData.Columns.Add("Item Count", Type.GetType("System.Int32"));
				reportData.Columns.Add("Messages", Type.GetType("System.String"));

				// The progress reporter is disposed at the end of this block, so it is gone before
				// the alert and the open-batches question appear.
				using (base.CreateProgressReporter("Generating Price Batches...", ""))
				{
					// Chain headquarters may hold rows for several stores and needs the per-store
					// split in BatchHqItems. Any other store type batches all rows together for
					// the stores chosen in the dialog.
					if (Licensing.StoreType == StoreType.ChainHq)
					{
						BatchHqItems(reportData,
							batchForm.BatchDescription,
							batchForm.ProductBatchTypeId,
							batchForm.Stores,
							batchForm.StartDate,
							batchEachDept.Checked);
					}
					else
					{
						// An empty filter selects every row, and the second argument sorts them by
						// DepartmentId before they are grouped for batching.
						DataRow[] batchItemRows = _batchItems.Select("", "DepartmentId");
						Dictionary<int, List<ProductBatchDetailEntity>> productDictionary = CreateItemsToBatchDictionary(batchItemRows);

						DoBatchCreation(
							reportData,
							productDictionary,
							batchForm.BatchDescription,
							batchForm.ProductBatchTypeId,
							batchForm.StartDate,
							batchForm.Stores,
							batchEachDept.Checked,
							string.Empty);
					}
				}

				GenericReportArgs args = new GenericReportArgs("Generated Batch Results", reportData);
                // The n0 format groups thousands with no decimals, so 1234 rows read "1,234
                // batches created…" under a culture that uses commas.
                UIController.ShowAlertWindow("Generated Batches", string.Format("{0:n0} batches created from retail modifications.", reportData.Rows.Count), args);

				// Zero rows map to Ignore so no question is asked and the open loop is skipped.
				// One row and several rows only change the wording between singular and plural.
				DialogResult open;
				if (reportData.Rows.Count == 0)
					open = DialogResult.Ignore;
				else if (reportData.Rows.Count == 1)
					open = Messenger.AskYesNo("Open created batch now?", ParentForm);
				else
					open = Messenger.AskYesNo("Open created batches now?", ParentForm);

				if (open == DialogResult.Yes)
				{
					// Opens one price-batch plugin for each report row, passing false as the
					// second CreatePlugin argument.
					foreach (DataRow row in reportData.Rows)
					{
						int batchId = (int)row["BatchId"];
                        UIController.CreatePlugin(new PriceBatchStartArgs(batchId), false);
					}
				}
			}

			// Reached after a confirmed dialog even when zero batches were made or the user
			// declined to open them, so the screen no longer counts as changed.
			IsDirty = false;
		}

		/// <summary>
		/// Batches headquarters rows in two passes over a copy of _batchItems, so the removals
		/// below never touch the pending table itself. Rows with StoreId 0 go into one batch set
		/// covering every selected store, and every row sharing their UPCs is dropped from the
		/// copy. Each remaining store's rows then get their own batch. Example: stores {1,2}, rows
		/// (0,A), (1,A), (2,B). UPC A is batched once for stores 1 and 2, row (1,A) is removed,
		/// store 1 is skipped as empty, and store 2 gets a batch for B.
		/// </summary>
		private void BatchHqItems(DataTable reportData, string batchDescription, int batchTypeId, List<short> stores, DateTime startDate, bool batchByDepartment)
		{
			DataTable itemsToBateCopy = _batchItems.Copy();

			// StoreId=0 rows are the all-store prices. Sorting by DepartmentId matches the
			// ordering used on the single-store path.
			DataRow[] allStoreRows = itemsToBateCopy.Select("StoreId=0", "DepartmentId");
			if (allStoreRows.Length > 0)
			{
				Dictionary<int, List<ProductBatchDetailEntity>> productDictionary = CreateItemsToBatchDictionary(allStoreRows);

				foreach (DataRow allStoreRow in allStoreRows)
				{
					string upc = (string)allStoreRow["Upc"];
					// Removes every row carrying this UPC, including per-store rows. A
					// store-specific price is therefore never batched on top of an all-store price
					// for the same item.
					DataRow[] itemsToRemove = itemsToBateCopy.Select(string.Format("Upc='{0}'", upc));
					foreach (DataRow row in itemsToRemove)
						itemsToBateCopy.Rows.Remove(row);
				}

				// The removal above runs even when this dictionary is empty, so those UPCs are
				// dropped from the per-store pass either way.
				if (productDictionary.Count > 0)
				{
					DoBatchCreation(
						reportData,
						productDictionary,
						batchDescription,
						batchTypeId,
						startDate,
						stores,
						batchByDepartment,
						string.Empty);
				}
			}

			// Only rows left after the all-store pass reach per-store batching.
			if (itemsToBateCopy.Rows.Count > 0)
			{
				// Iterates the stores chosen in the dialog, so remaining rows for stores not in
				// that list are never batched.
				foreach (short storeId in stores)
				{
					DataRow[] storeRows = itemsToBateCopy.Select(string.Format("StoreId={0}", storeId), "DepartmentId");
					if (storeRows.Length == 0)
						continue;

					Dictionary<int, List<ProductBatchDetailEntity>> productDictionary = CreateItemsToBatchDictionary(storeRows);
					if (productDictionary.Count == 0)
						continue;

					// Prefixes the store id so per-store batches can be told apart. Store 5 with
					// description "Spring" gives "5-Spring".
					string storeBatchDesc = string.Format("{0}-{1}", storeId, batchDescription);
					// Each call is limited to a single store through a one-element list. The last
					// argument is a message explaining why the store was batched on its own.
					DoBatchCreation(
						reportData,
						productDictionary,
						storeBatchDesc,
						batchTypeId,
						startDate,
						new List<short> { storeId },
						batchByDepartment,
						"New retail not set for each store, forced to batch separately.");
				}
			}
		}

		/// <summary>
		/// Schema for the pending-batch rows, one per store and UPC. StoreId is Int16 to match the
		/// short store ids that BatchHqItems formats into its filters, NewPM is text, and NewPrice
		/// and NewMultiple are decimals.
		/// </summary>
		private DataTable BatchItemsStructure()
		{
			DataTable results = new DataTable("BatchItems");
			results.Columns.Add("StoreId", Type.GetType("System.Int16"));
			results.Columns.Add("Upc", Type.GetType("System.String"));
			results.Columns.Add("DepartmentId", Type.GetType("System.Int32"));
			results.Columns.Add("NewPM", Type.GetType("System.String"));
			results.Columns.Add("NewPrice", Type.GetType("System.Decimal"));
			results.Columns.Add("NewMultiple", Type.GetType("System.Decimal"));
			return results;
		}

		/// <summary>
		/// Builds the two-table headquarters schema. ItemList holds item-level data plus
		/// ChangeCount and has no StoreId. ItemPricing repeats the item columns with a StoreId, and
		/// adds regular pricing, current and new case cost, pack size and unit cost, new pricing
		/// and margin, two competitor prices with their margins, and MSRP. No relation or key is
		/// defined between the tables here.
		/// </summary>
		private DataSet HqDataSetStructure()
		{
			DataSet results = new DataSet();
			DataTable dt;

			dt = new DataTable("ItemList");
			dt.Columns.Add("Upc", Type.GetType("System.String"));
			dt.Columns.Add("BrandId", Type.GetType("System.Int32"));
			dt.Columns.Add("BrandName", Type.GetType("System.String"));
			dt.Columns.Add("Description", Type.GetType("System.String"));
			dt.Columns.Add("DepartmentId", Type.GetType("System.Int32"));
			dt.Columns.Add("DepartmentName", Type.GetType("System.String"));
			dt.Columns.Add("ProductSize", Type.GetType("System.Decimal"));
			dt.Columns.Add("ProductUOM", Type.GetType("System.String"));
			dt.Columns.Add("CustomPriced", Type.GetType("System.String"));
			dt.Columns.Add("ChangeCount", Type.GetType("System.Int32"));
			results.Tables.Add(dt);

			dt = new DataTable("ItemPricing");
			dt.Columns.Add("StoreId", Type.GetType("System.Int16"));
			dt.Columns.Add("Upc", Type.GetType("System.String"));
			dt.Columns.Add("BrandId", Type.GetType("System.Int32"));
			dt.Columns.Add("BrandName", Type.GetType("System.String"));
			dt.Columns.Add("Description", Type.GetType("System.String"));
			dt.Columns.Add("DepartmentId", Type.GetType("System.Int32"));
			dt.Columns.Add("DepartmentName", Type.GetType("System.String"));
            // A combined department text column, present here and in the store schema but not in
            // ItemList.
            dt.Columns.Add("DepartmentIdAndName", Type.GetType("System.String"));
            dt.Columns.Add("ProductSize", Type.GetType("System.Decimal"));
			dt.Columns.Add("ProductUOM", Type.GetType("System.String"));
			dt.Columns.Add("CustomPriced", Type.GetType("System.String"));
			dt.Columns.Add("RegPM", Type.GetType("System.String"));
			dt.Columns.Add("RegPrice", Type.GetType("System.Decimal"));
			dt.Columns.Add("RegMultiple", Type.GetType("System.Decimal"));
			dt.Columns.Add("RegMargin", Type.GetType("System.Decimal"));
			dt.Columns.Add("RegPricing", Type.GetType("System.String"));
			dt.Columns.Add("CurrentProductCaseCost", Type.GetType("System.Decimal"));
			dt.Columns.Add("CurrentPackageSize", Type.GetType("System.Decimal"));
			dt.Columns.Add("CurrentProductUnitCost", Type.GetType("System.Decimal"));
			dt.Columns.Add("NewProductCaseCost", Type.GetType("System.Decimal"));
			dt.Columns.Add("NewPackageSize", Type.GetType("System.Decimal"));
			dt.Columns.Add("NewProductUnitCost", Type.GetType("System.Decimal"));
			dt.Columns.Add("NewPM", Type.GetType("System.String"));
			dt.Columns.Add("NewPrice", Type.GetType("System.Decimal"));
			dt.Columns.Add("NewMultiple", Type.GetType("System.Decimal"));
			dt.Columns.Add("NewMargin", Type.GetType("System.Decimal"));
			dt.Columns.Add("Comp1", Type.GetType("System.Int32"));
			dt.Columns.Add("CompPrice1", Type.GetType("System.Decimal"));
			dt.Columns.Add("GPCompPrice1", Type.GetType("System.Decimal"));
			dt.Columns.Add("Comp2", Type.GetType("System.Int32"));
			dt.Columns.Add("CompPrice2", Type.GetType("System.Decimal"));
			dt.Columns.Add("GPCompPrice2", Type.GetType("System.Decimal"));
			dt.Columns.Add("MSRP", Type.GetType("System.Decimal"));
			results.Tables.Add(dt);

			return results;
		}

		/// <summary>
		/// Builds the single-store pricing schema, which has no StoreId. Unlike the headquarters
		/// ItemPricing table, it carries Brand as one text column instead of BrandId and BrandName.
		/// It also adds NextCostStartDate and PrimSupplier.
		/// </summary>
		private DataTable StoreTableStructure()
		{
			DataTable results = new DataTable();
			results.Columns.Add("Upc", Type.GetType("System.String"));
			results.Columns.Add("Brand", Type.GetType("System.String"));
			results.Columns.Add("Description", Type.GetType("System.String"));
			results.Columns.Add("DepartmentId", Type.GetType("System.Int32"));
			results.Columns.Add("DepartmentName", Type.GetType("System.String"));
            results.Columns.Add("DepartmentIdAndName", Type.GetType("System.String"));
            results.Columns.Add("ProductSize", Type.GetType("System.Decimal"));
			results.Columns.Add("ProductUOM", Type.GetType("System.String"));
			results.Columns.Add("RegPM", Type.GetType("System.String"));
			results.Columns.Add("RegPrice", Type.GetType("System.Decimal"));
			results.Columns.Add("RegMultiple", Type.GetType("System.Decimal"));
			results.Columns.Add("RegMargin", Type.GetType("System.Decimal"));
			results.Columns.Add("CurrentProductCaseCost", Type.GetType("System.Decimal"));
			results.Columns.Add("CurrentPackageSize", Type.GetType("System.Decimal"));
			results.Columns.Add("CurrentProductUnitCost", Type.GetType("System.Decimal"));
			// The only DateTime column across the three schemas.
			results.Columns.Add("NextCostStartDate", Type.GetType("System.DateTime"));
			results.Columns.Add("NewProductCaseCost", Type.GetType("System.Decimal"));
			results.Columns.Add("NewPackageSize", Type.GetType("System.Decimal"));
			results.Columns.Add("NewProductUnitCost", Type.GetType("System.Decimal"));
			results.Columns.Add("NewPM", Type.GetType("System.String"));
			results.Columns.Add("NewPrice", Type.GetType("System.Decimal"));
			results.Columns.Add("NewMultiple", Type.GetType("System.Decimal"));
			results.Columns.Add("NewMargin", Type.GetType("System.Decimal"));
			results.Columns.Add("Comp1", Type.GetType("System.Int32"));
			results.Columns.Add("CompPrice1", Type.GetType("System.Decimal"));
			results.Columns.Add("GPCompPrice1", Type.GetType("System.Decimal"));
			results.Columns.Add("Comp2", Type.GetType("System.Int32"));
			results.Columns.Add("CompPrice2", Type.GetType("System.Decimal"));
			results.Columns.Add("GPCompPrice2", Type.GetType("System.Decimal"));
            results.Columns.Add("CustomPriced", Type.GetType("System.String"));
            results.Columns.Add("MSRP", Type.GetType("System.Decimal"));
            results.Columns.Add("PrimSupplier", Type.GetType("System.String"));
			return results;
		}
		#endregion
	} // end of class
} // end of namespace
