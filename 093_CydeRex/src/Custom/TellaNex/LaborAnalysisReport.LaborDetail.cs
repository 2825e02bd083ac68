/*
 * Builds the daily labor detail for one sales week and supplies two helpers for totalling the
 * weekly grid. A timer tick calls RefreshLaborDetail, which reads the store, year, week and
 * focused department from the form's controls. It runs one SQL batch on the "Dw" connection and
 * passes the first result table, plus a dictionary of management hours per weekday, to
 * CalculateDetail, which feeds the detail grid. The batch returns management hours as a second
 * table only when the department parameter is null. The two weekly helpers work on their own: one
 * sums sales cells of a grid view, the other turns minutes and salary hours into hours, and each
 * returns 0 on any exception.
 */
#region using directives


using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELVANIX.UI;
using WELVANIX.Framework;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.Data;
using WELVANIX.Data.Dal;
using CydeRex.Biz;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Common;
using DevExpress.XtraEditors;
using CydeRex.Custom.TellaNex.Args;
#endregion

namespace CydeRex.Custom.TellaNex
{
	public partial class LaborAnalysisReport : PluginModule
	{

		// Get total sales for the weekly grid				
		private decimal GetWeeklyTotalSales(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn salesCol, DevExpress.XtraGrid.Columns.GridColumn nameCol)
		{
			// Any exception raised inside the loop, such as from a name cell that holds no value,
			// throws away the partial sum, and the catch returns 0 for the whole grid.
			try
			{
				decimal totalAmount = 0.00M;
				for (int i = 0; i < view.DataRowCount; i++)
				{
					// Row handles that are not data rows, such as group rows, carry no department
					// values and are passed over.
					if (!view.IsDataRow(i)) continue;
					// Names are upper-cased before comparing, so "Service" and "SERVICE" are both
					// skipped. The "ALL DEPTS. TOTAL" row is skipped as well, so a total row is
					// not counted alongside the department rows.
					if (view.GetRowCellValue(i, nameCol).ToString().ToUpper() == "SERVICE" || view.GetRowCellValue(i, nameCol).ToString().ToUpper() == "ALL DEPTS. TOTAL") continue; //Exclude the service department from our total
					
					object value;
					decimal amount = 0.00M;
					value = view.GetRowCellValue(i, salesCol);
					// Convert.ToDecimal throws on DBNull, so empty cells are turned into 0 first
					// and simply add nothing to the sum.
					amount = (value == DBNull.Value || value == null) ? 0 : Convert.ToDecimal(value);

					totalAmount += amount;
				}

				return totalAmount;
			}
			catch (Exception ex)
			{
				return 0.00M;
			}
		}

		// Get total Labor Hours for the weekly grid
		private double GetWeeklyTotalLaborHrs(object minsNonOT, object minsOT, object salaryHrs)
		{
			try
			{
				// The casts unbox, so minsNonOT and minsOT must arrive as boxed doubles and
				// salaryHrs as a boxed int. Any other boxed type, or null, throws, and the catch
				// returns 0. Example: 450 regular minutes, 90 overtime minutes and 8 salary hours
				// give 7.5 + 1.5 + 8 = 17 hours.
				double TotalWeeklyLaborHrs = ((double)minsNonOT / 60.0) + (double)minsOT / 60.0 + (int)salaryHrs;
				return TotalWeeklyLaborHrs;
			}
			catch (Exception ex)
			{
				return 0.00;
			}
		}

		private void weeklyGridFocusedRowTimer_Tick(object sender, EventArgs e)
		{
			// The timer is switched off before refreshing, so one tick runs exactly one query;
			// left on, the batch would rerun on every interval.
			weeklyGridFocusedRowTimer.Enabled = false;

			RefreshLaborDetail();
		}

