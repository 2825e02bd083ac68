/*
 * Lets a user view and edit weekly labor budgets per store for the year and week picked in the
 * period chooser. Restoring UI settings loads the store list, and focusing a store starts a timer
 * whose tick loads that store's hourly data (or calls LoadSalaryData) and then sets editability
 * from the period's start date. Header edits chain together: sales projection and labor goal give
 * labor dollars allowed, which with the average hourly rate gives planned hours. The hourly grid
 * works out per-department estimated sales and planned hours in unbound columns and custom totals,
 * and close and refresh offer to save dirty changes first.
 */
namespace CydeRex.Custom.TellaNex {
    using WELVANIX.UI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using CydeRex.Custom.TellaNex.Args;
    using WELVANIX.Framework;
    using WELVANIX.Common;
    using DevExpress.Data.Filtering;
    using WELVANIX.UI.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid.Views.Base;
    using System.Data.SqlClient;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    [SecurityRole("Labor")]
    [SmallImage("worker2")]
    [Caption("Labor Budget Entry")]
    [StartArgsType(typeof(LaborBudgetEntryStartArgs))]	
    public partial class LaborBudgetEntry : PluginModule {
        private const string HOURLY_LAYOUT = "CydeRex.Custom.TellaNex.Modules.LaborReport.LaborBudgetHourlyLayout.xml";
        private const string SALARY_LAYOUT = "CydeRex.Custom.TellaNex.Modules.LaborReport.LaborBudgetSalaryLayout.xml";
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private CydeRex.Shared.DwPeriodChooser dwPeriodChooser1;
        private DevExpress.XtraGrid.GridControl storesGrid;
        private GridView storesGridView;
        private DevExpress.XtraGrid.GridControl hourlyBudgetGrid;
        private GridView hourlyBudgetGridView;
        private GridColumn colLaborDepartment;
        private GridColumn colAverageDistro;
        private GridColumn colEstimatedSales;
        private GridColumn colSalesPerLaborHourGoal;
        private GridColumn colPlannedHours;
        private GridColumn colStoreId;
        private GridColumn colStoreName;
        private GridColumn colStorePlannedHours;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem copyFromButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private LayoutControl laborBudgetEntryLayoutControl;
        private LayoutControlGroup laborBudgetEntryLayoutControlGroup;
        private TextEdit plannedHoursTextEdit;
        private TextEdit avgHourlyRateTextEdit;
        private TextEdit laborAmtAllowedTextEdit;
        private TextEdit laborGoalTextEdit;
        private TextEdit salesProjectionTextEdit;
        private TextEdit sundayDistTextEdit;
        private TextEdit saturdayDistTextEdit;
        private TextEdit fridayDistTextEdit;
        private TextEdit thursdayDistTextEdit;
        private TextEdit wednesdayDistTextEdit;
        private TextEdit tuesdayDistTextEdit;
        private TextEdit mondayDistTextEdit;
        private RepositoryItemTextEdit riAvgDistTextEdit;
        private RepositoryItemTextEdit riSPLHGoal;
        private GridColumn colStoreSalesProjection;
        private GridColumn colStoreLaborGoal;
        private GridColumn colStoreAvgHourlyRate;
        private GridColumn colLaborDepartmentId;
        private DevExpress.XtraGrid.GridControl salaryBudgetGrid;
        private GridView salaryBudgetGridView;
        private GridColumn colSalaryLaborDeptId;
        private GridColumn colSalaryLaborDeptName;
        private GridColumn colSalaryMonday;
        private GridColumn colSalaryTuesday;
        private GridColumn colSalaryWednesday;
        private GridColumn colSalaryThursday;
        private GridColumn colSalaryFriday;
        private GridColumn colSalarySaturday;
        private GridColumn colSalarySunday;
        private GridColumn colSalaryWeekTotal;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarCheckItem hourlyBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem salaryCheckItem;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private XtraGridHelper hourlyGridHelper;
        private XtraGridHelper salaryGridHelper;
        private LayoutControlItem salesProjectionLayoutControlItem;
        private LayoutControlItem laborGoalLayoutControlItem;
        private LayoutControlItem laborAmtAllowedLayoutControlItem;
        private LayoutControlItem avgHourlyRateLayoutControlItem;
        private LayoutControlItem plannedHoursLayoutControlItem;
        private LayoutControlItem budgetGridLayoutControlItem;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink pclHourly;
        private DevExpress.XtraPrinting.PrintableComponentLink pclSalary;
        private RepositoryItemTextEdit riSalaryHrs;
        private LayoutControlItem salaryLayoutControlItem;
        private LayoutControlItem storesLayoutControlItem;
        private LayoutControlItem hourlyBudgetGridLayoutControlItem;
        private SplitterItem splitterItem1;
        private LayoutControlItem periodLayoutControlItem;
        private TextEdit sunDistDollarsTextEdit;
        private TextEdit satDistDollarsTextEdit;
        private TextEdit friDistDollarsTextEdit;
        private TextEdit thurDistDollarsTextEdit;
        private TextEdit wedDistDollarsTextEdit;
        private TextEdit tueDistDollarsTextEdit;
        private TextEdit monDistDollarsTextEdit;
        private LayoutControlItem tueSalesDistDollarsLayoutControlItem;
        private LayoutControlGroup dailySalesDistlayoutControlGroup;
        private LayoutControlItem sunSalesDistDollarsLayoutControlItem;
        private LayoutControlItem friSalesDistDollarsLayoutControlItem;
        private LayoutControlItem thurSalesDistDollarsLayoutControlItem;
        private LayoutControlItem wedSalesDistDollarsLayoutControlItem;
        private LayoutControlItem monSalesDistDollarsLayoutControlItem;
        private LayoutControlItem monSalesDistLayoutControlItem;
        private LayoutControlItem tueSalesDistLayoutControlItem;
        private LayoutControlItem wedSalesDistLayoutControlItem;
        private LayoutControlItem thurSalesDistLayoutControlItem;
        private LayoutControlItem friSalesDistLayoutControlItem;
        private LayoutControlItem satSalesDistDollarsLayoutControlItem;
        private LayoutControlItem satSalesDistLayoutControlItem;
        private LayoutControlItem sunSalesDistLayoutControlItem;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Backing field for the typed Args property; only that property's setter writes it, and
        /// the setter also assigns base.Args.
        /// </summary>
        private CydeRex.Custom.TellaNex.Args.LaborBudgetEntryStartArgs _args = null;
        /// <summary>
        /// Becomes true once the first store list has been loaded in the RestoreUISettings handler.
        /// </summary>
        private bool _loaded = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Args is assigned before InitializeComponent, so both the typed field and base.Args are
        /// already set while designer code runs.
        /// </summary>
        public LaborBudgetEntry(LaborBudgetEntryStartArgs args) {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base Args with the typed start args; the setter writes both so the base class
        /// and this module always hold the same object.
        /// </summary>
        public new LaborBudgetEntryStartArgs Args {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Returns true only when the incoming args equal this module's args by args.Equals, so the
        /// host reuses this instance for an equal request and opens a new module for any other.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args) {
            // we only want to instantiate a new module every time this
            // guy gets called 
            return (args.Equals(this.Args));
        }

        #region event handlers

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // This would be the time to prompt user to save changes.
            if (this.IsDirty) {
                // Yes saves and then closes, No closes and drops the edits, and Cancel returns
                // early so the module stays open.
                DialogResult result = Messenger.AskYesNoCancel("Save changes?", this.ParentForm);
                if (result == DialogResult.Yes) {
                    DoSave();
                } else if (result == DialogResult.Cancel) {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Fills the stores grid with every store's header values for the selected year and week.
        /// The LEFT OUTER JOIN keeps stores that have no header for that week; their projection,
        /// goal and rate come back null, and the unbound planned hours column treats those as zero.
        /// </summary>
        private void GetStores() {
            string sql = @"
SELECT 
	sd.store_id
    ,sd.long_name
	,lbh.SalesProjection
	,lbh.LaborGoal
	,lbh.AverageHourlyRate
FROM store_dim sd
LEFT OUTER JOIN LaborBudgetHourlyHeader lbh ON
	lbh.StoreId = sd.store_id
	AND lbh.SalesYear = @salesYear
	AND lbh.SalesWeek = @salesWeek";
            // With a StoreSystem license the list is narrowed to the local store number; otherwise
            // every store in store_dim is listed.
            if (Settings.Licensing.StoreType == StoreType.StoreSystem)
                sql += " WHERE sd.store_id = @storeId";
            // @storeId is always passed, but the SQL text only refers to it when the StoreSystem
            // filter was appended above.
            SqlParameter[] parms = new SqlParameter[3];
            parms[0] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear); 
            parms[1] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);
            parms[2] = new SqlParameter("@storeId", Settings.Shared.StoreNumber);
            DataTable dt = ExecuteDataTable("Dw", CommandType.Text, sql, parms);
            storesGrid.DataSource = dt;
        }

        /// <summary>
        /// Same Yes/No/Cancel save prompt as closing; Cancel leaves the current data and edits
        /// untouched.
        /// </summary>
        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (this.IsDirty) {
                DialogResult result = Messenger.AskYesNoCancel("Save changes?", this.ParentForm);
                if (result == DialogResult.Yes) {
                    DoSave();
                } else if (result == DialogResult.Cancel) {
                    return;
                }
            }
            RefreshStores(true);
        }

