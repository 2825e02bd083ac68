/*
 * Shows today's sales per store in two tabs: a store-totals tab, where a grid and a pivot grid
 * share one DataTable, and a department tab, where a pivot grid has departments as rows and stores
 * as columns. RefreshData runs both warehouse queries in turn. Each query rebuilds Hashtables
 * keyed by store or department key before its table is bound, and the display-text handlers use
 * those tables to replace raw keys with names. A one-second timer compares the time since the last
 * refresh with the interval picked in the toolbar combo. The combo choices are saved and restored
 * through UserConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Common;
using WELVANIX.Data;
using CydeRex.Hq.Args;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace CydeRex.Hq {
    [CaptionAttribute("Today's Sales")]
    [SecurityRole("Sales Reports")]
    [StartArgsType(typeof(RealtimeSalesStartArgs))]
    [SmallImage("star_yellow")]
    [LargeImage("star_yellow_32x32")]
    public class RealtimeSales : PluginModule {
        #region Private members
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraTab.XtraTabControl tabs;
        /// <summary>
        /// Maps each store_key to its whole DataRow from the totals query. It is replaced on every
        /// RefreshTotals and read by storeTotalPivotGrid_FieldValueDisplayText.
        /// </summary>
        private Hashtable _totalsHt;
        /// <summary>
        /// Maps a department record_key (short) to its description, keeping the first description
        /// seen.
        /// </summary>
        private Hashtable _detailsHt;
        /// <summary>
        /// Maps a store_key (short) to short_name for the department pivot's store column headers.
        /// </summary>
        private Hashtable _detailsHt2;
        private DevExpress.XtraTab.XtraTabPage totalsTabPage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit totalsSortComboBox;
        private DevExpress.XtraGrid.GridControl storeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView storeGridView;
        private DevExpress.XtraPivotGrid.PivotGridControl storeTotalPivotGrid;
        private DevExpress.XtraTab.XtraTabPage deptsTabPage;
        private DevExpress.XtraPivotGrid.PivotGridControl deptPivotGrid;
        private PanelControl panelControl2;
        private Label label2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit1;
        private PivotGridField totalSalesField;
        private PivotGridField totalCustomerCountField;
        private PivotGridField totalItemCountField;
        private PivotGridField totalStoreKey;
        private PivotGridField totalAvgOrder;
        private PivotGridField totalAvgItemPrice;
        private PivotGridField detailSalesField;
        private PivotGridField detailCustCountField;
        private PivotGridField detailItemCountField;
        private PivotGridField detailStoreKeyField;
        private PivotGridField detailDeptKeyField;
        private GridColumn storeGridStoreName;
        private GridColumn storeGridSessionDate;
        private GridColumn storeGridDataAge;
        /// <summary>
        /// Set only when RefreshData finishes. refreshTimer_Tick measures elapsed time from it, so
        /// a manual refresh also restarts the countdown.
        /// </summary>
        private DateTime _lastRefreshTime;
        /// <summary>
        /// Chosen by SetupRefresh from the combo text and compared against on each timer tick.
        /// </summary>
        private TimeSpan _refreshTimespan;
        /// <summary>
        /// Written in RealtimeSales_Closing and read in RealtimeSales_RestoreUISettings.
        /// </summary>
        private RealtimeSalesUserConfig UserConfig = null;
        private BarStaticItem lastRefreshBarStaticItem;
        private BarEditItem barEditItem1;
        private BarEditItem refreshComboBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.Timer refreshTimer;
        private WELVANIX.UI.Controls.XtraGridHelper storeGridHelper;
        private WELVANIX.UI.PivotGridHelper storeTotalPivotGridHelper;
        private WELVANIX.UI.PivotGridHelper deptPivotGridHelper;
        #endregion
        #region Constructor
        /// <summary>
        /// The start args are stored before InitializeComponent builds the controls.
        /// </summary>
        public RealtimeSales(RealtimeSalesStartArgs args) {
            this.Args = args;
            InitializeComponent();
        }
        #endregion

        #region Form events
        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The using block disposes the CursorChanger whether RefreshData returns or throws.
            using (new CursorChanger()) {
                RefreshData();
            }
        }
        /// <summary>
        /// The totals are loaded before the departments. BestFit runs after the department table is
        /// bound, so widths fit the new values. The timestamp and caption change only when both
        /// queries succeed.
        /// </summary>
        public void RefreshData() {
            RefreshTotals();
            RefreshDepartments();
            deptPivotGrid.BestFit();
            _lastRefreshTime = DateTime.Now;
            lastRefreshBarStaticItem.Caption = string.Format("Last Refresh: {0:ddd MM/dd hh:mm:ss tt}", _lastRefreshTime);
        }

        /// <summary>
        /// The left join from store_dim keeps every store. A store with no matching summary row
        /// gets null sales and counts, and ISNULL gives it 0 minutes old. The CASE expressions stop
        /// division by zero: sales 500 with 20 customers gives avg_order 25, and 0 customers gives
        /// 0.
        /// </summary>
        public void RefreshTotals() {
            string q1 = @"
select
	s.store_key
	,RTRIM(LTRIM(s.short_name)) AS short_name
	,ISNULL(DATEDIFF(mi, rss.session_date, GETDATE()), 0) AS data_minutes_old
	,rss.sales_dollar_amount
	,rss.customer_count
	,rss.item_count
	,CASE
		WHEN rss.customer_count = 0 THEN 0
		ELSE rss.sales_dollar_amount / rss.customer_count 
	END AS avg_order
	,CASE
		WHEN rss.item_count = 0 THEN 0 
		ELSE rss.sales_dollar_amount / rss.item_count 
	END AS avg_item_price
	,rss.session_date
from
	store_dim s WITH (NOLOCK)
left join realtime_sales_summary rss WITH (NOLOCK) on
	rss.store_key = s.store_key
	and record_type = 'G'
	and record_key = @majorGrouping
";
            // Selects the group-level summary row ('G') whose record_key equals the shared
            // setting.
            SqlParameter[] p1 = new SqlParameter[] {
                new SqlParameter("@majorGrouping", Settings.Shared.Dw_DepartmentGroup1)
				};
            DataTable t1 = base.ExecuteDataTable("Dw", CommandType.Text, q1, p1);
            // Hashtable.Add throws on a repeated key, so the query must return at most one row per
            // store. The table is filled before binding so the display-text handler finds the new
            // rows.
            _totalsHt = new Hashtable();
            foreach (DataRow row in t1.Rows)
                _totalsHt.Add(row["store_key"], row);

            // Both controls are bound to the same DataTable. storeGridView_CustomColumnDisplayText
            // depends on this.
            storeTotalPivotGrid.DataSource = t1;
            storeGrid.DataSource = t1;
        }

        /// <summary>
        /// The IS NOT NULL filter drops stores that have no department rows, so only stores with
        /// data become pivot columns. record_key is converted to SMALLINT so that the (short)
        /// unboxing casts here and in the display handler match the Hashtable keys.
        /// </summary>
        public void RefreshDepartments() {
            string q2 = @"
select
	s.store_key
	,RTRIM(LTRIM(s.short_name)) AS short_name
	,ISNULL(DATEDIFF(mi, rss.session_date, GETDATE()), 0) AS data_minutes_old
	,CONVERT(SMALLINT,rss.record_key) AS record_key
	,RTRIM(LTRIM(rss.record_description)) AS record_description
	,rss.sales_dollar_amount
	,rss.customer_count
	,rss.item_count
from
	store_dim s WITH (NOLOCK)
left join realtime_sales_summary rss WITH (NOLOCK) ON
	rss.store_key = s.store_key
	and record_type = 'D'
where
	rss.record_key IS NOT NULL";

            DataTable t2 = base.ExecuteDataTable("Dw", CommandType.Text, q2);
            _detailsHt = new Hashtable();
            _detailsHt2 = new Hashtable();
            // A department repeats once per store and a store once per department, so ContainsKey
            // skips keys already added. store_key must also come back as a smallint, or the
            // (short) cast throws InvalidCastException.
            foreach (DataRow row in t2.Rows) {
                if (!_detailsHt.ContainsKey(((short)row["record_key"])))
                    _detailsHt.Add(((short)row["record_key"]), row["record_description"]);
                if (!_detailsHt2.ContainsKey(((short)row["store_key"])))
                    _detailsHt2.Add(((short)row["store_key"]), row["short_name"]);
            }
            deptPivotGrid.DataSource = t2;
        }
        #endregion
        #region Handle events
        /// <summary>
        /// The combo already holds "Store" from the designer. Each of the five data-area captions
        /// (Sales, CustCount, ItemCount, Avg Order, Avg Item) is appended, giving six items with
        /// "Store" at index 0, which totalsSortComboBox_SelectedIndexChanged relies on.
        /// </summary>
        private void RealtimeSales_Load(object sender, EventArgs e) {
            foreach (PivotGridField field in storeTotalPivotGrid.Fields) {
                if (field.Area == PivotArea.DataArea)
                    totalsSortComboBox.Properties.Items.Add(field.Caption);
            }
            RefreshData();

        }

        /// <summary>
        /// Saves both combo values as text so RealtimeSales_RestoreUISettings can reapply them.
        /// </summary>
        private void RealtimeSales_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            UserConfig.refreshComboBarEditItem_editValue = refreshComboBarEditItem.EditValue.ToString();
            UserConfig.totalsSortComboBox_EditValue = totalsSortComboBox.EditValue.ToString();
        }

        /// <summary>
        /// Only non-empty saved values are applied. Setting the refresh combo raises
        /// EditValueChanged, which runs SetupRefresh and can start the timer.
        /// </summary>
        private void RealtimeSales_RestoreUISettings(object sender, EventArgs e) {
            if (UserConfig.refreshComboBarEditItem_editValue != null && UserConfig.refreshComboBarEditItem_editValue != "")
                refreshComboBarEditItem.EditValue = UserConfig.refreshComboBarEditItem_editValue;
            if (UserConfig.totalsSortComboBox_EditValue != null && UserConfig.totalsSortComboBox_EditValue != "")
                totalsSortComboBox.EditValue = UserConfig.totalsSortComboBox_EditValue;
        }


        /// <summary>
        /// Department headers become "key-description", so key 7 with description "desc" shows
        /// "7-desc". Store headers become the short name. Keys missing from the tables keep the
        /// default text.
        /// </summary>
        private void departmentPivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e) {
            if (e.Field == this.detailDeptKeyField) {
                short key = (short)e.Value;
                if (_detailsHt.ContainsKey(key)) {
                    string desc = (string)_detailsHt[key];
                    e.DisplayText = string.Format("{0}-{1}", e.Value, desc);
                }
            }
            else if (e.Field == this.detailStoreKeyField) {
                short key = (short)e.Value;
                if (_detailsHt2.ContainsKey(key)) {
                    string desc = (string)_detailsHt2[key];
                    e.DisplayText = desc;
                }
            }
        }

        /// <summary>
        /// Each check box shows or hides one data field. Only Sales starts checked, matching the
        /// field defaults set in the designer.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e) {
            this.detailCustCountField.Visible = checkEdit2.Checked;
        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e) {
            this.detailItemCountField.Visible = checkEdit3.Checked;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
            this.detailSalesField.Visible = checkEdit1.Checked;
        }

        /// <summary>
        /// The averages are recomputed from summed totals rather than by averaging per-store
        /// values. Store A with 100 sales and 10 customers and store B with 300 and 20 give 400/30
        /// = 13.33, while the mean of their averages (10 and 15) would be 12.5.
        /// </summary>
        private void storeTotalPivotGrid_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e) {
            if (e.DataField == totalAvgOrder) {
                decimal cust = 0;
                decimal sales = 0.00M;
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                for (int i = 0; i < ds.RowCount; i++) {
                    PivotDrillDownDataRow row = ds[i];
                    // Stores that the left join gave no summary row have null counts and are
                    // skipped. The unboxing casts below need the values to be boxed decimals.
                    if (row[totalCustomerCountField] == null) continue; // a new store
                    if (row[totalSalesField] == null) continue;
                    cust = cust + (decimal)row[totalCustomerCountField];
                    sales = sales + (decimal)row[totalSalesField];
                }
                // When the summed sales are zero, no CustomValue is assigned and the cell keeps
                // the grid's default summary.
                if (sales != 0)
                    e.CustomValue =  sales / cust;
            }
            else if (e.DataField == totalAvgItemPrice) {
                decimal items = 0;
                decimal sales = 0.00M;
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                for (int i = 0; i < ds.RowCount; i++) {
                    PivotDrillDownDataRow row = ds[i];
                    if (row[totalItemCountField] == null) continue; // a new store
                    if (row[totalSalesField] == null) continue;
                    items = items + (decimal)row[totalItemCountField];
                    sales = sales + (decimal)row[totalSalesField];
                }
                // Same summing as above, but the ratio comes from MathUtils.SafeDivide with 3 as
                // its last argument.
                if (sales != 0.0M)
                    e.CustomValue = MathUtils.SafeDivide(sales, items, 3);
            }
        }

        /// <summary>
        /// The column is bound to store_key but shows short_name. The name is read from the bound
        /// table at ListSourceRowIndex, which indexes the data source rather than the sorted view.
        /// </summary>
        private void storeGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.Column == this.storeGridStoreName) {
                DataTable dt = storeGrid.DataSource as DataTable;
                e.DisplayText = (string)dt.Rows[e.ListSourceRowIndex]["short_name"];

            }
        }

        /// <summary>
        /// Store row headers show the short name from _totalsHt. Null values, values that are not
        /// short, and unknown keys keep the default text.
        /// </summary>
        private void storeTotalPivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e) {
            if (e.Field == this.totalStoreKey) {
                if (e.Value == null)
                    return;
                short storeKey;
                if (e.Value is short) {
                    storeKey = (short)e.Value;
                    if (_totalsHt == null || !_totalsHt.ContainsKey(storeKey)) return;
                    DataRow row = _totalsHt[storeKey] as DataRow;
                    if (row != null)
                        e.DisplayText = string.Format("{0}", row["short_name"]);
                }
            }
        }

        /// <summary>
        /// Index 0 ("Store") clears the summary sort, so stores fall back to ordering by key value.
        /// Any other choice sorts stores by the first field whose caption matches the selected
        /// text.
        /// </summary>
        private void totalsSortComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (totalsSortComboBox.SelectedIndex == 0)
                totalStoreKey.SortBySummaryInfo.Field = null;
            else {
                foreach (PivotGridField field in storeTotalPivotGrid.Fields) {
                    if (field.Caption == (string)totalsSortComboBox.EditValue) {
                        totalStoreKey.SortBySummaryInfo.Field = field;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints the pivot grid on the visible tab. The store grid on the totals tab is not
        /// printed.
        /// </summary>
        private void printButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (tabs.SelectedTabPage == totalsTabPage)
                PrintTotals();
            else if (tabs.SelectedTabPage == deptsTabPage)
                PrintDepartments();
        }

        public void PrintTotals() {
            storeTotalPivotGridHelper.PrintPivotGrid();
        }

        public void PrintDepartments() {
            deptPivotGridHelper.PrintPivotGrid();
        }

        /// <summary>
        /// Runs on any change, including one made while settings are restored.
        /// </summary>
        private void refreshComboBarEditItem_EditValueChanged(object sender, EventArgs e) {
            SetupRefresh();
        }

        /// <summary>
        /// Fires every 1000 ms. With a 15-minute interval and a last refresh at 10:00:00, the first
        /// tick at or after 10:15:00 refreshes. The timer is switched off before loading, and
        /// SetupRefresh then switches it back on unless "Manually" is selected.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e) {
            TimeSpan timeSinceRefresh = DateTime.Now.Subtract(_lastRefreshTime);
            if (timeSinceRefresh >= this._refreshTimespan) {
                refreshTimer.Enabled = false;
                this.RefreshData();
                SetupRefresh();
            }
        }

        /// <summary>
        /// The cases must match the combo item text exactly. Unmatched text leaves the timer and
        /// interval unchanged, and "Manually" keeps the previous interval but stops the timer.
        /// </summary>
        public void SetupRefresh() {
            switch (refreshComboBarEditItem.EditValue.ToString()) {
                case "Manually":
                    refreshTimer.Enabled = false;
                    break;
                case "Every 15 Minutes":
                    _refreshTimespan = new TimeSpan(0, 15, 0);
                    refreshTimer.Enabled = true;
                    break;
                case "Every 30 Minutes":
                    _refreshTimespan = new TimeSpan(0, 30, 0);
                    refreshTimer.Enabled = true;
                    break;
                case "Every Hour":
                    _refreshTimespan = new TimeSpan(1, 0, 0);
                    refreshTimer.Enabled = true;
                    break;
            }
        }
        #endregion
        #region Private user configuration
        /// <summary>
        /// Holds the two saved combo values as strings.
        /// </summary>
        private class RealtimeSalesUserConfig : UserOptions {
            private string _refreshComboBarEditItem_editValue;
            public string refreshComboBarEditItem_editValue {
                get { return _refreshComboBarEditItem_editValue; }
                set { _refreshComboBarEditItem_editValue = value; }
            }

            private string _totalsSortComboBox_EditValue;
            public string totalsSortComboBox_EditValue {
                get { return _totalsSortComboBox_EditValue; }
                set { _totalsSortComboBox_EditValue = value; }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposing the container also disposes the timer, bar manager and helpers that were
            // created with it.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.storeGridDataAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshComboBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.lastRefreshBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.totalsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.storeTotalPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.totalSalesField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalCustomerCountField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalItemCountField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalStoreKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalAvgOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.totalAvgItemPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.storeGrid = new DevExpress.XtraGrid.GridControl();
            this.storeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.storeGridStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storeGridSessionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.totalsSortComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deptsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.deptPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.detailSalesField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.detailCustCountField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.detailItemCountField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.detailStoreKeyField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.detailDeptKeyField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.storeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.storeTotalPivotGridHelper = new WELVANIX.UI.PivotGridHelper(this.components);
            this.deptPivotGridHelper = new WELVANIX.UI.PivotGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.totalsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storeTotalPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalsSortComboBox.Properties)).BeginInit();
            this.deptsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deptPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeTotalPivotGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptPivotGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // storeGridDataAge
            // 
            this.storeGridDataAge.Caption = "Minutes Ago";
            this.storeGridDataAge.FieldName = "data_minutes_old";
            this.storeGridDataAge.Name = "storeGridDataAge";
            this.storeGridDataAge.Visible = true;
            this.storeGridDataAge.VisibleIndex = 2;
            this.storeGridDataAge.Width = 78;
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
            this.printButton,
            this.lastRefreshBarStaticItem,
            this.barEditItem1,
            this.refreshComboBarEditItem});
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Realtime Sales";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.refreshComboBarEditItem, "", false, true, true, 128),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.lastRefreshBarStaticItem, true)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Realtime Sales";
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
            // refreshComboBarEditItem
            // 
            this.refreshComboBarEditItem.Caption = "barEditItem2";
            this.refreshComboBarEditItem.Edit = this.repositoryItemComboBox1;
            this.refreshComboBarEditItem.EditValue = "Manually";
            this.refreshComboBarEditItem.Id = 5;
            this.refreshComboBarEditItem.Name = "refreshComboBarEditItem";
            this.refreshComboBarEditItem.EditValueChanged += new System.EventHandler(this.refreshComboBarEditItem_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Manually",
            "Every 15 Minutes",
            "Every 30 Minutes",
            "Every Hour"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 2;
            this.printButton.ImageIndex = 2;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // lastRefreshBarStaticItem
            // 
            this.lastRefreshBarStaticItem.Caption = "Last Refresh: n/a";
            this.lastRefreshBarStaticItem.Id = 3;
            this.lastRefreshBarStaticItem.Name = "lastRefreshBarStaticItem";
            this.lastRefreshBarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = null;
            this.barEditItem1.Id = 4;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabs.Location = new System.Drawing.Point(0, 28);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.totalsTabPage;
            this.tabs.Size = new System.Drawing.Size(896, 524);
            this.tabs.TabIndex = 4;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.totalsTabPage,
            this.deptsTabPage});
            // 
            // totalsTabPage
            // 
            this.totalsTabPage.Controls.Add(this.storeTotalPivotGrid);
            this.totalsTabPage.Controls.Add(this.storeGrid);
            this.totalsTabPage.Controls.Add(this.panelControl1);
            this.totalsTabPage.Name = "totalsTabPage";
            this.totalsTabPage.Size = new System.Drawing.Size(847, 522);
            this.totalsTabPage.Text = "Totals";
            // 
            // storeTotalPivotGrid
            // 
            this.storeTotalPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.storeTotalPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storeTotalPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.totalSalesField,
            this.totalCustomerCountField,
            this.totalItemCountField,
            this.totalStoreKey,
            this.totalAvgOrder,
            this.totalAvgItemPrice});
            this.storeTotalPivotGrid.Location = new System.Drawing.Point(320, 32);
            this.storeTotalPivotGrid.Name = "storeTotalPivotGrid";
            this.storeTotalPivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.storeTotalPivotGrid.OptionsDataField.AreaIndex = 0;
            this.storeTotalPivotGrid.OptionsView.ShowColumnHeaders = false;
            this.storeTotalPivotGrid.OptionsView.ShowDataHeaders = false;
            this.storeTotalPivotGrid.OptionsView.ShowFilterHeaders = false;
            this.storeTotalPivotGrid.Size = new System.Drawing.Size(527, 490);
            this.storeTotalPivotGrid.TabIndex = 7;
            this.storeTotalPivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.storeTotalPivotGrid_FieldValueDisplayText);
            this.storeTotalPivotGrid.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.storeTotalPivotGrid_CustomSummary);
            // 
            // totalSalesField
            // 
            this.totalSalesField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalSalesField.AreaIndex = 0;
            this.totalSalesField.Caption = "Sales";
            this.totalSalesField.FieldName = "sales_dollar_amount";
            this.totalSalesField.Name = "totalSalesField";
            this.totalSalesField.Width = 85;
            // 
            // totalCustomerCountField
            // 
            this.totalCustomerCountField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalCustomerCountField.AreaIndex = 1;
            this.totalCustomerCountField.Caption = "CustCount";
            this.totalCustomerCountField.CellFormat.FormatString = "n0";
            this.totalCustomerCountField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalCustomerCountField.FieldName = "customer_count";
            this.totalCustomerCountField.Name = "totalCustomerCountField";
            this.totalCustomerCountField.Width = 69;
            // 
            // totalItemCountField
            // 
            this.totalItemCountField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalItemCountField.AreaIndex = 2;
            this.totalItemCountField.Caption = "ItemCount";
            this.totalItemCountField.CellFormat.FormatString = "n0";
            this.totalItemCountField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalItemCountField.FieldName = "item_count";
            this.totalItemCountField.Name = "totalItemCountField";
            this.totalItemCountField.Width = 69;
            // 
            // totalStoreKey
            // 
            this.totalStoreKey.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.totalStoreKey.AreaIndex = 0;
            this.totalStoreKey.Caption = "Store";
            this.totalStoreKey.CellFormat.FormatString = "n0";
            this.totalStoreKey.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalStoreKey.FieldName = "store_key";
            this.totalStoreKey.Name = "totalStoreKey";
            this.totalStoreKey.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Value;
            // 
            // totalAvgOrder
            // 
            this.totalAvgOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalAvgOrder.AreaIndex = 3;
            this.totalAvgOrder.Caption = "Avg Order";
            this.totalAvgOrder.CellFormat.FormatString = "n2";
            this.totalAvgOrder.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalAvgOrder.FieldName = "avg_order";
            this.totalAvgOrder.Name = "totalAvgOrder";
            this.totalAvgOrder.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.totalAvgOrder.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.totalAvgOrder.Width = 76;
            // 
            // totalAvgItemPrice
            // 
            this.totalAvgItemPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.totalAvgItemPrice.AreaIndex = 4;
            this.totalAvgItemPrice.Caption = "Avg Item";
            this.totalAvgItemPrice.CellFormat.FormatString = "n2";
            this.totalAvgItemPrice.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalAvgItemPrice.FieldName = "avg_item_price";
            this.totalAvgItemPrice.Name = "totalAvgItemPrice";
            this.totalAvgItemPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.totalAvgItemPrice.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            this.totalAvgItemPrice.Width = 76;
            // 
            // storeGrid
            // 
            this.storeGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.storeGrid.Location = new System.Drawing.Point(0, 32);
            this.storeGrid.MainView = this.storeGridView;
            this.storeGrid.Name = "storeGrid";
            this.storeGrid.Size = new System.Drawing.Size(320, 490);
            this.storeGrid.TabIndex = 6;
            this.storeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.storeGridView});
            // 
            // storeGridView
            // 
            this.storeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.storeGridStoreName,
            this.storeGridSessionDate,
            this.storeGridDataAge});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.storeGridDataAge;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = 60;
            this.storeGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.storeGridView.GridControl = this.storeGrid;
            this.storeGridView.Name = "storeGridView";
            this.storeGridView.OptionsBehavior.Editable = false;
            this.storeGridView.OptionsView.ShowGroupPanel = false;
            this.storeGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.storeGridView_CustomColumnDisplayText);
            // 
            // storeGridStoreName
            // 
            this.storeGridStoreName.AppearanceCell.Options.UseTextOptions = true;
            this.storeGridStoreName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.storeGridStoreName.Caption = "Store Name";
            this.storeGridStoreName.FieldName = "store_key";
            this.storeGridStoreName.Name = "storeGridStoreName";
            this.storeGridStoreName.Visible = true;
            this.storeGridStoreName.VisibleIndex = 0;
            this.storeGridStoreName.Width = 69;
            // 
            // storeGridSessionDate
            // 
            this.storeGridSessionDate.Caption = "Sales last updated";
            this.storeGridSessionDate.DisplayFormat.FormatString = "ddd MM/dd hh:mm:ss tt";
            this.storeGridSessionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.storeGridSessionDate.FieldName = "session_date";
            this.storeGridSessionDate.Name = "storeGridSessionDate";
            this.storeGridSessionDate.Visible = true;
            this.storeGridSessionDate.VisibleIndex = 1;
            this.storeGridSessionDate.Width = 144;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.totalsSortComboBox);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(847, 32);
            this.panelControl1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Sort:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalsSortComboBox
            // 
            this.totalsSortComboBox.EditValue = "Store";
            this.totalsSortComboBox.Location = new System.Drawing.Point(352, 8);
            this.totalsSortComboBox.Name = "totalsSortComboBox";
            this.totalsSortComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.totalsSortComboBox.Properties.Items.AddRange(new object[] {
            "Store"});
            this.totalsSortComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.totalsSortComboBox.Size = new System.Drawing.Size(88, 20);
            this.totalsSortComboBox.TabIndex = 3;
            this.totalsSortComboBox.SelectedIndexChanged += new System.EventHandler(this.totalsSortComboBox_SelectedIndexChanged);
            // 
            // deptsTabPage
            // 
            this.deptsTabPage.Controls.Add(this.deptPivotGrid);
            this.deptsTabPage.Controls.Add(this.panelControl2);
            this.deptsTabPage.Name = "deptsTabPage";
            this.deptsTabPage.Size = new System.Drawing.Size(847, 525);
            this.deptsTabPage.Text = "Depts";
            // 
            // deptPivotGrid
            // 
            this.deptPivotGrid.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.Cell.Options.UseFont = true;
            this.deptPivotGrid.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.deptPivotGrid.Appearance.CustomTotalCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.CustomTotalCell.Options.UseFont = true;
            this.deptPivotGrid.Appearance.DataHeaderArea.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.DataHeaderArea.Options.UseFont = true;
            this.deptPivotGrid.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.Empty.Options.UseFont = true;
            this.deptPivotGrid.Appearance.ExpandButton.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.ExpandButton.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FieldValue.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FieldValueGrandTotal.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FieldValueGrandTotal.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FieldValueTotal.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FieldValueTotal.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FilterHeaderArea.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FilterHeaderArea.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FilterSeparator.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FilterSeparator.Options.UseFont = true;
            this.deptPivotGrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.FocusedCell.Options.UseFont = true;
            this.deptPivotGrid.Appearance.GrandTotalCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.GrandTotalCell.Options.UseFont = true;
            this.deptPivotGrid.Appearance.HeaderArea.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.HeaderArea.Options.UseFont = true;
            this.deptPivotGrid.Appearance.HeaderFilterButton.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.HeaderFilterButton.Options.UseFont = true;
            this.deptPivotGrid.Appearance.HeaderFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.HeaderFilterButtonActive.Options.UseFont = true;
            this.deptPivotGrid.Appearance.Lines.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.Lines.Options.UseFont = true;
            this.deptPivotGrid.Appearance.RowHeaderArea.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.RowHeaderArea.Options.UseFont = true;
            this.deptPivotGrid.Appearance.SelectedCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.SelectedCell.Options.UseFont = true;
            this.deptPivotGrid.Appearance.TotalCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.Appearance.TotalCell.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.Cell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.Cell.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.CustomTotalCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.CustomTotalCell.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.FieldValue.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.FieldValue.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.FieldValueGrandTotal.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.FieldValueGrandTotal.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.FieldValueTotal.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.FieldValueTotal.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.FilterSeparator.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.FilterSeparator.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.GrandTotalCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.GrandTotalCell.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.Lines.Options.UseFont = true;
            this.deptPivotGrid.AppearancePrint.TotalCell.Font = new System.Drawing.Font("Tahoma", 7F);
            this.deptPivotGrid.AppearancePrint.TotalCell.Options.UseFont = true;
            this.deptPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.deptPivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deptPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.detailSalesField,
            this.detailCustCountField,
            this.detailItemCountField,
            this.detailStoreKeyField,
            this.detailDeptKeyField});
            this.deptPivotGrid.Location = new System.Drawing.Point(0, 32);
            this.deptPivotGrid.Name = "deptPivotGrid";
            this.deptPivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.deptPivotGrid.OptionsPrint.UsePrintAppearance = true;
            this.deptPivotGrid.OptionsView.ShowFilterHeaders = false;
            this.deptPivotGrid.Size = new System.Drawing.Size(847, 493);
            this.deptPivotGrid.TabIndex = 13;
            this.deptPivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.departmentPivotGrid_FieldValueDisplayText);
            // 
            // detailSalesField
            // 
            this.detailSalesField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.detailSalesField.AreaIndex = 0;
            this.detailSalesField.Caption = "Sales";
            this.detailSalesField.CellFormat.FormatString = "n0";
            this.detailSalesField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailSalesField.FieldName = "sales_dollar_amount";
            this.detailSalesField.Name = "detailSalesField";
            this.detailSalesField.Width = 80;
            // 
            // detailCustCountField
            // 
            this.detailCustCountField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.detailCustCountField.AreaIndex = 1;
            this.detailCustCountField.Caption = "#Cust";
            this.detailCustCountField.CellFormat.FormatString = "n0";
            this.detailCustCountField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailCustCountField.FieldName = "customer_count";
            this.detailCustCountField.Name = "detailCustCountField";
            this.detailCustCountField.Visible = false;
            this.detailCustCountField.Width = 64;
            // 
            // detailItemCountField
            // 
            this.detailItemCountField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.detailItemCountField.AreaIndex = 1;
            this.detailItemCountField.Caption = "#Item";
            this.detailItemCountField.CellFormat.FormatString = "n0";
            this.detailItemCountField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailItemCountField.FieldName = "item_count";
            this.detailItemCountField.Name = "detailItemCountField";
            this.detailItemCountField.Visible = false;
            this.detailItemCountField.Width = 63;
            // 
            // detailStoreKeyField
            // 
            this.detailStoreKeyField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.detailStoreKeyField.AreaIndex = 0;
            this.detailStoreKeyField.Caption = "Store";
            this.detailStoreKeyField.CellFormat.FormatString = "n0";
            this.detailStoreKeyField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.detailStoreKeyField.FieldName = "store_key";
            this.detailStoreKeyField.Name = "detailStoreKeyField";
            this.detailStoreKeyField.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Value;
            this.detailStoreKeyField.Width = 200;
            // 
            // detailDeptKeyField
            // 
            this.detailDeptKeyField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.detailDeptKeyField.AreaIndex = 0;
            this.detailDeptKeyField.Caption = "Dept";
            this.detailDeptKeyField.FieldName = "record_key";
            this.detailDeptKeyField.Name = "detailDeptKeyField";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.checkEdit3);
            this.panelControl2.Controls.Add(this.checkEdit2);
            this.panelControl2.Controls.Add(this.checkEdit1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(847, 32);
            this.panelControl2.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Show:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(184, 8);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Items";
            this.checkEdit3.Size = new System.Drawing.Size(75, 19);
            this.checkEdit3.TabIndex = 11;
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.checkEdit3_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(104, 8);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Customers";
            this.checkEdit2.Size = new System.Drawing.Size(75, 19);
            this.checkEdit2.TabIndex = 10;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(48, 8);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Sales";
            this.checkEdit1.Size = new System.Drawing.Size(56, 19);
            this.checkEdit1.TabIndex = 9;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // storeGridHelper
            // 
            this.storeGridHelper.CurrentLayoutName = null;
            this.storeGridHelper.EmptyGridText = "No data to display";
            this.storeGridHelper.GridControl = this.storeGrid;
            this.storeGridHelper.NamedLayouts = null;
            this.storeGridHelper.PrintHeaderALeft = "Realtime Sales";
            this.storeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.storeGridHelper.UserConfig = null;
            // 
            // storeTotalPivotGridHelper
            // 
            this.storeTotalPivotGridHelper.PivotGrid = this.storeTotalPivotGrid;
            this.storeTotalPivotGridHelper.PrintHeaderALeft = "Realtime Sales: Store Totals";
            this.storeTotalPivotGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // 
            // deptPivotGridHelper
            // 
            this.deptPivotGridHelper.PivotGrid = this.deptPivotGrid;
            this.deptPivotGridHelper.PrintHeaderALeft = "Realtime Sales: Dept Totals";
            this.deptPivotGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // 
            // RealtimeSales
            // 
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RealtimeSales";
            this.Size = new System.Drawing.Size(896, 552);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.RealtimeSales_Closing);
            this.Load += new System.EventHandler(this.RealtimeSales_Load);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.RealtimeSales_RestoreUISettings);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.tabs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.totalsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.storeTotalPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalsSortComboBox.Properties)).EndInit();
            this.deptsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deptPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeTotalPivotGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptPivotGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