		private void RefreshLaborDetail()
		{		
			// Nothing is queried until _isLoaded is set, so ticks that arrive earlier do nothing.
			if (!_isLoaded) return;

			// The batch first fills table variables: the dates of the chosen sales week, the
			// stores (every store_dim key when @storeId is null), and the labor departments (every
			// one except "Mgmt" when @laborDeptId is null). It builds one row per department,
			// store and date, summing the sales of mapped sales departments. It then adds that
			// weekday's salary budget hours, clock and schedule minutes divided by 60, and planned
			// sales. Planned sales is projection × weekday share% × department share%; for
			// example, 100000 × 15% × 20% = 3000. The first result adds salary hours to planned
			// and actual hours.
			string fullsql = @"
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
	,ActualSales numeric(9, 2)
	,StoreId SMALLINT
)

DECLARE @staging2 TABLE (
	LaborDepartmentId INT
	,LaborDepartmentName VARCHAR(50)
	,calendar_date SMALLDATETIME
	,day_of_week VARCHAR(15)
	,sales_week INT
	,sales_year INT	
	,StoreId SMALLINT
	,SalaryHrs INT
	--Actual
	,ActualSales NUMERIC(9, 2)
	,ActualHrsNonSalary FLOAT
	--Planned
	,PlannedSales NUMERIC (9,2)
	,PlannedHrsNonSalary FLOAT
)

INSERT INTO @staging(LaborDepartmentId, LaborDepartmentName, SgDepartmentId, calendar_date, sales_week, sales_year, ActualSales, StoreId, day_of_week)
SELECT 
	ld.LaborDepartmentId
	,ld.LaborDepartmentName	
	,ldm.SgDepartmentId
	,dt.calendar_date
	,dt.sales_week
	,dt.sales_year
	,ISNULL(dds.sales_dollar_amount,0.00)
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

--Consolidate sales into labor depts
INSERT INTO @staging2 (LaborDepartmentId, LaborDepartmentName, StoreId, calendar_date, day_of_week, sales_week, sales_year, ActualSales, SalaryHrs, ActualHrsNonSalary, PlannedSales, PlannedHrsNonSalary)
SELECT 
	LaborDepartmentId, LaborDepartmentName, StoreId, calendar_date, day_of_week, sales_week, sales_year, SUM(ActualSales),0,0,0,0 
FROM @staging
GROUP BY LaborDepartmentId, LaborDepartmentName, StoreId, calendar_date, day_of_week, sales_week, sales_year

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
	
--Grab clock punches ALL
UPDATE t SET t.ActualHrsNonSalary = g.ShiftSumMins / 60
FROM @staging2 t
INNER JOIN (
	SELECT lci.LaborDepartmentId, lci.StoreId, lci.ShiftDate, SUM(lci.ShiftLengthMins) AS ShiftSumMins 
	FROM LaborClockItem lci
	INNER JOIN @staging2 t ON
		t.StoreId = lci.StoreId
		AND t.calendar_date = lci.ShiftDate
		AND t.LaborDepartmentId = lci.LaborDepartmentId
	GROUP BY lci.LaborDepartmentId, lci.StoreId, lci.ShiftDate
) g ON 
	g.LaborDepartmentId = t.LaborDepartmentId
	AND g.StoreId = t.StoreId
	AND g.ShiftDate = t.calendar_date
	
--Grab schedules
UPDATE t SET t.PlannedHrsNonSalary = g.ShiftSumMins / 60
FROM @staging2 t
INNER JOIN (
	SELECT lsi.LaborDepartmentId, lsi.StoreId, lsi.ShiftDate, SUM(lsi.ShiftLengthMins) AS ShiftSumMins 
	FROM LaborScheduleItem lsi
	INNER JOIN @staging2 t ON
		t.StoreId = lsi.StoreId
		AND t.calendar_date = lsi.ShiftDate
		AND t.LaborDepartmentId = lsi.LaborDepartmentId
	GROUP BY lsi.LaborDepartmentId, lsi.StoreId, lsi.ShiftDate
) g ON 
	g.LaborDepartmentId = t.LaborDepartmentId
	AND g.StoreId = t.StoreId
	AND g.ShiftDate = t.calendar_date
	
--Grab Planned Sales
UPDATE t2 SET t2.PlannedSales = g.PlannedSales
FROM @staging2 t2
INNER JOIN (
	SELECT 
		lbh.StoreId
		,t.day_of_week
		,lbh.SalesProjection
		,lbd.LaborDepartmentId
		,CASE 
			WHEN t.day_of_week = 'Mon' THEN lbh.SalesProjection * (lbh.MondayDist * .01) * (lbd.AverageDistro * .01)
			WHEN t.day_of_week = 'Tue' THEN lbh.SalesProjection * (lbh.TuesdayDist * .01) * (lbd.AverageDistro * .01)
			WHEN t.day_of_week = 'Wed' THEN lbh.SalesProjection * (lbh.WednesdayDist * .01) * (lbd.AverageDistro * .01)
			WHEN t.day_of_week = 'Thu' THEN lbh.SalesProjection * (lbh.ThursdayDist * .01) * (lbd.AverageDistro * .01)
			WHEN t.day_of_week = 'Fri' THEN lbh.SalesProjection * (lbh.FridayDist * .01) * (lbd.AverageDistro * .01)
			WHEN t.day_of_week = 'Sat' THEN lbh.SalesProjection * (lbh.SaturdayDist * .01) * (lbd.AverageDistro * .01)
			WHEN t.day_of_week = 'Sun' THEN lbh.SalesProjection * (lbh.SundayDist * .01) * (lbd.AverageDistro * .01)
	END AS PlannedSales
	FROM LaborBudgetHourlyHeader lbh
	INNER JOIN LaborBudgetHourly lbd ON
		lbd.BudgetId = lbh.BudgetId
	INNER JOIN @staging2 t ON
		t.StoreId = lbh.StoreId
		AND t.sales_week = lbh.SalesWeek
		AND t.sales_year = lbh.SalesYear
		AND t.LaborDepartmentId = lbd.LaborDepartmentId
	GROUP BY lbh.StoreId, lbd.LaborDepartmentId, t.day_of_week, lbh.SalesProjection, lbh.MondayDist, lbh.TuesdayDist, lbh.WednesdayDist, lbh.ThursdayDist, lbh.FridayDist, lbh.SaturdayDist, lbh.SundayDist, lbd.AverageDistro
) g ON 
	g.StoreId = t2.StoreId
	AND g.day_of_week = t2.day_of_week
	AND g.LaborDepartmentId = t2.LaborDepartmentId

--Grab Planned Hours
UPDATE t2 SET t2.PlannedHrsNonSalary = g.SumShiftLengthMins / 60
FROM @staging2 t2
INNER JOIN (
	SELECT lsi.LaborDepartmentId, lsi.ShiftDate, lsi.StoreId, SUM(lsi.ShiftLengthMins) AS SumShiftLengthMins FROM LaborScheduleItem lsi 
	INNER JOIN @staging2 t ON
		t.LaborDepartmentId = lsi.LaborDepartmentId
		AND t.calendar_date = lsi.ShiftDate
		AND t.StoreId = lsi.StoreId
	GROUP BY lsi.LaborDepartmentId, lsi.StoreId, lsi.ShiftDate
	) g ON 
	g.StoreId = t2.StoreId 
	AND g.ShiftDate = t2.calendar_date
	AND g.LaborDepartmentId = t2.LaborDepartmentId
	
SELECT 
	* 
    ,PlannedHrsNonSalary + SalaryHrs AS PlannedHrs
	,ActualHrsNonSalary + SalaryHrs AS ActualHrs
FROM @staging2

--Include mgmt when search for all
IF @laborDeptId IS NULL BEGIN
	SELECT 
		ld.LaborDepartmentId
		,ld.LaborDepartmentName
		,ISNULL(SUM(lbs.MondayHrs),0) AS MgmtMonHrs
		,ISNULL(SUM(lbs.TuesdayHrs),0) AS MgmtTueHrs
		,ISNULL(SUM(lbs.WednesdayHrs),0) AS MgmtWedHrs
		,ISNULL(SUM(lbs.ThursdayHrs),0) AS MgmtThuHrs
		,ISNULL(SUM(lbs.FridayHrs),0) AS MgmtFriHrs
		,ISNULL(SUM(lbs.SaturdayHrs),0) AS MgmtSatHrs
		,ISNULL(SUM(lbs.SundayHrs),0) AS MgmtSunHrs
	FROM LaborDepartment ld 
	CROSS JOIN @stores s
	LEFT JOIN LaborBudgetSalary lbs ON
		lbs.LaborDepartmentId = ld.LaborDepartmentId
		AND lbs.StoreId = s.StoreId
		AND lbs.SalesWeek = @salesWeek
		AND lbs.SalesYear = @salesYear
	WHERE ld.LaborDepartmentName = 'Mgmt'
	GROUP BY ld.LaborDepartmentId, ld.LaborDepartmentName
END" // outdent
;

			

