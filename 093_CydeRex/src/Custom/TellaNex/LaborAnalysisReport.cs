/*
 * Shows a weekly labor analysis for a chosen store, labor department and sales week, as a grid of
 * per-department sales, worked minutes and budgeted salary hours. When UI settings are restored,
 * the module marks itself loaded, fills the store and department lookups (each with a 0 row
 * meaning all) and then refreshes the grid. RefreshWeekly picks a refresh routine by whichever
 * period toggle is checked. The current-week routine turns the lookup selections into SQL
 * parameters, runs one batched query on the "Dw" connection, appends a totals row to the first
 * result table and binds that table to the weekly totals grid. The _isLoaded flag is the shared
 * state that stops any refresh from running before the lookups are filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Shared;
using DataTable = System.Data.DataTable;
using CydeRex.UiCore;
using static CydeRex.Settings;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace CydeRex.Custom.TellaNex
{
    [StartArgsType(typeof(LaborAnalysisReportStartArgs))]
    [SecurityRole("Labor")]
    [Caption("Labor Anaylsis Report")]
    [SmallImage("worker2")]
	public partial class LaborAnalysisReport  : PluginModule
    {
        #region Designer Code

        private BarManager barManager1;
        private Bar toolbar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem closeButton;
        private LayoutControl layout;
        private LayoutControlGroup layoutControlGroup1;
        private DwPeriodChooser dwPeriodChooser1;
        private LayoutControlItem layoutControlItem1;
        private LookUpEdit lbDeptsLookUpEdit;
        private LookUpEdit storesLookUpEdit;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private GridControl serviceDetailGrid;
        private GridControl weeklyTotalGrid;
        private GridView weeklyTotalGridView;
        private LayoutControlItem wkTotalsLayoutControl;
        private LayoutControlItem lbDeptDetailBreakdownLayoutControl;
        private GridColumn wkTotDepartmentId;
        private GridColumn wkTotDepartmentName;
        private GridColumn wkTotSales;
        private GridColumn wkTotDist;
        private GridColumn wkTotLaborHrs;
        private GridColumn wkTotSPLH;
        private GridColumn wkTotOTHrs;
        private GridColumn wkTotOTPctHrs;
        private BarButtonItem refreshButton;
        private BarButtonItem printButton;
        private XtraGridHelper weeklyTotalGridHelper;
        private GridColumn wkTotNonOTMins;
        private GridColumn wkTotOTMins;
        private GridColumn wkTotSalaryHrs;
        private System.Windows.Forms.Timer weeklyGridFocusedRowTimer;
        private AdvBandedGridView serviceDetailGridView;
        private BandedGridColumn colMonPlan;
        private BandedGridColumn colMonActual;
        private BandedGridColumn colMonVar;
        private BandedGridColumn colTuePlan;
        private BandedGridColumn colTueActual;
        private BandedGridColumn colTueVar;
        private BandedGridColumn colType;
        private BandedGridColumn colWedPlan;
        private BandedGridColumn colWedActual;
        private BandedGridColumn colWedVar;
        private BandedGridColumn colThuActual;
        private BandedGridColumn colThuPlan;
        private BandedGridColumn colThuVar;
        private BandedGridColumn colFriPlan;
        private BandedGridColumn colFriActual;
        private BandedGridColumn colFriVar;
        private BandedGridColumn colSatPlan;
        private BandedGridColumn colSatActual;
        private BandedGridColumn colSatVar;
        private BandedGridColumn colSunPlan;
        private BandedGridColumn colSunActual;
        private BandedGridColumn colSunVar;
        private BandedGridColumn colTotalActual;
        private BandedGridColumn colTotalPlan;
        private BandedGridColumn colTotalVar;
        private SplitterItem splitterItem1;
        private GridBand gridBand9;
        private GridBand gridBand8;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private BarCheckItem curButton;
        private BarCheckItem ptdButton;
        private BarCheckItem qtdButton;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;

        #endregion

        /// <summary>
        /// RefreshWeekly returns without querying while this is false; only
        /// LaborAnalysisReport_RestoreUISettings sets it to true.
        /// </summary>
        bool _isLoaded = false;

        /// <summary>
        /// Creates a new LaborAnalysisReport.
        /// </summary>
        /// <param name="args">Startup arguments for this plugin module.</param>
        public LaborAnalysisReport(LaborAnalysisReportStartArgs args)
        {
            // Args is assigned before InitializeComponent, so the start arguments are already in
            // place on both this class and the base module when the designer setup runs.
            Args = args;

            InitializeComponent();
        }

        private LaborAnalysisReportStartArgs _args = null;
        private System.ComponentModel.IContainer components = null;

        public LaborAnalysisReportStartArgs Args
        {
            get { return _args; }
            // Writes the same instance to the typed backing field and to base.Args, so the
            // strongly typed getter and the base module always report the same arguments.
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Returns true if this module is already handling the provided startup argument.
        /// </summary>
        /// <param name="args">The startup argument set to check.</param>
        /// <returns>True if this module is already handling the provided 
        /// startup argument (i.e.: if a new module shouldn't be opened to 
        /// handle it).</returns>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            // Matching relies on the Equals implementation of the incoming args, compared against
            // this module's Args; a null args would throw here rather than return false.
            return (args.Equals(this.Args));
        }

        #region event handlers

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion

        private void LoadStores()
        {
            string sSQL = null;

            // At chain HQ every store is listed, plus a synthetic key 0 '(All Stores)' row that
            // sorts first; any other store type sees only its own configured store number.
            if (Licensing.StoreType == StoreType.ChainHq )
            {
                sSQL = @"
    SELECT 
	    store_key, 
	    long_name 
    FROM 
	    store_dim 
    UNION SELECT 
	    0 as store_key, 
	    '(All Stores)' as long_name 
    ORDER BY 
	    store_key";
            }
            else
            {
                sSQL = @"
    SELECT 
	    store_key, 
	    long_name 
    FROM 
	    store_dim 
    WHERE
	    store_key = @storeNumber
                ";

            }

            // The @storeNumber parameter is passed with both query texts; only the single-store
            // text refers to it.
            DataTable dt = ExecuteDataTable("Dw", CommandType.Text, sSQL, new SqlParameter[] { new SqlParameter("@storeNumber", CydeRex.Settings.Shared.StoreNumber) });

            storesLookUpEdit.Properties.DataSource = dt;
        }

        private void LoadLaborDepts()
        {
            // The 'Mgmt' department is left out of the picker. Its budget hours still reach the
            // totals row through the second result set when all departments are selected.
            string sSQL = @"
SELECT 
	LaborDepartmentId,
	LaborDepartmentName
FROM 
	LaborDepartment 
WHERE LaborDepartmentName <> 'Mgmt'
UNION SELECT 
	0 as LaborDepartmentId, 
	'(All Labor Departments)' as LaborDepartmentName
ORDER BY 
	LaborDepartmentId";

            DataTable dt = ExecuteDataTable("Dw", CommandType.Text, sSQL);

            lbDeptsLookUpEdit.Properties.DataSource = dt;
        }

        private void LaborAnalysisReport_RestoreUISettings(object sender, System.EventArgs e)
        {
            // The flag is set before loading so that the RefreshWeekly call at the end of this
            // handler actually runs the query.
            _isLoaded = true;

            LoadStores();

            // Outside chain HQ the only listed store is preselected; at HQ no store is
            // preselected.
            if (Licensing.StoreType != StoreType.ChainHq)
                storesLookUpEdit.EditValue = CydeRex.Settings.Shared.StoreNumber;

            LoadLaborDepts();

            RefreshWeekly();
        }

        private void RefreshWeekly()
        {
            if (!_isLoaded)
                return;

            // The period toggles are checked in order current, PTD, QTD; if none is checked, the
            // grid is left unchanged.
            if (curButton.Checked)
                RefreshWeeklyCurrent();
            else if (ptdButton.Checked)
                RefreshWeeklyPTD();
            else if (qtdButton.Checked)
                RefreshWeeklyQTD();
        }

        private void RefreshWeeklyCurrent()
        {
            // Parameter order is store, year, week, department; a 0 selection in either lookup is
            // sent as DBNull, which the SQL reads as every store or every non-Mgmt department.
            SqlParameter[] spa = new SqlParameter[4];

            // A store value equal to 0 is the '(All Stores)' row, so the parameter becomes NULL
            // and @stores is filled with every store_key.
            if (MathUtils.IfNull(storesLookUpEdit.EditValue, (short)0) == 0)
                spa[0] = new SqlParameter("@storeId", DBNull.Value);
            else
                spa[0] = new SqlParameter("@storeId", storesLookUpEdit.EditValue);

            // Year and week come from the period chooser and select the days of that sales week
            // from date_dim.
            spa[1] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear);
            spa[2] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);

            if (MathUtils.IfNull(lbDeptsLookUpEdit.EditValue, 0) == 0)
                spa[3] = new SqlParameter("@laborDeptId", DBNull.Value);
            else
                spa[3] = new SqlParameter("@laborDeptId", lbDeptsLookUpEdit.EditValue);

            // The batch maps the week's days, builds the store and department sets, then
            // cross-joins days × stores × departments against each department's mapped sales
            // departments. Left-joined daily sales keep days without sales. @staging2 collapses
            // this to one row per department, day and store, with minutes and salary hours
            // starting at 0. Three updates then fill non-OT minutes (pay code not 'OT', null
            // included), OT minutes, and salary budget hours taken from the weekday column that
            // matches day_of_week.
            string sSQL = @"
DECLARE @dateMap TABLE (column_name VARCHAR(20), day_of_week VARCHAR(15), date_month_text VARCHAR(15), date_key INT, sales_year INT, sales_week INT, absWeek INT, calendar_date SMALLDATETIME)
INSERT INTO @dateMap (column_name, day_of_week, date_month_text, date_key, sales_year, sales_week, absWeek, calendar_date)
SELECT 
	RTRIM(LTRIM(da.day_of_week)) + ' ' + RTRIM(LTRIM(da.date_month_text)) as column_name
	,da.day_of_week
	,da.date_month_text
	,da.date_key
	,da.sales_year
	,da.sales_week 
	,da.absolute_week
	,da.calendar_date
FROM date_dim da
WHERE da.sales_year = @salesYear
	AND da.sales_week = @salesWeek

DECLARE @stores TABLE (StoreId SMALLINT)
IF @storeId IS NULL BEGIN
	INSERT @stores SELECT store_key FROM store_dim
END ELSE BEGIN
    INSERT @stores SELECT @storeId
END

DECLARE @depts TABLE (LaborDepartmentId INT)
IF @laborDeptId IS NULL BEGIN
	INSERT @depts SELECT LaborDepartmentId FROM LaborDepartment WHERE LaborDepartmentName <> 'Mgmt'
END ELSE BEGIN
    INSERT @depts SELECT @laborDeptId
END

DECLARE @staging TABLE (
	LaborDepartmentId INT
	,LaborDepartmentName VARCHAR(50)
	,SgDepartmentId INT
	,calendar_date SMALLDATETIME
	,day_of_week VARCHAR(15)
	,sales_week INT
	,sales_year INT
	,sales_dollar_amount numeric(9, 2)
	,StoreId SMALLINT
)

DECLARE @staging2 TABLE (
	LaborDepartmentId INT
	,LaborDepartmentName VARCHAR(50)
	,calendar_date SMALLDATETIME
	,day_of_week VARCHAR(15)
	,sales_week INT
	,sales_year INT
	,sales_dollar_amount numeric(9, 2)
	,NonOTMins FLOAT
	,OTMins FLOAT
	,SalaryHrs INT
	,StoreId SMALLINT
)

INSERT INTO @staging(LaborDepartmentId, LaborDepartmentName, SgDepartmentId, calendar_date, sales_week, sales_year, sales_dollar_amount, StoreId, day_of_week)
SELECT 
	ld.LaborDepartmentId
	,ld.LaborDepartmentName	
	,ldm.SgDepartmentId
	,dt.calendar_date
	,dt.sales_week
	,dt.sales_year
	,dds.sales_dollar_amount
	,s.StoreId
	,dt.day_of_week
FROM @dateMap dt
CROSS JOIN @stores s
CROSS JOIN @depts d
INNER JOIN LaborDepartment ld ON
	ld.LaborDepartmentId = d.LaborDepartmentId
INNER JOIN LaborDepartmentMap ldm ON
	ldm.LaborDepartmentId = ld.LaborDepartmentId
LEFT JOIN daily_department_sales dds ON
	dds.department_key = ldm.SgDepartmentId
	AND dds.store_key = s.StoreId
	AND dds.tlog_date_key = dt.date_key

INSERT INTO @staging2 SELECT LaborDepartmentId, LaborDepartmentName, calendar_date, day_of_week, sales_week, sales_year, SUM(sales_dollar_amount), 0,0,0, StoreId FROM @staging GROUP BY LaborDepartmentId, LaborDepartmentName, calendar_date, sales_week, sales_year, StoreId, day_of_week

--Grab clock punches NON-OT
UPDATE t SET NonOTMins = g.ShiftSumMins
FROM @staging2 t
INNER JOIN (
	SELECT lci.LaborDepartmentId, lci.StoreId, lci.ShiftDate, SUM(lci.ShiftLengthMins) AS ShiftSumMins 
	FROM LaborClockItem lci
	INNER JOIN @staging2 t ON
		t.StoreId = lci.StoreId
		AND t.calendar_date = lci.ShiftDate
		AND t.LaborDepartmentId = lci.LaborDepartmentId
	WHERE ISNULL(lci.PayCodeName,'') <> 'OT'
	GROUP BY lci.LaborDepartmentId, lci.StoreId, lci.ShiftDate
) g ON 
	g.LaborDepartmentId = t.LaborDepartmentId
	AND g.StoreId = t.StoreId
	AND g.ShiftDate = t.calendar_date
	
--Grab clock punches OT
UPDATE t SET OTMins = g.ShiftSumMins
FROM @staging2 t
INNER JOIN (
	SELECT lci.LaborDepartmentId, lci.StoreId, lci.ShiftDate, SUM(lci.ShiftLengthMins) AS ShiftSumMins 
	FROM LaborClockItem lci
	INNER JOIN @staging2 t ON
		t.StoreId = lci.StoreId
		AND t.calendar_date = lci.ShiftDate
		AND t.LaborDepartmentId = lci.LaborDepartmentId
	WHERE ISNULL(lci.PayCodeName,'') = 'OT'
	GROUP BY lci.LaborDepartmentId, lci.StoreId, lci.ShiftDate
) g ON 
	g.LaborDepartmentId = t.LaborDepartmentId
	AND g.StoreId = t.StoreId
	AND g.ShiftDate = t.calendar_date

--Grab Salary Budget hours
UPDATE t SET SalaryHrs = g.SalaryHrs
FROM @staging2 t
INNER JOIN (
	SELECT 
		lbs.LaborDepartmentId
		,lbs.StoreId
		,t.calendar_date
		,CASE 
			WHEN t.day_of_week = 'Mon' THEN SUM(lbs.MondayHrs)
			WHEN t.day_of_week = 'Tue' THEN SUM(lbs.TuesdayHrs)
			WHEN t.day_of_week = 'Wed' THEN SUM(lbs.WednesdayHrs)
			WHEN t.day_of_week = 'Thu' THEN SUM(lbs.ThursdayHrs)
			WHEN t.day_of_week = 'Fri' THEN SUM(lbs.FridayHrs) 
			WHEN t.day_of_week = 'Sat' THEN SUM(lbs.SaturdayHrs) 
			WHEN t.day_of_week = 'Sun' THEN SUM(lbs.SundayHrs)
		END AS SalaryHrs
	FROM LaborBudgetSalary lbs
	INNER JOIN @staging2 t ON
		t.StoreId = lbs.StoreId
		AND t.sales_week = lbs.SalesWeek
		AND t.sales_year = lbs.SalesYear
		AND t.LaborDepartmentId = lbs.LaborDepartmentId
	GROUP BY lbs.LaborDepartmentId, lbs.StoreId, t.day_of_week, t.calendar_date
) g ON 
	g.LaborDepartmentId = t.LaborDepartmentId
	AND g.StoreId = t.StoreId
	AND g.calendar_date = t.calendar_date

SELECT LaborDepartmentId, LaborDepartmentName
	,SUM(sales_dollar_amount) AS sales_dollar_amount
	,SUM(NonOTMins) AS NonOTMins
	,SUM(OTMins) AS OTMins
	,SUM(SalaryHrs) AS SalaryHrs
FROM @staging2 GROUP BY LaborDepartmentId, LaborDepartmentName
ORDER BY LaborDepartmentId

--Include mgmt when search for all
IF @laborDeptId IS NULL BEGIN
	SELECT 
		ld.LaborDepartmentId
		,ld.LaborDepartmentName
		,ISNULL(SUM(lbs.MondayHrs + lbs.TuesdayHrs + lbs.WednesdayHrs + lbs.ThursdayHrs + lbs.FridayHrs + lbs.SaturdayHrs + lbs.SundayHrs),0) AS MgmtHrs
	FROM LaborDepartment ld 
	CROSS JOIN @stores s
	LEFT JOIN LaborBudgetSalary lbs ON
		lbs.LaborDepartmentId = ld.LaborDepartmentId
		AND lbs.StoreId = s.StoreId
        AND lbs.SalesWeek = @salesWeek
		AND lbs.SalesYear = @salesYear
	WHERE ld.LaborDepartmentName = 'Mgmt'
	GROUP BY ld.LaborDepartmentId, ld.LaborDepartmentName
END";
            // Tables[0] holds one summed row per department. Tables[1] exists only when
            // @laborDeptId is NULL and holds the Mgmt budget hours for the week across the
            // selected stores.
            DataSet set = ExecuteDataset("Dw", CommandType.Text, sSQL, spa);

            // The totals use decimal for sales, to match numeric(9,2), double for minutes, to
            // match FLOAT, and int for salary hours, to match the INT sums.
            int nMgmtHrs = 0;
            decimal nSalesTot = 0;

            double nNonOTMinsTot = 0;
            double nOTMinsTot = 0;

            int nSalaryHrsTot = 0;

            // Management hours are added only in all-departments mode, the only mode in which the
            // batch returns the second result set.
            if (lbDeptsLookUpEdit.EditValue == null || (int)lbDeptsLookUpEdit.EditValue == 0)
            {
                // 1 is the set index if it is the combined data set for all depts.
                if ((set.Tables.Count > 1) && (set.Tables[1].Rows.Count > 0))
                    nMgmtHrs = (int)set.Tables[1].Rows[0]["MgmtHrs"];
            }

            //summarize the sales
            foreach (DataRow dr in set.Tables[0].Rows)
            {
                //exclude service sales from total when not exclusively service dept
                if (set.Tables[0].Rows.Count > 1)
                {
                    // When several departments are listed, Service sales are left out of the
                    // total. For example, Grocery 1000, Service 300 and Meat 500 give 1500. When
                    // Service is the only row, its 300 is counted.
                    if (dr["LaborDepartmentName"].ToString().ToUpper().Trim() != "SERVICE")
                        nSalesTot += MathUtils.IfNull(dr["sales_dollar_amount"], decimal.Zero);
                }
                else
                    nSalesTot += MathUtils.IfNull(dr["sales_dollar_amount"], decimal.Zero);

                // These casts work without null checks because @staging2 starts the minutes and
                // salary columns at 0, so every group sums to a number; sales can be null because
                // of the left join, which is why they go through IfNull.
                nNonOTMinsTot += (double)dr["NonOTMins"];
                nOTMinsTot += (double)dr["OTMins"];

                nSalaryHrsTot += (int)dr["SalaryHrs"];
            }

            // Values are added in result-column order, with a null department id. The row is
            // appended after the loop, so it is not counted in its own totals. Salary hours
            // include management, for example 80 department hours plus 40 Mgmt hours give 120.
            DataRow totalDr = set.Tables[0].Rows.Add(null, "All Depts. Total", nSalesTot, nNonOTMinsTot, nOTMinsTot, nSalaryHrsTot + nMgmtHrs);

            this.wkTotalsLayoutControl.Text = "Weekly Totals Current";

            // The grid is bound to the result table itself, so the appended totals row is shown as
            // its last row.
            weeklyTotalGrid.DataSource = set.Tables[0];
        }
    }
}
