/*
 * Hosts a module with two tabs: C3 ads, read by a direct SQL query, and price batches, read from
 * the ProductBatch_Search stored procedure. RestoreUISettings selects the saved startup tab and
 * calls RefreshData, which reloads only the visible tab's grid; the other tab loads the first time
 * it is shown, while its DataSource is still null. Load fills a status-id-to-description map that
 * the batches grid uses to label its status group rows. Hyperlink cells open editor plugins
 * through UIController, a toolbar button writes the supplier delivery schedule back row by row,
 * and Closing stores the chosen startup tab in the user config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Args;
using WELVANIX.UI.Controls;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// These attributes declare the module's icons, caption, security role and the start-argument
    /// type it accepts.
    /// </summary>
    [SmallImage("led_green_16x16")]
    [LargeImage("led_green_32x32")]
    [Caption("ABS Ordering")]
    [SecurityRole("Ordering")]	
	[StartArgsType(typeof(AbsOrderingStartArgs))]
    public class AbsOrdering : PluginModule
    {
        #region Private Properties

        /// <summary>
        /// Per-user options holding only the startup tab index; RestoreUISettings reads it and
        /// Closing writes it.
        /// </summary>
        AbsOrderingUserConfig UserConfig = null;
        /// <summary>
        /// Assigned in InitializeComponent to the ads grid, with empty-grid text and print header
        /// and margins.
        /// </summary>
        private XtraGridHelper resultsGridHelper;
        /// <summary>
        /// Maps BatchStatusId to its description, filled once in Load;
        /// batchesGridView_CustomDrawGroupRow indexes it directly, so a status id missing from the
        /// table throws KeyNotFoundException when its group row is drawn.
        /// </summary>
        private Dictionary<int, string> _batchStatusIds;

        #endregion

        #region Constructor

        /// <summary>
        /// Args is stored before InitializeComponent builds the controls.
        /// </summary>
        public AbsOrdering(AbsOrderingStartArgs args)
        {
            // Setup the arguments
            Args = args;

            InitializeComponent();
        }

        /// <summary>
        /// Returns true for any start arguments, including null, without inspecting them.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return true;
        }

        #endregion


        #region Page, Toolbar, and Window Events

        /// <summary>
        /// Dictionary.Add throws on a duplicate BatchStatusId, and the casts need an int id and a
        /// non-null string description in every row.
        /// </summary>
        private void AbsOrdering_Load(object sender, EventArgs e)
        {
            ProductBatchStatusService statusService = new ProductBatchStatusService();
            DataTable statuses = statusService.FindAll();
            _batchStatusIds = new Dictionary<int, string>();
            foreach (DataRow row in statuses.Rows)
                _batchStatusIds.Add((int)row["BatchStatusId"], (string)row["BatchStatusDescription"]);
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the selected tab is reloaded; the other tab keeps whatever it last loaded until it
        /// is refreshed while selected.
        /// </summary>
        public void RefreshData()
        {
            if (tabs.SelectedTabPage == c3AdTabPage)
                RefreshAds();
            else if (tabs.SelectedTabPage == priceBatchTabPage)
                RefreshPriceBatches();
        }

        #endregion

        #region Ad Tab Methods

        /// <summary>
        /// CursorChanger is disposed at the end of the using block, so the cursor change lasts
        /// exactly as long as the query and binding.
        /// </summary>
        private void RefreshAds()
        {
            using (CydeRex.CursorChanger hc = new CydeRex.CursorChanger())
            {
                // The CASE maps a MstoreBatchid of 0 to NULL, and riMstoreBatchId_OpenLink skips
                // NULL, so ads with no batch never open a price batch. AdItemCount counts
                // C3AdDetail rows per ad and is 0 when an ad has none.
                string q = @"SELECT 
	h.AdId
	,h.ImportFilename
	,h.AdName
	,h.AdDate
	,h.StartDate
	,h.EndDate
	,h.MstoreBatchCreateDate
	,h.ScanbackItemCount
	,h.ScanbackCompletedDate
	,h.BillbackCompletedDate
	,h.BillbackItemCount
	,CASE 
		WHEN h.MstoreBatchid = 0 THEN NULL
		ELSE h.MstoreBatchid
	END AS MstoreBatchid		
	,(SELECT COUNT(d.RecordId) FROM C3AdDetail d WHERE d.AdId = h.Adid) AS AdItemCount 
FROM 
	C3AdHeader h";

                DataTable rdt = ExecuteDataTable(CommandType.Text, q);

                // Rebinding replaces the previous table, so the grid always shows the latest full
                // result.
                resultsGrid.DataSource = rdt;
            }
        }

        /// <summary>
        /// All three parameters are fixed: searchType 0, a NULL search string and onlyWithEndDate
        /// true. No user input reaches this search.
        /// </summary>
        private void RefreshPriceBatches()
        {
            SqlParameter[] pms = new SqlParameter[3];
            pms[0] = new SqlParameter("@searchType", SqlDbType.Int);
            pms[1] = new SqlParameter("@searchString", SqlDbType.VarChar);
            pms[2] = new SqlParameter("@onlyWithEndDate", SqlDbType.Bit);

            pms[0].Value = 0;
            pms[1].Value = DBNull.Value;
            pms[2].Value = true;
            string q = "ProductBatch_Search";

            using (CydeRex.CursorChanger hc = new CydeRex.CursorChanger())
            {
                DataTable rdt = ExecuteDataTable(CommandType.StoredProcedure, q, pms);

                batchesGrid.DataSource = rdt;
            }
        }

        #endregion

        #region Ad Details Page Methods

        /// <summary>
        /// The dates are re-parsed from the focused row's display text with DateTime.Parse. An
        /// empty date cell makes Parse throw, and the parse only succeeds if the "d" display format
        /// reads back under the current culture.
        /// </summary>
        private void riAdId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Fetch the Ad Info
            DateTime adStartDate = DateTime.Parse(resultsGridView.GetFocusedRowCellDisplayText(colStartDate));
            DateTime adEndDate = DateTime.Parse(resultsGridView.GetFocusedRowCellDisplayText(colEndDate));
            // The ad id comes from the clicked link's value, while name and dates come from the
            // focused row.
            int adId = (int)e.EditValue;
            string adName = resultsGridView.GetFocusedRowCellDisplayText(colAdName);

            // Open the ad in the order editor
            AbsOrderEditorStartArgs args = new AbsOrderEditorStartArgs(adId, adName, adStartDate, adEndDate);
            UIController.CreatePlugin(args, false);
            
        }

        /// <summary>
        /// The batch is loaded by id before opening. An entity still flagged IsNew is skipped, so
        /// no editor opens for it.
        /// </summary>
        private void batchIdHyperlinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            int batchId = (int)e.EditValue;
            ProductBatchService service = new ProductBatchService();
            ProductBatchHeaderEntity entity = service.GetByBatchId(batchId);

            //Only create plugin if the batch has been saved.
            if (!entity.IsNew)
            {
                // Start and end dates and the description are copied from the loaded entity; the
                // description becomes the editor's AdName.
                AbsOrderEditorStartArgs args = new AbsOrderEditorStartArgs(entity.BatchId);
                args.StartDate = entity.StartDate;
                args.EndDate = entity.EndDate;
                args.AdName = entity.Description;

                UIController.CreatePlugin(args, false);
            }
        }

        #endregion

        #region Ad Options Page Methods

        /// <summary>
        /// The same DataTable passed to the dialog is read after it closes, so the update writes
        /// whatever values the dialog left in its rows. Any result other than OK writes nothing.
        /// </summary>
        private void deliveryScheduleButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CydeRex.CursorChanger hc = new CydeRex.CursorChanger())
            {
                DataTable supplierReminders = ExecuteDataTable(CommandType.StoredProcedure, "Abs_SelectDeliverySchedule");
                AbsDeliverySchedule form = new AbsDeliverySchedule(supplierReminders);
                DialogResult result = form.ShowDialog(ParentForm);

                if (result != DialogResult.OK)
                    return;

                //update delivery schedule to the database
                SqlParameter[] pms = new SqlParameter[8];
                pms[0] = new SqlParameter("@supplierId", SqlDbType.VarChar, 15);
                pms[1] = new SqlParameter("@mon", SqlDbType.Bit);
                pms[2] = new SqlParameter("@tue", SqlDbType.Bit);
                pms[3] = new SqlParameter("@wed", SqlDbType.Bit);
                pms[4] = new SqlParameter("@thu", SqlDbType.Bit);
                pms[5] = new SqlParameter("@fri", SqlDbType.Bit);
                pms[6] = new SqlParameter("@sat", SqlDbType.Bit);
                pms[7] = new SqlParameter("@sun", SqlDbType.Bit);

                // Every row is written, changed or not, with one Abs_UpdateDeliverySchedule call
                // per supplier. The returned table is discarded.
                foreach (DataRow dr in supplierReminders.Rows)
                {
                    pms[0].Value = dr["supplierid"];
                    pms[1].Value = dr["mon"];
                    pms[2].Value = dr["tue"];
                    pms[3].Value = dr["wed"];
                    pms[4].Value = dr["thu"];
                    pms[5].Value = dr["fri"];
                    pms[6].Value = dr["sat"];
                    pms[7].Value = dr["sun"];

                    ExecuteDataTable(CommandType.StoredProcedure, "Abs_UpdateDeliverySchedule", pms);
                }
            }
        }


        #endregion

        #region Results Grid Methods

        /// <summary>
        /// NULL reaches here for ads whose batch id was 0, because of the CASE in RefreshAds.
        /// </summary>
        private void riMstoreBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (e.EditValue == null || e.EditValue == DBNull.Value)
                return;

            PriceBatchStartArgs args = new PriceBatchStartArgs((int)e.EditValue);
            UIController.CreatePlugin(args, false);
        }

        #endregion

        /// <summary>
        /// Only status groups are relabelled. The designer groups by colBatchStatusId (GroupCount
        /// 1, first in SortInfo). For example, a status with 1234 child rows shows as
        /// "&lt;description&gt; (1,234 batches)", with the separator taken from the current
        /// culture.
        /// </summary>
        private void batchesGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            if (info.Column == colBatchStatusId)
            {
                int count = batchesGridView.GetChildRowCount(e.RowHandle);
                info.GroupText = string.Format("{0} ({1:n0} batches)", _batchStatusIds[(int)info.EditValue], count);
            }
        }

        /// <summary>
        /// Loads a tab's grid only on its first visit, while its DataSource is still null. Later
        /// visits keep the old data until Refresh is clicked.
        /// </summary>
        private void tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == priceBatchTabPage
                && batchesGrid.DataSource == null)
                RefreshPriceBatches();
            else if (e.Page == c3AdTabPage && resultsGrid.DataSource == null)
                RefreshAds();
        }

        /// <summary>
        /// One value drives both the toolbar radio group and the selected tab. Radio values 0 and 1
        /// match tab indices 0 (C3 Ads) and 1 (Price Batches). Changing the index can fire
        /// tabs_SelectedPageChanged before RefreshData runs.
        /// </summary>
        private void AbsOrdering_RestoreUISettings(object sender, EventArgs e)
        {
            initialTabBarEditItem.EditValue = tabs.SelectedTabPageIndex = UserConfig.InitialTab;

            RefreshData();
        }

        /// <summary>
        /// The (int) cast needs an int EditValue; the designer default is 1.
        /// </summary>
        private void AbsOrdering_Closing(object sender, CancelEventArgs e)
        {
            UserConfig.InitialTab = (int)initialTabBarEditItem.EditValue;
        }

        /// <summary>
        /// Group and filter rows are skipped because they have no data cells. Rows that have
        /// already ended turn dark gray. Otherwise, rows starting 14 or more days after today turn
        /// bold: a start 14 days out is bold, 13 days out is not. A null date cell makes
        /// DateTime.Parse throw.
        /// </summary>
        private void resultsGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!resultsGridView.IsDataRow(e.RowHandle))
                return;

            DateTime startDate = DateTime.Parse(resultsGridView.GetRowCellValue(e.RowHandle, colStartDate).ToString());
            DateTime endDate = DateTime.Parse(resultsGridView.GetRowCellValue(e.RowHandle, colEndDate).ToString());

            if (endDate < DateTime.Today)
            {
                e.Appearance.ForeColor = Color.DarkGray;
            }
            else if (startDate >= DateTime.Today.AddDays(14))
            {
                // The bold font is built once from the first styled cell's font and then reused
                // for every bold cell.
                if (_boldFont == null)
                    _boldFont = new Font(e.Appearance.Font, FontStyle.Bold);

                e.Appearance.Font = _boldFont;
            }
        }

        /// <summary>
        /// Cache for resultsGridView_RowCellStyle only; the batches grid keeps its own cache.
        /// </summary>
        Font _boldFont = null;

        /// <summary>
        /// Same rule as the ads grid, but reads gcStartDate and gcEndDate and caches its bold font
        /// in _boldFont2.
        /// </summary>
        private void batchesGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!batchesGridView.IsDataRow(e.RowHandle))
                return;

            DateTime startDate = DateTime.Parse(batchesGridView.GetRowCellValue(e.RowHandle, gcStartDate).ToString());
            DateTime endDate = DateTime.Parse(batchesGridView.GetRowCellValue(e.RowHandle, gcEndDate).ToString());

            if (endDate < DateTime.Today)
            {
                e.Appearance.ForeColor = Color.DarkGray;
            }
            else if (startDate >= DateTime.Today.AddDays(14))
            {
                if (_boldFont2 == null)
                    _boldFont2 = new Font(e.Appearance.Font, FontStyle.Bold);

                e.Appearance.Font = _boldFont2;
            }
        }
        /// <summary>
        /// Bold font cache for batchesGridView_RowCellStyle, created lazily on first use.
        /// </summary>
        Font _boldFont2 = null;

        #region Component Designer generated code

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraGrid.GridControl resultsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView resultsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAdName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colImportFileName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riAdId;
        private DevExpress.XtraBars.BarButtonItem deliveryScheduleButton;
        /// <summary>
        /// Container for components built with it, such as the bar manager and both grid helpers;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdId;
        private DevExpress.XtraGrid.Columns.GridColumn colAdDate;
        private DevExpress.XtraGrid.Columns.GridColumn colScanbackItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colBillbackItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMstoreBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colScanbackCompletedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillbackCompletedDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riMstoreBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colMstoreBatchCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAdItemCount;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage c3AdTabPage;
        private DevExpress.XtraTab.XtraTabPage priceBatchTabPage;
        private DevExpress.XtraGrid.GridControl batchesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView batchesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit batchIdHyperlinkEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReadOnly;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riIsReadOnly;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnappliedItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchStatusId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDateSent;
        private DevExpress.XtraGrid.Columns.GridColumn colDateSentToRcp;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReleasedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSent;
        private DevExpress.XtraGrid.Columns.GridColumn colShowInProcessItemUpdates;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riShowInProcessItemUpdates;
        private DevExpress.XtraGrid.Columns.GridColumn colAffectsPricing;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoApplyOffSentTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoApplyOffTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoApplyOnSentTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoApplyOnTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnprintedCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit statusLookUpEdit;
        private WELVANIX.UI.Controls.XtraGridHelper batchesGridHelper;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup riInitialTab;
        private DevExpress.XtraBars.BarEditItem initialTabBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDateEdit;

        /// <summary>
        /// Only the components container is disposed here before the base class runs its own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ads grid sorts by AdId descending, with grouping and the group panel off. The
        /// batches grid is grouped by status, sorted by status ascending then BatchId descending,
        /// and expands all groups. Event handlers are attached here, so tab changes made after this
        /// call run tabs_SelectedPageChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.deliveryScheduleButton = new DevExpress.XtraBars.BarButtonItem();
            this.initialTabBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.riInitialTab = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.resultsGrid = new DevExpress.XtraGrid.GridControl();
            this.resultsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAdId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colAdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanbackItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillbackItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMstoreBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMstoreBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMstoreBatchCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanbackCompletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillbackCompletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.resultsGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.c3AdTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.priceBatchTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.batchesGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.batchIdHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReadOnly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riIsReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnappliedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchStatusId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateSentToRcp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReleasedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowInProcessItemUpdates = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riShowInProcessItemUpdates = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAffectsPricing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoApplyOffSentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoApplyOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoApplyOnSentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoApplyOnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnprintedCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.batchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInitialTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMstoreBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.c3AdTabPage.SuspendLayout();
            this.priceBatchTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.VistaTimeProperties)).BeginInit();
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
            this.deliveryScheduleButton,
            this.barButtonItem1,
            this.initialTabBarEditItem});
            this.barManager1.MaxItemId = 10;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riInitialTab});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deliveryScheduleButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.initialTabBarEditItem, "", false, true, true, 185, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.ImageIndex = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // deliveryScheduleButton
            // 
            this.deliveryScheduleButton.Caption = "Setup Delivery Schedule";
            this.deliveryScheduleButton.Glyph = global::CydeRex.UI.Properties.Resources.truck_red;
            this.deliveryScheduleButton.Id = 2;
            this.deliveryScheduleButton.ImageIndex = 9;
            this.deliveryScheduleButton.Name = "deliveryScheduleButton";
            this.deliveryScheduleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deliveryScheduleButton_ItemClick);
            // 
            // initialTabBarEditItem
            // 
            this.initialTabBarEditItem.Caption = "Startup Tab";
            this.initialTabBarEditItem.Edit = this.riInitialTab;
            this.initialTabBarEditItem.EditValue = 1;
            this.initialTabBarEditItem.Id = 9;
            this.initialTabBarEditItem.Name = "initialTabBarEditItem";
            // 
            // riInitialTab
            // 
            this.riInitialTab.Columns = 2;
            this.riInitialTab.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "C3 Ads"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Price Batches")});
            this.riInitialTab.Name = "riInitialTab";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(836, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 579);
            this.barDockControlBottom.Size = new System.Drawing.Size(836, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 548);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(836, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 548);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Fairmart Scanback Report";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // resultsGrid
            // 
            this.resultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsGrid.Location = new System.Drawing.Point(0, 0);
            this.resultsGrid.MainView = this.resultsGridView;
            this.resultsGrid.Name = "resultsGrid";
            this.resultsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAdId,
            this.riMstoreBatchId,
            this.riDateEdit});
            this.resultsGrid.Size = new System.Drawing.Size(834, 527);
            this.resultsGrid.TabIndex = 4;
            this.resultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.resultsGridView,
            this.gridView1});
            // 
            // resultsGridView
            // 
            this.resultsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.resultsGridView.ColumnPanelRowHeight = 36;
            this.resultsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdId,
            this.colAdName,
            this.colAdDate,
            this.colStartDate,
            this.colEndDate,
            this.colScanbackItemCount,
            this.colBillbackItemCount,
            this.colMstoreBatchId,
            this.colMstoreBatchCreateDate,
            this.colScanbackCompletedDate,
            this.colBillbackCompletedDate,
            this.colImportFileName,
            this.colAdItemCount});
            this.resultsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.resultsGridView.GridControl = this.resultsGrid;
            this.resultsGridView.Name = "resultsGridView";
            this.resultsGridView.OptionsCustomization.AllowGroup = false;
            this.resultsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.resultsGridView.OptionsView.ShowAutoFilterRow = true;
            this.resultsGridView.OptionsView.ShowFooter = true;
            this.resultsGridView.OptionsView.ShowGroupPanel = false;
            this.resultsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAdId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.resultsGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.resultsGridView_RowCellStyle);
            // 
            // colAdId
            // 
            this.colAdId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdId.AppearanceHeader.Options.UseFont = true;
            this.colAdId.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdId.Caption = "Ad Id";
            this.colAdId.ColumnEdit = this.riAdId;
            this.colAdId.DisplayFormat.FormatString = "n0";
            this.colAdId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdId.FieldName = "AdId";
            this.colAdId.Name = "colAdId";
            this.colAdId.Visible = true;
            this.colAdId.VisibleIndex = 0;
            this.colAdId.Width = 54;
            // 
            // riAdId
            // 
            this.riAdId.AutoHeight = false;
            this.riAdId.Name = "riAdId";
            this.riAdId.SingleClick = true;
            this.riAdId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAdId_OpenLink);
            // 
            // colAdName
            // 
            this.colAdName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdName.AppearanceHeader.Options.UseFont = true;
            this.colAdName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdName.Caption = "Ad Name";
            this.colAdName.FieldName = "AdName";
            this.colAdName.Name = "colAdName";
            this.colAdName.OptionsColumn.AllowEdit = false;
            this.colAdName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "adname", "{0} entries")});
            this.colAdName.Visible = true;
            this.colAdName.VisibleIndex = 1;
            this.colAdName.Width = 170;
            // 
            // colAdDate
            // 
            this.colAdDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdDate.AppearanceHeader.Options.UseFont = true;
            this.colAdDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdDate.Caption = "Ad Date";
            this.colAdDate.ColumnEdit = this.riDateEdit;
            this.colAdDate.FieldName = "AdDate";
            this.colAdDate.Name = "colAdDate";
            this.colAdDate.OptionsColumn.AllowEdit = false;
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStartDate.AppearanceHeader.Options.UseFont = true;
            this.colStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.ColumnEdit = this.riDateEdit;
            this.colStartDate.DisplayFormat.FormatString = "d";
            this.colStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 2;
            this.colStartDate.Width = 113;
            // 
            // colEndDate
            // 
            this.colEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colEndDate.AppearanceHeader.Options.UseFont = true;
            this.colEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEndDate.Caption = "End Date";
            this.colEndDate.ColumnEdit = this.riDateEdit;
            this.colEndDate.DisplayFormat.FormatString = "d";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 143;
            // 
            // colScanbackItemCount
            // 
            this.colScanbackItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colScanbackItemCount.AppearanceHeader.Options.UseFont = true;
            this.colScanbackItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanbackItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScanbackItemCount.Caption = "Scanback Count";
            this.colScanbackItemCount.DisplayFormat.FormatString = "n0";
            this.colScanbackItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colScanbackItemCount.FieldName = "ScanbackItemCount";
            this.colScanbackItemCount.Name = "colScanbackItemCount";
            this.colScanbackItemCount.OptionsColumn.AllowEdit = false;
            this.colScanbackItemCount.Visible = true;
            this.colScanbackItemCount.VisibleIndex = 4;
            this.colScanbackItemCount.Width = 73;
            // 
            // colBillbackItemCount
            // 
            this.colBillbackItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBillbackItemCount.AppearanceHeader.Options.UseFont = true;
            this.colBillbackItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBillbackItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBillbackItemCount.Caption = "Billback Count";
            this.colBillbackItemCount.DisplayFormat.FormatString = "n0";
            this.colBillbackItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillbackItemCount.FieldName = "BillbackItemCount";
            this.colBillbackItemCount.Name = "colBillbackItemCount";
            this.colBillbackItemCount.OptionsColumn.AllowEdit = false;
            this.colBillbackItemCount.Visible = true;
            this.colBillbackItemCount.VisibleIndex = 5;
            this.colBillbackItemCount.Width = 65;
            // 
            // colMstoreBatchId
            // 
            this.colMstoreBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colMstoreBatchId.AppearanceHeader.Options.UseFont = true;
            this.colMstoreBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colMstoreBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMstoreBatchId.Caption = "Price Batch";
            this.colMstoreBatchId.ColumnEdit = this.riMstoreBatchId;
            this.colMstoreBatchId.DisplayFormat.FormatString = "n0";
            this.colMstoreBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMstoreBatchId.FieldName = "MstoreBatchid";
            this.colMstoreBatchId.Name = "colMstoreBatchId";
            this.colMstoreBatchId.Visible = true;
            this.colMstoreBatchId.VisibleIndex = 7;
            this.colMstoreBatchId.Width = 116;
            // 
            // riMstoreBatchId
            // 
            this.riMstoreBatchId.AutoHeight = false;
            this.riMstoreBatchId.Name = "riMstoreBatchId";
            this.riMstoreBatchId.SingleClick = true;
            this.riMstoreBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riMstoreBatchId_OpenLink);
            // 
            // colMstoreBatchCreateDate
            // 
            this.colMstoreBatchCreateDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colMstoreBatchCreateDate.AppearanceHeader.Options.UseFont = true;
            this.colMstoreBatchCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colMstoreBatchCreateDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colMstoreBatchCreateDate.Caption = "Price Batch Create Date";
            this.colMstoreBatchCreateDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colMstoreBatchCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colMstoreBatchCreateDate.FieldName = "MstoreBatchCreateDate";
            this.colMstoreBatchCreateDate.Name = "colMstoreBatchCreateDate";
            this.colMstoreBatchCreateDate.OptionsColumn.AllowEdit = false;
            this.colMstoreBatchCreateDate.Width = 74;
            // 
            // colScanbackCompletedDate
            // 
            this.colScanbackCompletedDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colScanbackCompletedDate.AppearanceHeader.Options.UseFont = true;
            this.colScanbackCompletedDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colScanbackCompletedDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScanbackCompletedDate.Caption = "Scanback Completed Date";
            this.colScanbackCompletedDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colScanbackCompletedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colScanbackCompletedDate.FieldName = "ScanbackCompletedDate";
            this.colScanbackCompletedDate.Name = "colScanbackCompletedDate";
            this.colScanbackCompletedDate.OptionsColumn.AllowEdit = false;
            this.colScanbackCompletedDate.Width = 81;
            // 
            // colBillbackCompletedDate
            // 
            this.colBillbackCompletedDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBillbackCompletedDate.AppearanceHeader.Options.UseFont = true;
            this.colBillbackCompletedDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colBillbackCompletedDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBillbackCompletedDate.Caption = "Billback Completed Date";
            this.colBillbackCompletedDate.DisplayFormat.FormatString = "MM/dd/yy hh:mm:ss tt";
            this.colBillbackCompletedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBillbackCompletedDate.FieldName = "BillbackCompletedDate";
            this.colBillbackCompletedDate.Name = "colBillbackCompletedDate";
            this.colBillbackCompletedDate.OptionsColumn.AllowEdit = false;
            this.colBillbackCompletedDate.Width = 50;
            // 
            // colImportFileName
            // 
            this.colImportFileName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colImportFileName.AppearanceHeader.Options.UseFont = true;
            this.colImportFileName.AppearanceHeader.Options.UseTextOptions = true;
            this.colImportFileName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colImportFileName.Caption = "Filename";
            this.colImportFileName.FieldName = "importfilename";
            this.colImportFileName.Name = "colImportFileName";
            this.colImportFileName.OptionsColumn.AllowEdit = false;
            this.colImportFileName.Width = 142;
            // 
            // colAdItemCount
            // 
            this.colAdItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAdItemCount.AppearanceHeader.Options.UseFont = true;
            this.colAdItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAdItemCount.Caption = "Total Item Count";
            this.colAdItemCount.DisplayFormat.FormatString = "n0";
            this.colAdItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdItemCount.FieldName = "AdItemCount";
            this.colAdItemCount.Name = "colAdItemCount";
            this.colAdItemCount.OptionsColumn.AllowEdit = false;
            this.colAdItemCount.Visible = true;
            this.colAdItemCount.VisibleIndex = 6;
            this.colAdItemCount.Width = 77;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.resultsGrid;
            this.gridView1.Name = "gridView1";
            // 
            // resultsGridHelper
            // 
            this.resultsGridHelper.CurrentLayoutName = null;
            this.resultsGridHelper.EmptyGridText = "No data to display";
            this.resultsGridHelper.GridControl = this.resultsGrid;
            this.resultsGridHelper.NamedLayouts = null;
            this.resultsGridHelper.PrintHeaderALeft = "Ads";
            this.resultsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.resultsGridHelper.UserConfig = null;
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 31);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.c3AdTabPage;
            this.tabs.Size = new System.Drawing.Size(836, 548);
            this.tabs.TabIndex = 5;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.c3AdTabPage,
            this.priceBatchTabPage});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // c3AdTabPage
            // 
            this.c3AdTabPage.Controls.Add(this.resultsGrid);
            this.c3AdTabPage.Name = "c3AdTabPage";
            this.c3AdTabPage.Size = new System.Drawing.Size(834, 527);
            this.c3AdTabPage.Text = "C3 Ads";
            // 
            // priceBatchTabPage
            // 
            this.priceBatchTabPage.Controls.Add(this.batchesGrid);
            this.priceBatchTabPage.Name = "priceBatchTabPage";
            this.priceBatchTabPage.Size = new System.Drawing.Size(834, 532);
            this.priceBatchTabPage.Text = "Price Batches";
            // 
            // batchesGrid
            // 
            this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesGrid.Location = new System.Drawing.Point(0, 0);
            this.batchesGrid.LookAndFeel.UseWindowsXPTheme = true;
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.batchIdHyperlinkEdit,
            this.statusLookUpEdit,
            this.riIsReadOnly,
            this.riShowInProcessItemUpdates});
            this.batchesGrid.Size = new System.Drawing.Size(834, 532);
            this.batchesGrid.TabIndex = 2;
            this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesGridView});
            // 
            // batchesGridView
            // 
            this.batchesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
            this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.batchesGridView.ColumnPanelRowHeight = 40;
            this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBatchId,
            this.gcStartDate,
            this.gcEndDate,
            this.colDescription,
            this.colIsReadOnly,
            this.colItemCount,
            this.colUnappliedItemCount,
            this.colTypeName,
            this.colBatchStatusId,
            this.colCreateTime,
            this.colDateSent,
            this.colDateSentToRcp,
            this.colGroupName,
            this.colLastChangeTime,
            this.colReleasedTime,
            this.colSent,
            this.colShowInProcessItemUpdates,
            this.colAffectsPricing,
            this.colAutoApplyOffSentTime,
            this.colAutoApplyOffTime,
            this.colAutoApplyOnSentTime,
            this.colAutoApplyOnTime,
            this.colStoreId,
            this.colStoreCount,
            this.colUnprintedCount});
            this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.GroupCount = 1;
            this.batchesGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "({0} batches)")});
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.batchesGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.batchesGridView.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesGridView.OptionsSelection.MultiSelect = true;
            this.batchesGridView.OptionsView.ColumnAutoWidth = false;
            this.batchesGridView.OptionsView.ShowAutoFilterRow = true;
            this.batchesGridView.OptionsView.ShowIndicator = false;
            this.batchesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBatchStatusId, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBatchId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.batchesGridView.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.batchesGridView_CustomDrawGroupRow);
            this.batchesGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.batchesGridView_RowCellStyle);
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchId.AppearanceHeader.Options.UseFont = true;
            this.colBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchId.ColumnEdit = this.batchIdHyperlinkEdit;
            this.colBatchId.DisplayFormat.FormatString = "n0";
            this.colBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 66;
            // 
            // batchIdHyperlinkEdit
            // 
            this.batchIdHyperlinkEdit.AutoHeight = false;
            this.batchIdHyperlinkEdit.Name = "batchIdHyperlinkEdit";
            this.batchIdHyperlinkEdit.SingleClick = true;
            this.batchIdHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.batchIdHyperlinkEdit_OpenLink);
            // 
            // gcStartDate
            // 
            this.gcStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcStartDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcStartDate.FieldName = "StartDate";
            this.gcStartDate.Name = "gcStartDate";
            this.gcStartDate.OptionsColumn.AllowEdit = false;
            this.gcStartDate.Visible = true;
            this.gcStartDate.VisibleIndex = 2;
            this.gcStartDate.Width = 78;
            // 
            // gcEndDate
            // 
            this.gcEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcEndDate.AppearanceHeader.Options.UseFont = true;
            this.gcEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcEndDate.FieldName = "EndDate";
            this.gcEndDate.Name = "gcEndDate";
            this.gcEndDate.OptionsColumn.AllowEdit = false;
            this.gcEndDate.Visible = true;
            this.gcEndDate.VisibleIndex = 3;
            this.gcEndDate.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 307;
            // 
            // colIsReadOnly
            // 
            this.colIsReadOnly.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colIsReadOnly.AppearanceHeader.Options.UseFont = true;
            this.colIsReadOnly.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsReadOnly.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsReadOnly.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colIsReadOnly.Caption = "Read Only";
            this.colIsReadOnly.ColumnEdit = this.riIsReadOnly;
            this.colIsReadOnly.FieldName = "IsReadOnly";
            this.colIsReadOnly.Name = "colIsReadOnly";
            this.colIsReadOnly.OptionsColumn.AllowEdit = false;
            this.colIsReadOnly.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.colIsReadOnly.Visible = true;
            this.colIsReadOnly.VisibleIndex = 9;
            this.colIsReadOnly.Width = 46;
            // 
            // riIsReadOnly
            // 
            this.riIsReadOnly.AutoHeight = false;
            this.riIsReadOnly.Name = "riIsReadOnly";
            this.riIsReadOnly.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colItemCount
            // 
            this.colItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colItemCount.AppearanceHeader.Options.UseFont = true;
            this.colItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemCount.DisplayFormat.FormatString = "n0";
            this.colItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCount.FieldName = "ItemCount";
            this.colItemCount.Name = "colItemCount";
            this.colItemCount.OptionsColumn.AllowEdit = false;
            this.colItemCount.Visible = true;
            this.colItemCount.VisibleIndex = 6;
            this.colItemCount.Width = 49;
            // 
            // colUnappliedItemCount
            // 
            this.colUnappliedItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUnappliedItemCount.AppearanceHeader.Options.UseFont = true;
            this.colUnappliedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnappliedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnappliedItemCount.Caption = "Unapplied Count";
            this.colUnappliedItemCount.DisplayFormat.FormatString = "n0";
            this.colUnappliedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnappliedItemCount.FieldName = "UnappliedItemCount";
            this.colUnappliedItemCount.Name = "colUnappliedItemCount";
            this.colUnappliedItemCount.OptionsColumn.AllowEdit = false;
            this.colUnappliedItemCount.Visible = true;
            this.colUnappliedItemCount.VisibleIndex = 7;
            this.colUnappliedItemCount.Width = 63;
            // 
            // colTypeName
            // 
            this.colTypeName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colTypeName.AppearanceHeader.Options.UseFont = true;
            this.colTypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTypeName.Caption = "Batch Type";
            this.colTypeName.CustomizationCaption = "Batch Type";
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.OptionsColumn.AllowEdit = false;
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 10;
            this.colTypeName.Width = 93;
            // 
            // colBatchStatusId
            // 
            this.colBatchStatusId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colBatchStatusId.AppearanceHeader.Options.UseFont = true;
            this.colBatchStatusId.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchStatusId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBatchStatusId.Caption = "Status";
            this.colBatchStatusId.CustomizationCaption = "Status";
            this.colBatchStatusId.FieldName = "BatchStatusId";
            this.colBatchStatusId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colBatchStatusId.Name = "colBatchStatusId";
            this.colBatchStatusId.OptionsColumn.AllowEdit = false;
            this.colBatchStatusId.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colBatchStatusId.Width = 80;
            // 
            // colCreateTime
            // 
            this.colCreateTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colCreateTime.AppearanceHeader.Options.UseFont = true;
            this.colCreateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            // 
            // colDateSent
            // 
            this.colDateSent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDateSent.AppearanceHeader.Options.UseFont = true;
            this.colDateSent.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateSent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDateSent.FieldName = "DateSent";
            this.colDateSent.Name = "colDateSent";
            this.colDateSent.OptionsColumn.AllowEdit = false;
            // 
            // colDateSentToRcp
            // 
            this.colDateSentToRcp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colDateSentToRcp.AppearanceHeader.Options.UseFont = true;
            this.colDateSentToRcp.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateSentToRcp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDateSentToRcp.FieldName = "DateSentToRcp";
            this.colDateSentToRcp.Name = "colDateSentToRcp";
            this.colDateSentToRcp.OptionsColumn.AllowEdit = false;
            // 
            // colGroupName
            // 
            this.colGroupName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colGroupName.AppearanceHeader.Options.UseFont = true;
            this.colGroupName.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            // 
            // colLastChangeTime
            // 
            this.colLastChangeTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colLastChangeTime.AppearanceHeader.Options.UseFont = true;
            this.colLastChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLastChangeTime.FieldName = "LastChangeTime";
            this.colLastChangeTime.Name = "colLastChangeTime";
            this.colLastChangeTime.OptionsColumn.AllowEdit = false;
            // 
            // colReleasedTime
            // 
            this.colReleasedTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colReleasedTime.AppearanceHeader.Options.UseFont = true;
            this.colReleasedTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colReleasedTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReleasedTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colReleasedTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReleasedTime.FieldName = "ReleasedTime";
            this.colReleasedTime.Name = "colReleasedTime";
            this.colReleasedTime.OptionsColumn.AllowEdit = false;
            this.colReleasedTime.Visible = true;
            this.colReleasedTime.VisibleIndex = 13;
            this.colReleasedTime.Width = 140;
            // 
            // colSent
            // 
            this.colSent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSent.AppearanceHeader.Options.UseFont = true;
            this.colSent.AppearanceHeader.Options.UseTextOptions = true;
            this.colSent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSent.FieldName = "Sent";
            this.colSent.Name = "colSent";
            this.colSent.OptionsColumn.AllowEdit = false;
            // 
            // colShowInProcessItemUpdates
            // 
            this.colShowInProcessItemUpdates.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colShowInProcessItemUpdates.AppearanceHeader.Options.UseFont = true;
            this.colShowInProcessItemUpdates.AppearanceHeader.Options.UseTextOptions = true;
            this.colShowInProcessItemUpdates.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colShowInProcessItemUpdates.Caption = "Control Discount Flag";
            this.colShowInProcessItemUpdates.ColumnEdit = this.riShowInProcessItemUpdates;
            this.colShowInProcessItemUpdates.FieldName = "ShowInProcessItemUpdates";
            this.colShowInProcessItemUpdates.Name = "colShowInProcessItemUpdates";
            this.colShowInProcessItemUpdates.OptionsColumn.AllowEdit = false;
            // 
            // riShowInProcessItemUpdates
            // 
            this.riShowInProcessItemUpdates.AutoHeight = false;
            this.riShowInProcessItemUpdates.Name = "riShowInProcessItemUpdates";
            // 
            // colAffectsPricing
            // 
            this.colAffectsPricing.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAffectsPricing.AppearanceHeader.Options.UseFont = true;
            this.colAffectsPricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colAffectsPricing.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAffectsPricing.FieldName = "AffectsPricing";
            this.colAffectsPricing.Name = "colAffectsPricing";
            this.colAffectsPricing.OptionsColumn.AllowEdit = false;
            // 
            // colAutoApplyOffSentTime
            // 
            this.colAutoApplyOffSentTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAutoApplyOffSentTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOffSentTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOffSentTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAutoApplyOffSentTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOffSentTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAutoApplyOffSentTime.FieldName = "AutoApplyOffSentTime";
            this.colAutoApplyOffSentTime.Name = "colAutoApplyOffSentTime";
            this.colAutoApplyOffSentTime.OptionsColumn.AllowEdit = false;
            // 
            // colAutoApplyOffTime
            // 
            this.colAutoApplyOffTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAutoApplyOffTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOffTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOffTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAutoApplyOffTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOffTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAutoApplyOffTime.FieldName = "AutoApplyOffTime";
            this.colAutoApplyOffTime.Name = "colAutoApplyOffTime";
            this.colAutoApplyOffTime.OptionsColumn.AllowEdit = false;
            this.colAutoApplyOffTime.Visible = true;
            this.colAutoApplyOffTime.VisibleIndex = 12;
            // 
            // colAutoApplyOnSentTime
            // 
            this.colAutoApplyOnSentTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAutoApplyOnSentTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOnSentTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOnSentTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAutoApplyOnSentTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOnSentTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAutoApplyOnSentTime.FieldName = "AutoApplyOnSentTime";
            this.colAutoApplyOnSentTime.Name = "colAutoApplyOnSentTime";
            this.colAutoApplyOnSentTime.OptionsColumn.AllowEdit = false;
            // 
            // colAutoApplyOnTime
            // 
            this.colAutoApplyOnTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAutoApplyOnTime.AppearanceHeader.Options.UseFont = true;
            this.colAutoApplyOnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colAutoApplyOnTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAutoApplyOnTime.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colAutoApplyOnTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAutoApplyOnTime.FieldName = "AutoApplyOnTime";
            this.colAutoApplyOnTime.Name = "colAutoApplyOnTime";
            this.colAutoApplyOnTime.OptionsColumn.AllowEdit = false;
            this.colAutoApplyOnTime.Visible = true;
            this.colAutoApplyOnTime.VisibleIndex = 11;
            // 
            // colStoreId
            // 
            this.colStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStoreId.AppearanceHeader.Options.UseFont = true;
            this.colStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStoreId.Caption = "Store #";
            this.colStoreId.DisplayFormat.FormatString = "n0";
            this.colStoreId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStoreId.FieldName = "StoreId";
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.OptionsColumn.AllowEdit = false;
            this.colStoreId.Visible = true;
            this.colStoreId.VisibleIndex = 1;
            this.colStoreId.Width = 47;
            // 
            // colStoreCount
            // 
            this.colStoreCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colStoreCount.AppearanceCell.Options.UseFont = true;
            this.colStoreCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colStoreCount.AppearanceHeader.Options.UseFont = true;
            this.colStoreCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStoreCount.Caption = "Store Count";
            this.colStoreCount.DisplayFormat.FormatString = "n0";
            this.colStoreCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStoreCount.FieldName = "StoreCount";
            this.colStoreCount.Name = "colStoreCount";
            this.colStoreCount.OptionsColumn.AllowEdit = false;
            this.colStoreCount.Visible = true;
            this.colStoreCount.VisibleIndex = 5;
            this.colStoreCount.Width = 50;
            // 
            // colUnprintedCount
            // 
            this.colUnprintedCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colUnprintedCount.AppearanceHeader.Options.UseFont = true;
            this.colUnprintedCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnprintedCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnprintedCount.Caption = "Unprinted Count";
            this.colUnprintedCount.DisplayFormat.FormatString = "n0";
            this.colUnprintedCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnprintedCount.FieldName = "UnprintedItemCount";
            this.colUnprintedCount.Name = "colUnprintedCount";
            this.colUnprintedCount.OptionsColumn.AllowEdit = false;
            this.colUnprintedCount.Visible = true;
            this.colUnprintedCount.VisibleIndex = 8;
            this.colUnprintedCount.Width = 61;
            // 
            // statusLookUpEdit
            // 
            this.statusLookUpEdit.AutoHeight = false;
            this.statusLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusLookUpEdit.Name = "statusLookUpEdit";
            // 
            // batchesGridHelper
            // 
            this.batchesGridHelper.CurrentLayoutName = null;
            this.batchesGridHelper.EmptyGridText = "No data to display";
            this.batchesGridHelper.GridControl = this.batchesGrid;
            this.batchesGridHelper.NamedLayouts = null;
            this.batchesGridHelper.PersistFilters = true;
            this.batchesGridHelper.PrintHeaderALeft = "Price Batches";
            this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesGridHelper.UserConfig = null;
            // 
            // riDateEdit
            // 
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDateEdit.Name = "riDateEdit";
            this.riDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // AbsOrdering
            // 
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AbsOrdering";
            this.Size = new System.Drawing.Size(836, 579);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.AbsOrdering_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AbsOrdering_RestoreUISettings);
            this.Load += new System.EventHandler(this.AbsOrdering_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.tabs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInitialTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAdId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMstoreBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.c3AdTabPage.ResumeLayout(false);
            this.priceBatchTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region User Config
        /// <summary>
        /// User options kept for this module; InitialTab defaults to 0, the C3 Ads tab.
        /// </summary>
        private class AbsOrderingUserConfig : UserOptions
        {
            private int _initialTab = 0;
            /// <summary>
            /// RestoreUISettings assigns this straight to SelectedTabPageIndex, so the values that
            /// name a tab are 0 and 1.
            /// </summary>
            public int InitialTab
            {
                get { return _initialTab; }
                set { _initialTab = value; }
            }
        }


        #endregion
    }
}