			// Parameters bind to the batch variables by name, so their order in the array does not
			// matter.
			SqlParameter[] sp = new SqlParameter[4];

			// A store value that IfNull resolves to 0 is sent as DBNull, which makes the batch run
			// over every store in store_dim.
			if (MathUtils.IfNull(storesLookUpEdit.EditValue, (short)0) == 0) sp[0] = new SqlParameter("@storeId", DBNull.Value);
			else sp[0] = new SqlParameter("@storeId", storesLookUpEdit.EditValue);

			// Year and week pick the dates from date_dim and also match the salary and sales
			// budget rows for that week.
			sp[1] = new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear);
			sp[2] = new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek);
			// The department comes from the focused row of the weekly grid. A SQL null here widens
			// the batch to every non-Mgmt department and adds the management table.
			sp[3] = new SqlParameter("@laborDeptId", weeklyTotalGridView.GetFocusedRowCellValue(wkTotDepartmentId));

			// The DataSet holds one table, or two when the department parameter was null.
			var result = ExecuteDataset("Dw", CommandType.Text, fullsql, sp);

			// The section caption follows the focused weekly row, so it names the same department
			// the query was run for.
			lbDeptDetailBreakdownLayoutControl.Text = string.Format("Current Week Detail:  {0}", weeklyTotalGridView.GetFocusedRowCellValue(wkTotDepartmentName));

			//MGMT
			Dictionary<string, int> mgmtTots = new Dictionary<string, int>(){
				{"MON", 0},
				{"TUE", 0},
				{"WED", 0},
				{"THU", 0},
				{"FRI", 0},
				{"SAT", 0},
				{"SUN", 0},
				{"TOT", 0}
			};

			//Table '1' holds the management hours and is only returned when no labor department is selected
			if (result.Tables.Count > 1 && result.Tables[1].Rows.Count > 0)
			{
				// mgmtTotal collects the seven weekday values for the "TOT" key; for example, 8
				// hours Monday to Friday and none at the weekend give 40.
				int mgmtTotal = 0;
				//MON
				mgmtTots["MON"] = (int) result.Tables[1].Rows[0]["MgmtMonHrs"];
				// Each (int) cast unboxes, so these columns must come back as SQL int. Only
				// Rows[0] is read, so if several departments are named "Mgmt", only the first row
				// returned is used.
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtMonHrs"];
				//TUE
				mgmtTots["TUE"] = (int) result.Tables[1].Rows[0]["MgmtTueHrs"];
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtTueHrs"];
				//WED
				mgmtTots["WED"] = (int) result.Tables[1].Rows[0]["MgmtWedHrs"];
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtWedHrs"];
				//THUR
				mgmtTots["THU"] = (int) result.Tables[1].Rows[0]["MgmtThuHrs"];
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtThuHrs"];
				//FRI
				mgmtTots["FRI"] = (int) result.Tables[1].Rows[0]["MgmtFriHrs"];
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtFriHrs"];
				//SAT
				mgmtTots["SAT"] = (int) result.Tables[1].Rows[0]["MgmtSatHrs"];
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtSatHrs"];
				//SUN
				mgmtTots["SUN"] = (int) result.Tables[1].Rows[0]["MgmtSunHrs"];
				mgmtTotal += (int) result.Tables[1].Rows[0]["MgmtSunHrs"];
				//TOT
				mgmtTots["TOT"] = mgmtTotal;
			}

			// When a department is selected, the dictionary keeps its zero values, so
			// CalculateDetail receives all eight keys in either case.
			serviceDetailGrid.DataSource = CalculateDetail(result.Tables[0], mgmtTots);
		}
	}
}
