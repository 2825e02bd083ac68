/*
 * Shows the unapplied price batches of one chosen store, read from that store's own database,
 * either as active batches split over three sub-tabs or as batches within a chosen date range. The
 * user picks a store in the toolbar combo that LoadLookups fills. RefreshTabData checks that
 * choice against the cached store configs and calls the loader for the selected outer tab. Both
 * loaders run "PriceBatch_SelectUnapplied" and add an HqBatchId column by matching each row's
 * Description against a cached map of ProductBatchHeader rows. Active results stay in
 * _BatchesDataSet, so changing sub-tab only rebinds the grid without a new query.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using WELVANIX.UI.Controls;
using System.Linq;
using Dapper;
using CydeRex.Biz;
using CydeRex.Biz.Poco;
using CydeRex.Hq.Args;
using CydeRex.Shared.Biz;
using DevExpress.XtraGrid.Columns;
using CydeRex.Shared.Args;
using HqUnappliedBatchesArgs = CydeRex.Hq.Args.HqUnappliedBatches;

#endregion

namespace CydeRex.Hq
{
    /// <summary>
    /// Plugin module with its start-args type, toolbar image, required security role and caption
    /// declared as attributes.
    /// </summary>
    [StartArgsType(typeof (HqUnappliedBatchesArgs))]
    [SmallImageAttribute("flashlight")]
    [SecurityRole("Item Maintenance")]
    [CaptionAttribute("Unapplied Batches")]
    public class HqUnappliedBatches : PluginModule
    {
        private HqUnappliedBatchesArgs _args = null;

        /// <summary>
        /// Args is assigned before InitializeComponent, so the args are already in place while the
        /// designer controls are being built.
        /// </summary>
        public HqUnappliedBatches(HqUnappliedBatchesArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// The getter reads the base property, and the setter writes the same value to both the
        /// base property and _args.
        /// </summary>
        public HqUnappliedBatchesArgs Args
        {
            get { return (HqUnappliedBatchesArgs)base.Args; }
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Always returns false, so this module never reports an incoming StartArgs as one it is
        /// already handling.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            return false;
        }

        private Panel panel4;
        private GridControl batchesGrid;
        private GridView batchesGridView;
        private GridColumn gcBatchesBatchId;
        private GridColumn gcBatchesDescription;
        private GridColumn gcBatchesStartDate;
        private GridColumn gcBatchesEndDate;
        private GridColumn gcBatchesTotalItemCount;
        private GridColumn gcBatchesUnappliedItemCount;
        private RepositoryItemHyperLinkEdit riBatchId;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private GridColumn gcBatchesAppliedItemCount;
        private GridColumn gcAutoOnTime;
        private GridColumn gcAutoOffTime;
        private IContainer components;
        private BarManager barManager1;
        private global::DevExpress.XtraBars.Bar toolbar;
        private global::DevExpress.XtraBars.BarButtonItem closeButton;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private WELVANIX.UI.Controls.XtraGridHelper batchesGridHelper;
        private BarButtonItem barButtonItem1;
        private DevExpress.XtraTab.XtraTabControl tabs2;
        private DevExpress.XtraTab.XtraTabPage dateRangeBatches;
        private DevExpress.XtraTab.XtraTabPage activeBatchesTab;
        private PanelControl dateRangeTopPanel;
        private DateEdit startDateDateEdit;
        private LabelControl labelControl1;
        private GridControl batchesByDateRangeGrid;
        private GridView batchesByDateRangeGridView;
        private GridColumn gcBatchByDateRangeBatchId;
        private RepositoryItemHyperLinkEdit riBatchId2;
        private GridColumn gcBatchByDateRangeDescription;
        private GridColumn gcBatchByDateRangeStartDate;
        private GridColumn gcBatchByDateRangeEndDate;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private DateEdit endDateDateEdit;
        private LabelControl labelControl2;
        private WELVANIX.UI.Controls.XtraGridHelper batchesByDateRangeGridHelper;
        private GridColumn gcUnprintedItemCount;
       
        private BarEditItem storeLookupComboEdit;
        private RepositoryItemComboBox riStores;
        /// <summary>
        /// Maps a batch Description to its ProductBatchHeader BatchId. It stays null until the
        /// first load, is built once per instance and is not rebuilt afterwards. For duplicate
        /// descriptions the first BatchId read wins.
        /// </summary>
        private Dictionary<string, int> _hqBatches = null;
        private BarButtonItem refreshButton;
        private GridColumn gcBatchesHqBatchId;
        private GridColumn gcBatchByDateRangeHqBatchId;
        
        /// <summary>
        /// Store configs keyed by StoreId, filled by LoadLookups and read by RefreshTabData to find
        /// the connection string and status of the chosen store.
        /// </summary>
        private Dictionary<short, StoreConfigPoco> _stores = new Dictionary<short, StoreConfigPoco>();
        private IProgressReporter _prog = null;
        /// <summary>
        /// Last active-batches result. Tables 0, 1 and 2 belong to the Price Changes, Starting and
        /// Ending sub-tabs, matching the tab page order in InitializeComponent.
        /// </summary>
        private DataSet _BatchesDataSet = null;



        /// <summary>
        /// Switching sub-tab only rebinds batchesGrid from the cached DataSet and never queries the
        /// store again.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null) return;

            SetGridDataSet();
        }

        /// <summary>
        /// Calls the procedure with no parameters and expects up to three tables back. Refresh is
        /// disabled while the query runs and is re-enabled in finally, even when the query fails.
        /// </summary>
        private void RefreshActiveBatches(StoreConfigPoco store)  
        {
            using (SqlConnection conn = new SqlConnection(store.ConnectString))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    refreshButton.Enabled = false;
                    conn.Open();

                    DataSet ds = SqlHelper.ExecuteDataset(conn, CommandType.StoredProcedure, "PriceBatch_SelectUnapplied", null);

                    // Mapping runs before the result is cached, so a mapping exception leaves the
                    // previous _BatchesDataSet in place.
                    MapStoreBatchesToHqBatchId(ds);

                    _BatchesDataSet = ds;

                    // set the page title to include a count of batches
                    for (int i = 0; i <= 2; i++)
                    {
                        // Guards against fewer than three tables, in which case the captions of
                        // the missing tabs are left as they were. Example: Tag "Starting" with 4
                        // rows gives "Starting [4]" with image 0 shown, and 0 rows gives "Starting
                        // [0]" with the image cleared by -1.
                        if (i <= ds.Tables.Count - 1)
                        {
                            xtraTabControl1.TabPages[i].Text =
                                $"{xtraTabControl1.TabPages[i].Tag} [{ds.Tables[i].Rows.Count}]";

                            // set the header image if there are batches to work on
                            if (ds.Tables[i].Rows.Count > 0)
                                xtraTabControl1.TabPages[i].ImageIndex = 0;
                            else
                                xtraTabControl1.TabPages[i].ImageIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure the user is warned and _BatchesDataSet keeps its earlier value.
                    Messenger.Warn($"Error encountered returning batch data from Store {store.StoreId:g0}-{store.StoreName.Trim()}\r\n\r\n{ex.Message}",
                        ParentForm);
                }
                finally
                {
                    Cursor = Cursors.Default;
                    refreshButton.Enabled = true;
                }
            }

            // Runs outside the try, so after a failed query the grid is rebound to the earlier
            // cached data, if there is any.
            SetGridDataSet();
        }

        /// <summary>
        /// Builds the description map once through NewConnection, then adds an HqBatchId int column
        /// to every table in ds. Matching is exact through the dictionary's default string
        /// comparer, so a difference in case or trailing spaces leaves the cell DBNull.
        /// </summary>
        private void MapStoreBatchesToHqBatchId(DataSet ds)
        {
            // make a list of HqBatches with Description as the key
            if (_hqBatches == null)
            {
                _hqBatches = new Dictionary<string, int>();

                using (var conn = NewConnection())
                {
                    conn.Open();

                    var ss =
                        conn.Query<ProductBatchHeaderPoco>("SELECT BatchId, Description FROM ProductBatchHeader")
                            .ToList();

                    foreach (ProductBatchHeaderPoco s in ss)
                    {
                        if (!_hqBatches.ContainsKey(s.Description)) _hqBatches.Add(s.Description, s.BatchId);
                    }
                }
            }

            // loop thru all 3 tables, adding a column for HqBatchId
            // match up descriptions, filling in HqBatchId column if
            // a match is found

            if (ds == null)
                return;
            
            foreach (DataTable dataTable in ds.Tables)
            {
                // Called only on a freshly returned DataSet. Adding the column a second time to
                // the same table would throw.
                dataTable.Columns.Add("HqBatchId",typeof(int));

                foreach (DataRow dr in dataTable.Rows)
                {
                    // The direct cast throws on a DBNull Description, and the caller's catch
                    // reports that as a load error.
                    var storeBatchDescription = (string)dr["Description"];

                    if (_hqBatches.ContainsKey(storeBatchDescription)) dr["HqBatchId"] = _hqBatches[storeBatchDescription];
                }
            }

        }

        private void RefreshBatchesByDateRange(StoreConfigPoco store)
        {
            using (SqlConnection conn = new SqlConnection(store.ConnectString))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    conn.Open();

                    SqlParameter[] parameters = new SqlParameter[2];
                    parameters[0] = new SqlParameter("@startDate", startDateDateEdit.DateTime);
                    parameters[1] = new SqlParameter("@endDate", endDateDateEdit.DateTime);

                    DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "PriceBatch_SelectUnapplied",
                        parameters);

                    // Builds the same shared description map as MapStoreBatchesToHqBatchId if that
                    // has not run yet, so either tab can be the first to fill it.
                    if (_hqBatches == null)
                    {
                        _hqBatches = new Dictionary<string, int>();

                        using (var dbconn = NewConnection())
                        {
                            dbconn.Open();

                            var ss =
                                dbconn.Query<ProductBatchHeaderPoco>("SELECT BatchId, Description FROM ProductBatchHeader")
                                    .ToList();

                            foreach (ProductBatchHeaderPoco s in ss)
                            {
                                if (!_hqBatches.ContainsKey(s.Description)) _hqBatches.Add(s.Description, s.BatchId);
                            }
                        }
                    }

                    // Rows with no matching description keep DBNull in HqBatchId, which the
                    // OpenLink handlers ignore.
                    dt.Columns.Add("HqBatchId", typeof (int));

                    foreach (DataRow dr in dt.Rows)
                    {
                        var storeBatchDescription = (string) dr["Description"];

                        if (_hqBatches.ContainsKey(storeBatchDescription))
                            dr["HqBatchId"] = _hqBatches[storeBatchDescription];
                    }
                    
                    batchesByDateRangeGrid.DataSource = dt;
                }
                catch (Exception ex)
                {
                    Messenger.Warn($"Error encountered returning batch data from Store {store.StoreId:g0}-{store.StoreName.Trim()}\r\n\r\n{ex.Message}",
                        ParentForm);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Picks the cached table by sub-tab index. If the DataSet has too few tables, the grid
        /// keeps whatever source it had.
        /// </summary>
        private void SetGridDataSet()
        {
            if (_BatchesDataSet == null) return;

            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    // Price Changes
                    if (_BatchesDataSet.Tables.Count >= 1)
                        batchesGrid.DataSource = _BatchesDataSet.Tables[0];
                    break;

                case 1:
                    // Starting
                    if (_BatchesDataSet.Tables.Count >= 2)
                        batchesGrid.DataSource = _BatchesDataSet.Tables[1];
                    break;

                case 2:
                    // Ending
                    if (_BatchesDataSet.Tables.Count >= 3)
                        batchesGrid.DataSource = _BatchesDataSet.Tables[2];
                    break;
            }
        }

        /// <summary>
        /// Returns the store BatchId of the focused active-grid row, or -1 when no row is focused
        /// or the focus is on a non-data row such as a group row. The cast expects a non-null int
        /// in that cell.
        /// </summary>
        public int GetFocusedBatch()
        {
            if (batchesGridView.FocusedRowHandle < 0) return -1;
            if (!batchesGridView.IsDataRow(batchesGridView.FocusedRowHandle)) return -1;

            int batchId = (int)batchesGridView.GetRowCellValue(batchesGridView.FocusedRowHandle, this.gcBatchesBatchId);

            return batchId;
        }


        private void StoreDefaultHome_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Fills the store combo and sets a seven-day inclusive range starting on the day
        /// FindNextDayOfWeek returns. For example, a Monday start gives a Sunday end, six days
        /// later.
        /// </summary>
        private void UnappliedBatches_RestoreUISettings(object sender, EventArgs e)
        {
            LoadLookups();

            this.startDateDateEdit.DateTime =
                DateTimeUtils.FindNextDayOfWeek(Settings.Shared.FirstDayOfWeek);
            this.endDateDateEdit.DateTime = this.startDateDateEdit.DateTime.AddDays(6);
        }

        /// <summary>
        /// Each combo item pairs the StoreId with "id-name", for example store 12 named "North  "
        /// shows as "12-North". Items are appended on every call, while _stores keeps only the
        /// first config per StoreId.
        /// </summary>
        private void LoadLookups()
        {
            using (new CursorChanger())
            {
                StoreService service = new StoreService();
                List<StoreConfigPoco> stores = service.GetStorePocos();

                foreach (StoreConfigPoco store in stores)
                {
                    var kvp = new KeyValuePair(store.StoreId, string.Format("{0:g0}-{1}", store.StoreId, store.StoreName.Trim()));

                    riStores.Items.Add(kvp);

                    if (!_stores.ContainsKey(store.StoreId)) _stores.Add(store.StoreId, store);
                }
            }
        }

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cells without a matched HQ batch hold DBNull and open nothing. Otherwise the HqBatchId
        /// value is opened as a price batch plugin.
        /// </summary>
        private void riBatchId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (e.EditValue == null || e.EditValue == DBNull.Value) return;

            // open the product batch window
            var arg = new PriceBatchStartArgs((int) e.EditValue);

            UIController.CreatePlugin(arg, false);
        }

        /// <summary>
        /// Same behaviour as riBatchId_OpenLink, for the date-range grid.
        /// </summary>
        private void riBatchId2_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (e.EditValue == null || e.EditValue == DBNull.Value) return;

            // open the product batch window
            var arg = new PriceBatchStartArgs((int)e.EditValue);

            UIController.CreatePlugin(arg, false);
        }

        /// <summary>
        /// Hides the progress display and then disposes the reporter, so _prog is unusable after
        /// this.
        /// </summary>
        private void HideProgressPanel()
        {
            _prog.HideProgress();
            _prog.Dispose();
        }

        /// <summary>
        /// Print header uses the selected sub-tab's caption, count included, for example "Unapplied
        /// Batches - Starting [4]".
        /// </summary>
        private void batchesGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = @"Unapplied Batches - " + xtraTabControl1.SelectedTabPage.Text;
        }

        private void batchesByDateRangeGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText =
                $@"Unapplied Batches - {startDateDateEdit.DateTime:MM/dd/yyyy} - {endDateDateEdit.DateTime:MM/dd/yyyy}";
        }

        /// <summary>
        /// Re-queries the store each time the module gains focus, but only once a store has been
        /// chosen.
        /// </summary>
        private void UnappliedBatches_Enter(object sender, EventArgs e)
        {
            if (storeLookupComboEdit.EditValue != null)
                RefreshTabData();
        }

        private void storeLookupComboEdit_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTabData();
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshTabData();
        }

        /// <summary>
        /// Checks run in order: a store is chosen, its config is present, its ConnectString is not
        /// empty, and the user confirms if the store's ItemStatus is "1". Only then is the loader
        /// for the selected outer tab called.
        /// </summary>
        private void RefreshTabData()
        {
            if (this.storeLookupComboEdit.EditValue == null)
            {
                Messenger.Warn("Must select a store before refreshing batch data.", ParentForm);
            }
            else
            {
                var kvp = (KeyValuePair) this.storeLookupComboEdit.EditValue;

                // The combo key holds the StoreId boxed as a short, so it unboxes back to short to
                // match the _stores keys.
                short storeId = (short)kvp.Key;

                if (!_stores.ContainsKey(storeId))
                {
                    Messenger.Warn(
                        $"Missing configuration, verify Store Setup [Store: {storeId:g0}]", ParentForm);

                    return;
                }

                StoreConfigPoco store = _stores[storeId];

                if (string.IsNullOrEmpty(_stores[storeId].ConnectString))
                {
                    Messenger.Warn(
                        $"Missing configuration, verify Store Setup [Store: {store.StoreId:g0}-{store.StoreName.Trim()}]", ParentForm);
                }
                else
                {

                    // ItemStatus "1" is reported to the user as Offline. Any answer other than Yes
                    // stops before a connection is attempted.
                    if (store.ItemStatus.Trim() == "1")
                    {
                        DialogResult result =
                            Messenger.AskYesNo($"Store '{store.StoreId:g0}-{store.StoreName.Trim()}' is Offline.\r\n\r\nAttempt search?", ParentForm);

                        if (result != DialogResult.Yes)
                        {
                            return;
                        }
                    }


                    if (this.tabs2.SelectedTabPage == this.activeBatchesTab)
                        RefreshActiveBatches(store);
                    else if (this.tabs2.SelectedTabPage == this.dateRangeBatches)
                        RefreshBatchesByDateRange(store);
                }
            }
        }

        /// <summary>
        /// Unlike the Refresh button, changing outer tab with no store chosen does nothing silently
        /// instead of warning.
        /// </summary>
        private void tabs2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (storeLookupComboEdit.EditValue == null) return;

            RefreshTabData();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each sub-tab's Tag holds the base caption that RefreshActiveBatches
        /// adds counts to. Both HqBatchId columns use single-click hyperlink editors wired to the
        /// OpenLink handlers, and the Closing, RestoreUISettings and Enter events are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.batchesGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBatchesHqBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcBatchesBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesTotalItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesUnappliedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchesAppliedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAutoOnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAutoOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnprintedItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabs2 = new DevExpress.XtraTab.XtraTabControl();
            this.activeBatchesTab = new DevExpress.XtraTab.XtraTabPage();
            this.dateRangeBatches = new DevExpress.XtraTab.XtraTabPage();
            this.batchesByDateRangeGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesByDateRangeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcBatchByDateRangeHqBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBatchId2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcBatchByDateRangeBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchByDateRangeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchByDateRangeStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchByDateRangeEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateRangeTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.storeLookupComboEdit = new DevExpress.XtraBars.BarEditItem();
            this.riStores = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.batchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.batchesByDateRangeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabs2)).BeginInit();
            this.tabs2.SuspendLayout();
            this.activeBatchesTab.SuspendLayout();
            this.dateRangeBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeTopPanel)).BeginInit();
            this.dateRangeTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AccessibleName = "";
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(112, 435);
            this.xtraTabControl1.TabIndex = 14;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.TabPageWidth = 100;
            this.xtraTabControl1.Tag = "Starting";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0, 433);
            this.xtraTabPage1.Tag = "Price Changes";
            this.xtraTabPage1.Text = "Price Changes";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(-1, 433);
            this.xtraTabPage2.Tag = "Starting";
            this.xtraTabPage2.Text = "Starting";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(-1, 433);
            this.xtraTabPage3.Tag = "Ending";
            this.xtraTabPage3.Text = "Ending";
            // 
            // batchesGrid
            // 
            this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesGrid.Location = new System.Drawing.Point(112, 0);
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBatchId});
            this.batchesGrid.Size = new System.Drawing.Size(856, 435);
            this.batchesGrid.TabIndex = 0;
            this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesGridView});
            // 
            // batchesGridView
            // 
            this.batchesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.batchesGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.batchesGridView.ColumnPanelRowHeight = 35;
            this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBatchesHqBatchId,
            this.gcBatchesBatchId,
            this.gcBatchesDescription,
            this.gcBatchesStartDate,
            this.gcBatchesEndDate,
            this.gcBatchesTotalItemCount,
            this.gcBatchesUnappliedItemCount,
            this.gcBatchesAppliedItemCount,
            this.gcAutoOnTime,
            this.gcAutoOffTime,
            this.gcUnprintedItemCount});
            this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.batchesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesGridView.OptionsSelection.MultiSelect = true;
            this.batchesGridView.OptionsView.ColumnAutoWidth = false;
            this.batchesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcBatchesHqBatchId
            // 
            this.gcBatchesHqBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesHqBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesHqBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesHqBatchId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesHqBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesHqBatchId.Caption = "Hq Batch Id";
            this.gcBatchesHqBatchId.ColumnEdit = this.riBatchId;
            this.gcBatchesHqBatchId.FieldName = "HqBatchId";
            this.gcBatchesHqBatchId.Name = "gcBatchesHqBatchId";
            this.gcBatchesHqBatchId.Visible = true;
            this.gcBatchesHqBatchId.VisibleIndex = 0;
            // 
            // riBatchId
            // 
            this.riBatchId.Appearance.Options.UseTextOptions = true;
            this.riBatchId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.riBatchId.AutoHeight = false;
            this.riBatchId.Name = "riBatchId";
            this.riBatchId.SingleClick = true;
            this.riBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riBatchId_OpenLink);
            // 
            // gcBatchesBatchId
            // 
            this.gcBatchesBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesBatchId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesBatchId.Caption = "Store Batch Id";
            this.gcBatchesBatchId.FieldName = "BatchId";
            this.gcBatchesBatchId.Name = "gcBatchesBatchId";
            this.gcBatchesBatchId.OptionsColumn.AllowEdit = false;
            this.gcBatchesBatchId.Visible = true;
            this.gcBatchesBatchId.VisibleIndex = 1;
            this.gcBatchesBatchId.Width = 70;
            // 
            // gcBatchesDescription
            // 
            this.gcBatchesDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesDescription.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesDescription.Caption = "Description";
            this.gcBatchesDescription.FieldName = "Description";
            this.gcBatchesDescription.Name = "gcBatchesDescription";
            this.gcBatchesDescription.OptionsColumn.AllowEdit = false;
            this.gcBatchesDescription.Visible = true;
            this.gcBatchesDescription.VisibleIndex = 2;
            this.gcBatchesDescription.Width = 294;
            // 
            // gcBatchesStartDate
            // 
            this.gcBatchesStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesStartDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesStartDate.Caption = "Start Date";
            this.gcBatchesStartDate.FieldName = "StartDate";
            this.gcBatchesStartDate.Name = "gcBatchesStartDate";
            this.gcBatchesStartDate.OptionsColumn.AllowEdit = false;
            this.gcBatchesStartDate.Visible = true;
            this.gcBatchesStartDate.VisibleIndex = 3;
            this.gcBatchesStartDate.Width = 86;
            // 
            // gcBatchesEndDate
            // 
            this.gcBatchesEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesEndDate.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesEndDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesEndDate.Caption = "End Date";
            this.gcBatchesEndDate.FieldName = "EndDate";
            this.gcBatchesEndDate.Name = "gcBatchesEndDate";
            this.gcBatchesEndDate.OptionsColumn.AllowEdit = false;
            this.gcBatchesEndDate.Visible = true;
            this.gcBatchesEndDate.VisibleIndex = 4;
            this.gcBatchesEndDate.Width = 81;
            // 
            // gcBatchesTotalItemCount
            // 
            this.gcBatchesTotalItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesTotalItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesTotalItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesTotalItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBatchesTotalItemCount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesTotalItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesTotalItemCount.Caption = "Items In Batch";
            this.gcBatchesTotalItemCount.DisplayFormat.FormatString = "n0";
            this.gcBatchesTotalItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBatchesTotalItemCount.FieldName = "ItemCount";
            this.gcBatchesTotalItemCount.Name = "gcBatchesTotalItemCount";
            this.gcBatchesTotalItemCount.OptionsColumn.AllowEdit = false;
            this.gcBatchesTotalItemCount.Visible = true;
            this.gcBatchesTotalItemCount.VisibleIndex = 6;
            this.gcBatchesTotalItemCount.Width = 67;
            // 
            // gcBatchesUnappliedItemCount
            // 
            this.gcBatchesUnappliedItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesUnappliedItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesUnappliedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesUnappliedItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBatchesUnappliedItemCount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesUnappliedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesUnappliedItemCount.Caption = "Items To Apply";
            this.gcBatchesUnappliedItemCount.DisplayFormat.FormatString = "n0";
            this.gcBatchesUnappliedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBatchesUnappliedItemCount.FieldName = "UnappliedItemCount";
            this.gcBatchesUnappliedItemCount.Name = "gcBatchesUnappliedItemCount";
            this.gcBatchesUnappliedItemCount.OptionsColumn.AllowEdit = false;
            this.gcBatchesUnappliedItemCount.Visible = true;
            this.gcBatchesUnappliedItemCount.VisibleIndex = 5;
            this.gcBatchesUnappliedItemCount.Width = 69;
            // 
            // gcBatchesAppliedItemCount
            // 
            this.gcBatchesAppliedItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchesAppliedItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcBatchesAppliedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchesAppliedItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcBatchesAppliedItemCount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchesAppliedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchesAppliedItemCount.Caption = "Already Applied";
            this.gcBatchesAppliedItemCount.DisplayFormat.FormatString = "n0";
            this.gcBatchesAppliedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBatchesAppliedItemCount.FieldName = "AppliedItemCount";
            this.gcBatchesAppliedItemCount.Name = "gcBatchesAppliedItemCount";
            this.gcBatchesAppliedItemCount.OptionsColumn.AllowEdit = false;
            this.gcBatchesAppliedItemCount.Visible = true;
            this.gcBatchesAppliedItemCount.VisibleIndex = 7;
            this.gcBatchesAppliedItemCount.Width = 68;
            // 
            // gcAutoOnTime
            // 
            this.gcAutoOnTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAutoOnTime.AppearanceHeader.Options.UseFont = true;
            this.gcAutoOnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAutoOnTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAutoOnTime.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcAutoOnTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcAutoOnTime.Caption = "Auto On Time";
            this.gcAutoOnTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gcAutoOnTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAutoOnTime.FieldName = "AutoApplyOnTime";
            this.gcAutoOnTime.Name = "gcAutoOnTime";
            this.gcAutoOnTime.OptionsColumn.AllowEdit = false;
            this.gcAutoOnTime.Visible = true;
            this.gcAutoOnTime.VisibleIndex = 9;
            this.gcAutoOnTime.Width = 141;
            // 
            // gcAutoOffTime
            // 
            this.gcAutoOffTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcAutoOffTime.AppearanceHeader.Options.UseFont = true;
            this.gcAutoOffTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAutoOffTime.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcAutoOffTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcAutoOffTime.Caption = "Auto Off Time";
            this.gcAutoOffTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gcAutoOffTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAutoOffTime.FieldName = "AutoApplyOffTime";
            this.gcAutoOffTime.Name = "gcAutoOffTime";
            this.gcAutoOffTime.OptionsColumn.AllowEdit = false;
            this.gcAutoOffTime.Width = 105;
            // 
            // gcUnprintedItemCount
            // 
            this.gcUnprintedItemCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcUnprintedItemCount.AppearanceHeader.Options.UseFont = true;
            this.gcUnprintedItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUnprintedItemCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUnprintedItemCount.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcUnprintedItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcUnprintedItemCount.Caption = "Unprinted Items";
            this.gcUnprintedItemCount.DisplayFormat.FormatString = "n0";
            this.gcUnprintedItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcUnprintedItemCount.FieldName = "UnprintedItemCount";
            this.gcUnprintedItemCount.Name = "gcUnprintedItemCount";
            this.gcUnprintedItemCount.OptionsColumn.AllowEdit = false;
            this.gcUnprintedItemCount.Visible = true;
            this.gcUnprintedItemCount.VisibleIndex = 8;
            this.gcUnprintedItemCount.Width = 70;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tabs2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(968, 455);
            this.panel4.TabIndex = 4;
            // 
            // tabs2
            // 
            this.tabs2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tabs2.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tabs2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs2.Location = new System.Drawing.Point(0, 0);
            this.tabs2.Name = "tabs2";
            this.tabs2.PaintStyleName = "PropertyView";
            this.tabs2.SelectedTabPage = this.activeBatchesTab;
            this.tabs2.Size = new System.Drawing.Size(968, 455);
            this.tabs2.TabIndex = 18;
            this.tabs2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.activeBatchesTab,
            this.dateRangeBatches});
            this.tabs2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs2_SelectedPageChanged);
            // 
            // activeBatchesTab
            // 
            this.activeBatchesTab.Controls.Add(this.batchesGrid);
            this.activeBatchesTab.Controls.Add(this.xtraTabControl1);
            this.activeBatchesTab.Name = "activeBatchesTab";
            this.activeBatchesTab.Size = new System.Drawing.Size(968, 435);
            this.activeBatchesTab.Text = "Active Batches";
            // 
            // dateRangeBatches
            // 
            this.dateRangeBatches.Controls.Add(this.batchesByDateRangeGrid);
            this.dateRangeBatches.Controls.Add(this.dateRangeTopPanel);
            this.dateRangeBatches.Name = "dateRangeBatches";
            this.dateRangeBatches.Size = new System.Drawing.Size(968, 435);
            this.dateRangeBatches.Text = "Batches by Date Range";
            // 
            // batchesByDateRangeGrid
            // 
            this.batchesByDateRangeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesByDateRangeGrid.Location = new System.Drawing.Point(0, 32);
            this.batchesByDateRangeGrid.MainView = this.batchesByDateRangeGridView;
            this.batchesByDateRangeGrid.Name = "batchesByDateRangeGrid";
            this.batchesByDateRangeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBatchId2});
            this.batchesByDateRangeGrid.Size = new System.Drawing.Size(968, 403);
            this.batchesByDateRangeGrid.TabIndex = 1;
            this.batchesByDateRangeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesByDateRangeGridView});
            // 
            // batchesByDateRangeGridView
            // 
            this.batchesByDateRangeGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.batchesByDateRangeGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.batchesByDateRangeGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.batchesByDateRangeGridView.ColumnPanelRowHeight = 35;
            this.batchesByDateRangeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBatchByDateRangeHqBatchId,
            this.gcBatchByDateRangeBatchId,
            this.gcBatchByDateRangeDescription,
            this.gcBatchByDateRangeStartDate,
            this.gcBatchByDateRangeEndDate,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.batchesByDateRangeGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.batchesByDateRangeGridView.GridControl = this.batchesByDateRangeGrid;
            this.batchesByDateRangeGridView.Name = "batchesByDateRangeGridView";
            this.batchesByDateRangeGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.batchesByDateRangeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.batchesByDateRangeGridView.OptionsSelection.MultiSelect = true;
            this.batchesByDateRangeGridView.OptionsView.ColumnAutoWidth = false;
            this.batchesByDateRangeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcBatchByDateRangeHqBatchId
            // 
            this.gcBatchByDateRangeHqBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchByDateRangeHqBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcBatchByDateRangeHqBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchByDateRangeHqBatchId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchByDateRangeHqBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchByDateRangeHqBatchId.Caption = "Hq Batch Id";
            this.gcBatchByDateRangeHqBatchId.ColumnEdit = this.riBatchId2;
            this.gcBatchByDateRangeHqBatchId.FieldName = "HqBatchId";
            this.gcBatchByDateRangeHqBatchId.Name = "gcBatchByDateRangeHqBatchId";
            this.gcBatchByDateRangeHqBatchId.Visible = true;
            this.gcBatchByDateRangeHqBatchId.VisibleIndex = 0;
            // 
            // riBatchId2
            // 
            this.riBatchId2.Appearance.Options.UseTextOptions = true;
            this.riBatchId2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.riBatchId2.AutoHeight = false;
            this.riBatchId2.Name = "riBatchId2";
            this.riBatchId2.SingleClick = true;
            this.riBatchId2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riBatchId2_OpenLink);
            // 
            // gcBatchByDateRangeBatchId
            // 
            this.gcBatchByDateRangeBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchByDateRangeBatchId.AppearanceHeader.Options.UseFont = true;
            this.gcBatchByDateRangeBatchId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchByDateRangeBatchId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchByDateRangeBatchId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchByDateRangeBatchId.Caption = "Store Batch Id";
            this.gcBatchByDateRangeBatchId.FieldName = "BatchId";
            this.gcBatchByDateRangeBatchId.Name = "gcBatchByDateRangeBatchId";
            this.gcBatchByDateRangeBatchId.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeBatchId.Visible = true;
            this.gcBatchByDateRangeBatchId.VisibleIndex = 1;
            this.gcBatchByDateRangeBatchId.Width = 68;
            // 
            // gcBatchByDateRangeDescription
            // 
            this.gcBatchByDateRangeDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchByDateRangeDescription.AppearanceHeader.Options.UseFont = true;
            this.gcBatchByDateRangeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchByDateRangeDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchByDateRangeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchByDateRangeDescription.Caption = "Description";
            this.gcBatchByDateRangeDescription.FieldName = "Description";
            this.gcBatchByDateRangeDescription.Name = "gcBatchByDateRangeDescription";
            this.gcBatchByDateRangeDescription.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeDescription.Visible = true;
            this.gcBatchByDateRangeDescription.VisibleIndex = 2;
            this.gcBatchByDateRangeDescription.Width = 294;
            // 
            // gcBatchByDateRangeStartDate
            // 
            this.gcBatchByDateRangeStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchByDateRangeStartDate.AppearanceHeader.Options.UseFont = true;
            this.gcBatchByDateRangeStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchByDateRangeStartDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchByDateRangeStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchByDateRangeStartDate.Caption = "Start Date";
            this.gcBatchByDateRangeStartDate.FieldName = "StartDate";
            this.gcBatchByDateRangeStartDate.Name = "gcBatchByDateRangeStartDate";
            this.gcBatchByDateRangeStartDate.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeStartDate.Visible = true;
            this.gcBatchByDateRangeStartDate.VisibleIndex = 3;
            this.gcBatchByDateRangeStartDate.Width = 86;
            // 
            // gcBatchByDateRangeEndDate
            // 
            this.gcBatchByDateRangeEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBatchByDateRangeEndDate.AppearanceHeader.Options.UseFont = true;
            this.gcBatchByDateRangeEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBatchByDateRangeEndDate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBatchByDateRangeEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBatchByDateRangeEndDate.Caption = "End Date";
            this.gcBatchByDateRangeEndDate.FieldName = "EndDate";
            this.gcBatchByDateRangeEndDate.Name = "gcBatchByDateRangeEndDate";
            this.gcBatchByDateRangeEndDate.OptionsColumn.AllowEdit = false;
            this.gcBatchByDateRangeEndDate.Visible = true;
            this.gcBatchByDateRangeEndDate.VisibleIndex = 4;
            this.gcBatchByDateRangeEndDate.Width = 81;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn5.Caption = "Items In Batch";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ItemCount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn6.Caption = "Items To Apply";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "UnappliedItemCount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 67;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn7.Caption = "Already Applied";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "AppliedItemCount";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn8.Caption = "Auto On Time";
            this.gridColumn8.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "AutoApplyOnTime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 147;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridColumn9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn9.Caption = "Auto Off Time";
            this.gridColumn9.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm tt";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "AutoApplyOffTime";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Width = 105;
            // 
            // dateRangeTopPanel
            // 
            this.dateRangeTopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.dateRangeTopPanel.Controls.Add(this.endDateDateEdit);
            this.dateRangeTopPanel.Controls.Add(this.labelControl2);
            this.dateRangeTopPanel.Controls.Add(this.startDateDateEdit);
            this.dateRangeTopPanel.Controls.Add(this.labelControl1);
            this.dateRangeTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateRangeTopPanel.Location = new System.Drawing.Point(0, 0);
            this.dateRangeTopPanel.Name = "dateRangeTopPanel";
            this.dateRangeTopPanel.Size = new System.Drawing.Size(968, 32);
            this.dateRangeTopPanel.TabIndex = 0;
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(225, 8);
            this.endDateDateEdit.MenuManager = this.barManager1;
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Size = new System.Drawing.Size(100, 20);
            this.endDateDateEdit.TabIndex = 3;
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
            this.barButtonItem1,
            this.storeLookupComboEdit,
            this.refreshButton});
            this.barManager1.MaxItemId = 10;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riStores});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.storeLookupComboEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // storeLookupComboEdit
            // 
            this.storeLookupComboEdit.Caption = "Store";
            this.storeLookupComboEdit.Edit = this.riStores;
            this.storeLookupComboEdit.Id = 8;
            this.storeLookupComboEdit.Name = "storeLookupComboEdit";
            this.storeLookupComboEdit.Width = 116;
            this.storeLookupComboEdit.EditValueChanged += new System.EventHandler(this.storeLookupComboEdit_EditValueChanged);
            // 
            // riStores
            // 
            this.riStores.AutoHeight = false;
            this.riStores.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riStores.Name = "riStores";
            this.riStores.NullText = "(Choose Store)";
            this.riStores.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 9;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(968, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 486);
            this.barDockControlBottom.Size = new System.Drawing.Size(968, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 455);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(968, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 455);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(171, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "End Date:";
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Location = new System.Drawing.Point(64, 8);
            this.startDateDateEdit.MenuManager = this.barManager1;
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Size = new System.Drawing.Size(100, 20);
            this.startDateDateEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Start Date:";
            // 
            // batchesGridHelper
            // 
            this.batchesGridHelper.CurrentLayoutName = null;
            this.batchesGridHelper.EmptyGridText = "No data to display";
            this.batchesGridHelper.GridControl = this.batchesGrid;
            this.batchesGridHelper.NamedLayouts = null;
            this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesGridHelper.UserConfig = null;
            this.batchesGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.batchesGridHelper_CustomHeaderFooter);
            // 
            // batchesByDateRangeGridHelper
            // 
            this.batchesByDateRangeGridHelper.CurrentLayoutName = null;
            this.batchesByDateRangeGridHelper.EmptyGridText = "No data to display";
            this.batchesByDateRangeGridHelper.GridControl = this.batchesByDateRangeGrid;
            this.batchesByDateRangeGridHelper.NamedLayouts = null;
            this.batchesByDateRangeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesByDateRangeGridHelper.UserConfig = null;
            this.batchesByDateRangeGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.batchesByDateRangeGridHelper_CustomHeaderFooter);
            // 
            // HqUnappliedBatches
            // 
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "HqUnappliedBatches";
            this.Size = new System.Drawing.Size(968, 486);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.StoreDefaultHome_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.UnappliedBatches_RestoreUISettings);
            this.Enter += new System.EventHandler(this.UnappliedBatches_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabs2)).EndInit();
            this.tabs2.ResumeLayout(false);
            this.activeBatchesTab.ResumeLayout(false);
            this.dateRangeBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRangeTopPanel)).EndInit();
            this.dateRangeTopPanel.ResumeLayout(false);
            this.dateRangeTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesByDateRangeGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