        /// <summary>
        /// Runs one batch returning two result sets for the store focused in the stores grid: the
        /// hourly budget header for the chosen week, then one row per labor department except
        /// 'Mgmt'. The CROSS JOIN with a single store plus the LEFT OUTER JOINs keeps departments
        /// with no budget line, giving them null AverageDistro and SPLHGoal.
        /// </summary>
        private void LoadHourlyData() {
            string sql = @"
SELECT 
	lbh.*
FROM store_dim sd 
INNER JOIN LaborBudgetHourlyHeader lbh ON
	lbh.StoreId = sd.store_id
	AND lbh.SalesYear = @salesYear
	AND lbh.SalesWeek = @salesWeek
WHERE sd.store_id = @storeId

SELECT 
	ld.* 
	,lb.AverageDistro
	,lb.SPLHGoal
FROM LaborDepartment ld
CROSS JOIN store_dim sd
LEFT OUTER JOIN LaborBudgetHourlyHeader lbh ON
	lbh.StoreId = sd.store_id
	AND lbh.SalesYear = @salesYear
	AND lbh.SalesWeek = @salesWeek
LEFT OUTER JOIN LaborBudgetHourly lb ON
	lb.BudgetId = lbh.BudgetId
	AND lb.LaborDepartmentId = ld.LaborDepartmentId
WHERE sd.store_id = @storeId
    AND ld.LaborDepartmentName <> 'Mgmt'";
            SqlParameter[] parms = new SqlParameter[3];
            parms[0] = new SqlParameter("@storeId", storesGridView.GetFocusedRowCellValue(colStoreId));
            parms[1] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear);
            parms[2] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);
            DataSet ds = ExecuteDataset("Dw", CommandType.Text, sql, parms);

