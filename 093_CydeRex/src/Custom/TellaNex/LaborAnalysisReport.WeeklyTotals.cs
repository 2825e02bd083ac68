/*
 * Builds a per-department labor summary for the selected sales week, either period-to-date or
 * quarter-to-date, from a single SQL batch run on the "Dw" connection. Both refresh methods read
 * the store lookup, the period chooser and the labor department lookup, turning a null or zero
 * selection into DBNull so the batch covers every store or every non-Mgmt department. The batch
 * widens dates × stores × departments into daily rows, then adds sales, non-OT and OT clock
 * minutes, and budgeted salary hours. C# appends an "All Depts. Total" row and binds the first
 * result table to weeklyTotalGrid. weeklyTotalGridView then computes its derived columns from the
 * bound columns when the grid displays them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Dw.Dal;
using CydeRex.Shared;
using DevExpress.XtraGrid;

namespace CydeRex.Custom.TellaNex {
    public partial class LaborAnalysisReport : PluginModule {

        /// <summary>
        /// Shows totals from the first day of the chosen week's sales period through the last day
        /// of that week. If the chosen week is the third week of its period, the rows cover that
        /// period's first three weeks.
        /// </summary>
        private void RefreshWeeklyPTD() {
            var parms = new SqlParameter[4];

            // A null or zero store selection becomes DBNull, which the batch reads as every store
            // in store_dim; any other value limits the batch to that one store.
            if (storesLookUpEdit.EditValue == null || (int)storesLookUpEdit.EditValue == 0) {
                parms[0] = new SqlParameter("@storeId", DBNull.Value);
            } else {
                parms[0] = new SqlParameter("@storeId", storesLookUpEdit.EditValue);
            }
            // These two values locate the chosen week; the batch takes the period and cutoff date
            // from that week's day 7 row in date_dim.
            parms[1] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear);
            parms[2] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);
            
            // The same null-or-zero rule applies to departments: DBNull selects every department
            // except Mgmt and also turns on the second Mgmt result set, which the C# side reads
            // further down.
            if (lbDeptsLookUpEdit.EditValue == null || (int)lbDeptsLookUpEdit.EditValue == 0) {                
                parms[3] = new SqlParameter("@laborDeptId", DBNull.Value);
            } else {
                 parms[3] = new SqlParameter("@laborDeptId", lbDeptsLookUpEdit.EditValue);
            }

            // Every date, store and department combination gets a row before sales are joined,
            // because the LEFT JOIN keeps days with no sales and leaves their amount NULL. A labor
            // department with no LaborDepartmentMap row is dropped by the INNER JOIN. A labor
            // department that maps to several source departments yields several rows, which
            // @staging2 sums back into one row per day. The minute and salary columns in @staging2
            // start at 0, so rows the UPDATEs miss still give non-null sums for the C# casts. In
            // the Mgmt query, hours are summed over all days of the selected sales week only, and
            // ISNULL returns 0 when no budget rows exist.
            string sql = @"
--Grab Sales Period and Calendar cutoff date
DECLARE @salesPeriod INT
DECLARE @endDate SMALLDATETIME
SELECT @salesPeriod = sales_period, @endDate = calendar_date
FROM date_dim WHERE sales_year = @salesYear and sales_week = @salesWeek AND day_in_sales_week = 7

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
WHERE
    da.sales_period = @salesPeriod
	AND da.calendar_date <= @endDate
    AND da.sales_year = @salesYear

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
            
            // The dataset holds one table, or two when departments are "all": Tables[0] has the
            // per-department totals and Tables[1] has the single Mgmt row.
            var ds = this.ExecuteDataset("Dw", System.Data.CommandType.Text, sql, parms);
            
            //Add the mgmt to all depts totals
            int mgmtHours = 0;
            // Decimal matches the numeric sales column, and double matches the FLOAT minute
            // columns, so the accumulated values fit the table's column types when the total row
            // is added.
            decimal allDeptSales = 0;
            double nonOTMins = 0;
            double OTMins = 0;
                      
            int totalSalaryHrs = 0;

            // This check mirrors the batch's IF @laborDeptId IS NULL. When one department is
            // chosen, Tables[1] is absent and mgmtHours stays 0.
            if (lbDeptsLookUpEdit.EditValue == null || (int)lbDeptsLookUpEdit.EditValue == 0) {
                // This guard allows for a missing second table, or one with no rows, for example
                // when no department is named Mgmt.
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0) {
                    mgmtHours = (int)ds.Tables[1].Rows[0]["MgmtHrs"];                        
                }
            }
            // Salary hours, OT minutes and non-OT minutes are summed from every department row.
            // Sales are the only total that can skip a row.
            foreach (DataRow dr in ds.Tables[0].Rows) {
                // With more than one row, any department named Service is left out of total sales,
                // ignoring case and surrounding spaces. Rows Grocery 1000 and Service 200 give
                // 1000. If Service is the only row, its 200 is counted.
                if (ds.Tables[0].Rows.Count > 1) {  //Exclude Service if not only row
                    if (dr["LaborDepartmentName"].ToString().ToUpper().Trim() != "SERVICE")
                        allDeptSales += MathUtils.IfNull(dr["sales_dollar_amount"], decimal.Zero);
                } else {
                    allDeptSales += MathUtils.IfNull(dr["sales_dollar_amount"], decimal.Zero);
                }

                // The direct unboxing casts depend on the batch seeding these columns with 0. The
                // FLOAT columns come back as double and SalaryHrs comes back as int.
                nonOTMins += (double)dr["NonOTMins"];
                OTMins += (double)dr["OTMins"];
                
                // Departmental salary hours here do not include Mgmt. Mgmt hours are added only to
                // the total row.
                totalSalaryHrs += (int)dr["SalaryHrs"];
            }

            // The values follow the result column order: id, name, sales, non-OT minutes, OT
            // minutes, salary hours. A null id marks the total row. With department salary hours
            // of 40 and 20 and Mgmt hours of 50, the total row shows 110.
            var newRow = ds.Tables[0].Rows.Add(new object[] { null, "All Depts. Total", allDeptSales, nonOTMins, OTMins, totalSalaryHrs + mgmtHours });
            wkTotalsLayoutControl.Text = "Weekly Totals PTD";
            // Binding after the total row is added shows the summary row to the grid as a regular
            // data row, so the unbound columns are computed for it as well.
            weeklyTotalGrid.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Works the same way as RefreshWeeklyPTD, except the date range runs from the start of the
        /// chosen week's sales quarter through the end of that week, within the same sales year.
        /// </summary>
        private void RefreshWeeklyQTD() {
            var parms = new SqlParameter[4];

            if (storesLookUpEdit.EditValue == null || (int)storesLookUpEdit.EditValue == 0) {
                parms[0] = new SqlParameter("@storeId", DBNull.Value);
            } else {
                parms[0] = new SqlParameter("@storeId", storesLookUpEdit.EditValue);
            }
            // The quarter code and cutoff date come from the chosen week's day 7 row, the same way
            // the period-to-date version finds its period.
            parms[1] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear);
            parms[2] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);

            if (lbDeptsLookUpEdit.EditValue == null || (int)lbDeptsLookUpEdit.EditValue == 0) {
                parms[3] = new SqlParameter("@laborDeptId", DBNull.Value);
            } else {
                parms[3] = new SqlParameter("@laborDeptId", lbDeptsLookUpEdit.EditValue);
            }

            // This batch differs from the period-to-date one only in filtering @dateMap by
            // sales_quarter instead of sales_period. The staging, the UPDATEs and the Mgmt query
            // are the same, so the Mgmt hours still cover only the selected week.
            string sql = @"
--Grab Sales Period and Calendar cutoff date
DECLARE @salesQtr VARCHAR(3)
DECLARE @endDate SMALLDATETIME
SELECT @salesQtr = sales_quarter, @endDate = calendar_date
FROM date_dim WHERE sales_year = @salesYear and sales_week = @salesWeek AND day_in_sales_week = 7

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
WHERE
    da.sales_quarter = @salesQtr
	AND da.calendar_date <= @endDate
    AND da.sales_year = @salesYear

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

            // As in the PTD version, Tables[1] exists only when departments are "all".
            var ds = this.ExecuteDataset("Dw", System.Data.CommandType.Text, sql, parms);

            //Add the mgmt to all depts totals
            int mgmtHours = 0;
            decimal allDeptSales = 0;
            double nonOTMins = 0;
            double OTMins = 0;

            int totalSalaryHrs = 0;

            // Mgmt hours are read only when no single department is selected, matching the
            // condition the batch uses to return them.
            if (lbDeptsLookUpEdit.EditValue == null || (int)lbDeptsLookUpEdit.EditValue == 0) {
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0) {
                    mgmtHours = (int)ds.Tables[1].Rows[0]["MgmtHrs"];
                }
            }
            foreach (DataRow dr in ds.Tables[0].Rows) {
                // The Service sales exclusion works as in RefreshWeeklyPTD: it applies only when
                // more than one department row is present.
                if (ds.Tables[0].Rows.Count > 1) {  //Exclude Service if not only row
                    if (dr["LaborDepartmentName"].ToString().ToUpper().Trim() != "SERVICE")
                        allDeptSales += MathUtils.IfNull(dr["sales_dollar_amount"], decimal.Zero);
                } else {
                    allDeptSales += MathUtils.IfNull(dr["sales_dollar_amount"], decimal.Zero);
                }

                // These casts rely on the 0 seed values in @staging2 for the same reason as the
                // period-to-date version.
                nonOTMins += (double)dr["NonOTMins"];
                OTMins += (double)dr["OTMins"];

                totalSalaryHrs += (int)dr["SalaryHrs"];
            }

            // The same six-value total row is added, with Mgmt hours included only in its salary
            // hours. The layout caption then marks the grid as quarter-to-date.
            var newRow = ds.Tables[0].Rows.Add(new object[] { null, "All Depts. Total", allDeptSales, nonOTMins, OTMins, totalSalaryHrs + mgmtHours });
            wkTotalsLayoutControl.Text = "Weekly Totals QTD";
            weeklyTotalGrid.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Refreshes the weekly summary first through RefreshWeekly and then the labor detail
        /// through RefreshLaborDetail.
        /// </summary>
        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e) {
            this.RefreshWeekly();                
            this.RefreshLaborDetail();
        }

        /// <summary>
        /// Fills the grid's unbound columns row by row from the bound sales, minute and salary hour
        /// columns. Because it reads list-source rows, it also computes values for the appended
        /// total row.
        /// </summary>
        private void weeklyTotalGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            // A negative index or a non-data row has no underlying values to read, so the handler
            // leaves e.Value unset for that row.
            if (e.ListSourceRowIndex < 0)
                return;
            if (!weeklyTotalGridView.IsDataRow(e.ListSourceRowIndex))
                return;

            // Total labor hours come from GetWeeklyTotalLaborHrs, which receives the row's non-OT
            // minutes, OT minutes and salary hours.
            if (e.Column == wkTotLaborHrs) {                
                e.Value = GetWeeklyTotalLaborHrs(
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotNonOTMins),
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotOTMins), 
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotSalaryHrs));
            } else if (e.Column == wkTotOTHrs) {
                // OT hours are the OT minutes divided by 60, so 90 minutes show as 1.5 hours. The
                // cast depends on the column holding a double.
                object otMins = weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotOTMins);
                e.Value = (double)otMins / 60;
            } else if (e.Column == wkTotDist) {
                // The distribution column compares this row's sales with a total that
                // GetWeeklyTotalSales computes from the sales and department name columns. The
                // row's sales value uses a zero fallback if null.
                decimal totalSales = GetWeeklyTotalSales(weeklyTotalGridView, wkTotSales, wkTotDepartmentName);
                object sales = weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotSales);
                e.Value = MathUtils.CalcPercentOfTotal(MathUtils.IfNull(sales, decimal.Zero), totalSales);

            } else if (e.Column == wkTotSPLH) {
                // Sales per labor hour divides the row's sales by the same labor hours used for
                // wkTotLaborHrs. For example, 1200 in sales over 40 hours gives 30.
                object sales = weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotSales);

                double hrs = GetWeeklyTotalLaborHrs(
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotNonOTMins),
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotOTMins),
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotSalaryHrs));


                // Hours of zero or less show 0 instead of dividing, which also prevents a decimal
                // division by zero.
                if (hrs > 0)
                    e.Value = MathUtils.IfNull(sales, decimal.Zero) / Convert.ToDecimal(hrs);
                else
                    e.Value = 0;
            } else if (e.Column == wkTotOTPctHrs) {
                // The OT percentage compares OT hours (OT minutes divided by 60) with total labor
                // hours. Both values are converted to decimal before being passed to
                // MathUtils.CalcPercentOfTotal.
                object otMins = weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotOTMins);
                double hrs = GetWeeklyTotalLaborHrs(
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotNonOTMins),
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotOTMins),
                    weeklyTotalGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, wkTotSalaryHrs));
                double otHrs = (double)otMins / 60;

                e.Value = MathUtils.CalcPercentOfTotal((decimal)otHrs, (decimal)hrs);
            }
        }
    }
}