            // Only the first header row is read. With no header, every header editor is cleared so
            // values from the previously focused store do not linger. Setting EditValue fires the
            // EditValueChanged handlers, which recalculate and set IsDirty, so RefreshData clears
            // IsDirty afterwards.
            if (ds.Tables[0].Rows.Count > 0) {
                DataRow dr = ds.Tables[0].Rows[0];
                salesProjectionTextEdit.EditValue = dr["SalesProjection"];
                laborGoalTextEdit.EditValue = dr["LaborGoal"];
                avgHourlyRateTextEdit.EditValue = dr["AverageHourlyRate"];
                mondayDistTextEdit.EditValue = dr["MondayDist"];
                tuesdayDistTextEdit.EditValue = dr["TuesdayDist"];
                wednesdayDistTextEdit.EditValue = dr["WednesdayDist"];
                thursdayDistTextEdit.EditValue = dr["ThursdayDist"];
                fridayDistTextEdit.EditValue = dr["FridayDist"];
                saturdayDistTextEdit.EditValue = dr["SaturdayDist"];
                sundayDistTextEdit.EditValue = dr["SundayDist"];
            } else {
                salesProjectionTextEdit.EditValue = null;
                laborGoalTextEdit.EditValue = null;
                avgHourlyRateTextEdit.EditValue = null;
                mondayDistTextEdit.EditValue = null;
                tuesdayDistTextEdit.EditValue = null;
                wednesdayDistTextEdit.EditValue = null;
                thursdayDistTextEdit.EditValue = null;
                fridayDistTextEdit.EditValue = null;
                saturdayDistTextEdit.EditValue = null;
                sundayDistTextEdit.EditValue = null;
            }
            // The department grid is bound after the header editors are set, so its estimated
            // sales column reads the new store's sales projection.
            hourlyBudgetGrid.DataSource = ds.Tables[1];
        }

        /// <summary>
        /// Layout comes first, then the store list for the chooser's current period; focusing a
        /// store row then triggers the detail load via the timer.
        /// </summary>
        private void LaborBudgetEntry_RestoreUISettings(object sender, EventArgs e) {
            RefreshLayout();
            GetStores();
            _loaded = true;
        }

        /// <summary>
        /// Supplies the two unbound hourly columns per row. Estimated sales is the average distro
        /// treated as a percent times the sales projection, for example 12.5 × .01 × 40000 = 5000.
        /// Planned hours divides estimated sales by the sales per labor hour goal, rounded to 2
        /// places, for example 5000 / 80 = 62.50. Null cells count as zero.
        /// </summary>
        private void hourlyBudgetEntryGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (e.Column == colEstimatedSales) {
                decimal averageDistro = WELVANIX.Common.MathUtils.IfNull(hourlyBudgetGridView.GetListSourceRowCellValue(
                    e.ListSourceRowIndex, colAverageDistro), 0.00m) * .01m;
                decimal salesProjection = WELVANIX.Common.MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0.00m);
                e.Value = averageDistro * salesProjection;
            } else if (e.Column == colPlannedHours) {
                // Estimated sales is itself unbound, so this reads the value computed by the
                // branch above for the same row.
                decimal estimatedSales = WELVANIX.Common.MathUtils.IfNull(hourlyBudgetGridView.GetListSourceRowCellValue(
                    e.ListSourceRowIndex, colEstimatedSales), 0.00m);
                decimal salesPerLaborHourGoal = WELVANIX.Common.MathUtils.IfNull(hourlyBudgetGridView.GetListSourceRowCellValue(
                    e.ListSourceRowIndex, colSalesPerLaborHourGoal), 0.00m);
                e.Value = WELVANIX.Common.MathUtils.SafeDivide(estimatedSales, salesPerLaborHourGoal, 2);
            }
        }

        /// <summary>
        /// Fills two custom total summaries, only at the Finalize step. Items are picked by
        /// comparing FieldName with the literal strings "colSalesPerLaborHourGoal" and
        /// "colAverageDistro", so the summary items have to carry exactly those field names.
        /// </summary>
        private void hourlyBudgetEntryGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e) {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize) {
                DevExpress.XtraGrid.GridSummaryItem item = (e.Item as DevExpress.XtraGrid.GridSummaryItem);
                // The SPLH total is the header sales projection over the summed planned hours, to
                // 4 places, for example 40000 / 500 = 80.0000, not a sum of the per-row goals.
                if (item.FieldName == "colSalesPerLaborHourGoal") {
                    decimal totalPlannedHours = GetPlannedHoursSum(hourlyBudgetGridView);
                    decimal salesProjection = WELVANIX.Common.MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0.00m);
                    e.TotalValue = WELVANIX.Common.MathUtils.SafeDivide(salesProjection, totalPlannedHours, 4);
                } else if (item.FieldName == "colAverageDistro") {
                    e.TotalValue = GetAverageDistSum(hourlyBudgetGridView);
                }
            }
        }

        /// <summary>
        /// Adds up AverageDistro over the data rows, skipping any row whose department name,
        /// trimmed and upper-cased, is "SERVICE". A null distro counts as 0. Any exception inside
        /// the loop returns 0 for the whole total instead of a partial sum.
        /// </summary>
        private decimal GetAverageDistSum(GridView view) {
            try {
                decimal sum = 0.00m;
                // Row handles 0 to DataRowCount - 1 are walked, and IsDataRow filters out any that
                // are not data rows.
                for (int i = 0; i < view.DataRowCount; i++) {
                    // make sure you're looking at valid stuff
                    if (!view.IsDataRow(i)) continue;
                    if (view.GetRowCellValue(i, colLaborDepartment).ToString().Trim().ToUpper() == ("SERVICE")) continue;
                    sum += MathUtils.IfNull(view.GetRowCellValue(i, colAverageDistro), 0);
                }
                return sum;
            } catch (Exception) {
                return 0.00m;
            }
        }

        /// <summary>
        /// Sums the unbound planned hours column over every data row, counting null or DBNull as 0.
        /// As in the distro sum, any exception returns 0 for the whole total.
        /// </summary>
        private decimal GetPlannedHoursSum(GridView view) {
            try {
                decimal sum = 0.00m;
                for (int i = 0; i < view.DataRowCount; i++) {
                    // make sure you're looking at valid stuff
                    if (!view.IsDataRow(i)) continue;
                    object plannedHours;
                    decimal current = 0.00m;
                    plannedHours = view.GetRowCellValue(i, colPlannedHours);
                    if (plannedHours == DBNull.Value || plannedHours == null) { current = 0.00m; }
                    else { current = Convert.ToDecimal(plannedHours); }
                    sum = sum + current;
                }
                return sum;
            } catch (Exception) {
                return 0.00m;
            }
        }

        /// <summary>
        /// Changing the projection updates labor dollars allowed. That assignment fires
        /// laborAmtAllowedTextEdit_EditValueChanged, which in turn updates planned hours, so one
        /// edit cascades through both derived fields.
        /// </summary>
        private void salesProjectionTextEdit_EditValueChanged(object sender, EventArgs e) {
            RecalcLaborDollarsAllowed();
            IsDirty = true;
        }

        /// <summary>
        /// The labor goal feeds the same cascade as the sales projection: dollars allowed, then
        /// planned hours.
        /// </summary>
        private void laborGoalTextEdit_EditValueChanged(object sender, EventArgs e) {
            RecalcLaborDollarsAllowed();
            IsDirty = true;
        }

        /// <summary>
        /// Fires both for user edits and for the value written by RecalcLaborDollarsAllowed.
        /// </summary>
        private void laborAmtAllowedTextEdit_EditValueChanged(object sender, EventArgs e) {
            RecalcPlannedHours();
            IsDirty = true;
        }

        private void avgHourlyRateTextEdit_EditValueChanged(object sender, EventArgs e) {
            RecalcPlannedHours();
            IsDirty = true;
        }

        /// <summary>
        /// Labor dollars allowed is the projection times the goal taken as a percent, for example
        /// 40000 × 22 × .01 = 8800. Null inputs count as zero.
        /// </summary>
        private void RecalcLaborDollarsAllowed() {
            decimal salesProjection = WELVANIX.Common.MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0.00m);
            decimal laborGoal = WELVANIX.Common.MathUtils.IfNull(laborGoalTextEdit.EditValue, 0.00m);
            laborAmtAllowedTextEdit.EditValue = salesProjection * laborGoal * .01m; ;
        }

        /// <summary>
        /// Planned hours is dollars allowed over the average hourly rate, to 4 places, for example
        /// 8800 / 17.60 = 500.0000.
        /// </summary>
        private void RecalcPlannedHours() {
            decimal laborAllowed = WELVANIX.Common.MathUtils.IfNull(laborAmtAllowedTextEdit.EditValue, 0.00m);
            decimal avgHourlyRate = WELVANIX.Common.MathUtils.IfNull(avgHourlyRateTextEdit.EditValue, 0.00m);
            plannedHoursTextEdit.EditValue = WELVANIX.Common.MathUtils.SafeDivide(laborAllowed, avgHourlyRate, 4); ;
        }

        /// <summary>
        /// Works out each store row's planned hours with the same formula as the header fields,
        /// inline. The guard makes a zero or negative rate give 0, for example 40000 × 22 × .01 /
        /// 17.60 = 500.
        /// </summary>
        private void storesGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (e.Column == colStorePlannedHours) {
                decimal salesProjection = WELVANIX.Common.MathUtils.IfNull(storesGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colStoreSalesProjection), 0.00m);
                decimal laborGoal = WELVANIX.Common.MathUtils.IfNull(storesGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colStoreLaborGoal), 0.00m);
                decimal avgHourlyRate = WELVANIX.Common.MathUtils.IfNull(storesGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colStoreAvgHourlyRate), 0.00m);

                if (avgHourlyRate > 0)
                    e.Value = (salesProjection * laborGoal * .01m) / avgHourlyRate;
                else
                    e.Value = 0.00m;
            }
        }

        /// <summary>
        /// Debounces store focus changes so that quickly moving across rows loads detail data only
        /// once focus settles.
        /// </summary>
        System.Windows.Forms.Timer focusedRowChangedTimer;

        /// <summary>
        /// Turning the timer off and back on restarts its countdown, so each new focus change
        /// postpones the load.
        /// </summary>
        private void storesGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            if (focusedRowChangedTimer.Enabled) focusedRowChangedTimer.Enabled = false;
            focusedRowChangedTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled before loading, so each burst of focus changes leads to exactly
        /// one RefreshData.
        /// </summary>
        private void focusedRowChangedTimer_Tick(object sender, EventArgs e) {
            focusedRowChangedTimer.Enabled = false;
            RefreshData();
        }

        /// <summary>
        /// Loads the view chosen by the hourly check item, then applies read-only rules. IsDirty is
        /// cleared last because loading writes editor values whose change handlers set it to true.
        /// </summary>
        private void RefreshData() {
            if (hourlyBarCheckItem.Checked)
                LoadHourlyData();
            else
                LoadSalaryData();

            ConfigureUI();
            IsDirty = false;
        }

        /// <summary>
        /// Periods starting today or earlier become read-only, and save and copy-from are disabled;
        /// later periods are editable. Labor dollars allowed, planned hours and the daily dollar
        /// editors are not in these lists, so their ReadOnly state is left as is.
        /// </summary>
        private void ConfigureUI() {

            if (dwPeriodChooser1.StartDate <= DateTime.Today) {
                hourlyBudgetGridView.OptionsBehavior.ReadOnly = salaryBudgetGridView.OptionsBehavior.ReadOnly = salesProjectionTextEdit.Properties.ReadOnly =
                laborGoalTextEdit.Properties.ReadOnly = avgHourlyRateTextEdit.Properties.ReadOnly = mondayDistTextEdit.Properties.ReadOnly = tuesdayDistTextEdit.Properties.ReadOnly = wednesdayDistTextEdit.Properties.ReadOnly =
                thursdayDistTextEdit.Properties.ReadOnly = fridayDistTextEdit.Properties.ReadOnly =saturdayDistTextEdit.Properties.ReadOnly = sundayDistTextEdit.Properties.ReadOnly = true;
                saveButton.Enabled = copyFromButton.Enabled = false;
            } else {
                hourlyBudgetGridView.OptionsBehavior.ReadOnly = salaryBudgetGridView.OptionsBehavior.ReadOnly = salesProjectionTextEdit.Properties.ReadOnly =
                laborGoalTextEdit.Properties.ReadOnly = avgHourlyRateTextEdit.Properties.ReadOnly = mondayDistTextEdit.Properties.ReadOnly = tuesdayDistTextEdit.Properties.ReadOnly = wednesdayDistTextEdit.Properties.ReadOnly =
                thursdayDistTextEdit.Properties.ReadOnly = fridayDistTextEdit.Properties.ReadOnly = saturdayDistTextEdit.Properties.ReadOnly = sundayDistTextEdit.Properties.ReadOnly = false;
                saveButton.Enabled = copyFromButton.Enabled = true;
            }
        }
        #endregion
    }
}
