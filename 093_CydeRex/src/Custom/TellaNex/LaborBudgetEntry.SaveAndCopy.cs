/*
 * Saves, validates and copies one store's weekly labor budget for the year and week picked in
 * dwPeriodChooser1. It works in one of two modes set by hourlyBarCheckItem: salary mode keeps
 * daily hours per labor department, and hourly mode keeps a header of projection, goals and day
 * percentages plus per-department distribution rows. Every load, save and copy reads the store id
 * fresh from the focused row of storesGridView. Hourly saves must pass two percentage checks
 * before anything is written, and both modes upsert row by row through Dapper on a "Dw"
 * connection. Copying runs SQL that finds the prior sales week through date_dim and inserts only
 * the rows the current week lacks, then reloads the grids.
 */
#region Using Directives

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Biz;
using CydeRex.Biz.Poco;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Dw.Dal;
using CydeRex.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dapper;
using Dapper.Contrib.Extensions;

#endregion Using Directives

namespace CydeRex.Custom.TellaNex
{
    public partial class LaborBudgetEntry : PluginModule
    {
        #region Initialize Methods

        /// <summary>
        /// Builds one grid row per LaborDepartment for the focused store. The CROSS JOIN with
        /// store_dim is filtered to one store, and the LEFT JOIN keeps departments that have no
        /// saved week. For example, with 5 departments and 2 saved rows this returns 5 rows, and 3
        /// of them have null hour columns.
        /// </summary>
        private void LoadSalaryData()
        {
            string strSql = @"
SELECT 
	ld.* 
	,lbs.MondayHrs
	,lbs.TuesdayHrs
	,lbs.WednesdayHrs
	,lbs.ThursdayHrs
	,lbs.FridayHrs
	,lbs.SaturdayHrs
	,lbs.SundayHrs
FROM LaborDepartment ld
CROSS JOIN store_dim sd
LEFT OUTER JOIN LaborBudgetSalary lbs ON
	lbs.StoreId = sd.store_id
	AND lbs.SalesYear = @salesYear
	AND lbs.SalesWeek = @salesWeek
    AND lbs.LaborDepartmentId = ld.LaborDepartmentId
WHERE sd.store_id = @storeId";

            // Store comes from the focused store row and year and week from the chooser, so the
            // grid shows whatever store and week are current when this runs.
            SqlParameter[] pars = new SqlParameter[]
            {
                new SqlParameter("@storeId", storesGridView.GetFocusedRowCellValue(colStoreId)),
                new SqlParameter("@salesYear", dwPeriodChooser1.SelectedYear),
                new SqlParameter("@salesWeek", dwPeriodChooser1.SelectedWeek)
            };

            DataTable dt = ExecuteDataTable("Dw", CommandType.Text, strSql, pars);

            // The column names of this table are the ones SaveSalaryData and the unbound week
            // total read back through salaryBudgetGridView.
            salaryBudgetGrid.DataSource = dt;
        }


        /// <summary>
        /// Date changed event handler
        /// </summary>
        /// <param name="sender"></param>
        private void dwPeriodChooser1_DateChanged(object sender)
        {
            // Date changes are ignored while _loaded is false, so no store reload happens before
            // the module has set that flag.
            if (!_loaded) return;

            RefreshStores(true);
        }

        /// <summary>
        /// Reloads the stores and re-establishes focus on the originally focused row
        /// </summary>
        private void RefreshStores(bool refreshBudget)
        {  
            //Get the StoreId of the focused row, so we can re-establish focus after refreshing
            short focusedStoreId = (short)storesGridView.GetFocusedRowCellValue(colStoreId);

            //Unregister the focused row change event
            storesGridView.FocusedRowChanged -= storesGridView_FocusedRowChanged;

            //Get the Store List
            GetStores();

            //Locate the original focused StoreId
            int handle = storesGridView.LocateByValue(0, colStoreId, focusedStoreId);

            //If the store is found, select it's row
            if (handle >= 0)
            {
                // Clearing first leaves the restored store as the only selected row. The focus is
                // set while the handler is detached, so storesGridView_FocusedRowChanged does not
                // run for this restore.
                storesGridView.ClearSelection();
                storesGridView.SelectRow(handle);
                storesGridView.FocusedRowHandle = handle;
            }

            //Re-register the focused row changed event
            storesGridView.FocusedRowChanged += storesGridView_FocusedRowChanged;

            // Passing false reloads only the store list and keeps the budget panes as they are.
            if (refreshBudget)
                RefreshData();
        }

        /// <summary>
        /// Save button clicked event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All saving goes through DoSave, so the mode switch and validation apply to every
            // save path that calls it.
            DoSave();
        }

        /// <summary>
        /// Save the budget data
        /// </summary>
        private void DoSave()
        {
            // In hourly mode the average distribution is checked first and the daily split second.
            // The first failure returns before SaveHourlyData, so nothing is written.
            if (hourlyBarCheckItem.Checked)
            {
                bool valid = ValidateAverageDist();
                if (!valid) return;

                valid = ValidateDailySalesDist();
                if (!valid) return;

                SaveHourlyData();
            }
            else
            {
                SaveSalaryData();
            }

            // Only reached after a save returns without throwing. A failed validation returns
            // earlier and leaves IsDirty set.
            this.IsDirty = false;
        }

        /// <summary>
        /// Validate Daily Sales Distribution
        /// </summary>
        /// <returns></returns>
        private bool ValidateDailySalesDist()
        {
            int total = 0;
            // Each day's percentage is read as an int, with 0 passed to MathUtils.IfNull as the
            // value to use for an empty box.
            int mondayDist = MathUtils.IfNull(mondayDistTextEdit.EditValue, 0);
            int tuesdayDist = MathUtils.IfNull(tuesdayDistTextEdit.EditValue, 0);
            int wednesdayDist = MathUtils.IfNull(wednesdayDistTextEdit.EditValue, 0);
            int thursdayDist = MathUtils.IfNull(thursdayDistTextEdit.EditValue, 0);
            int fridayDist = MathUtils.IfNull(fridayDistTextEdit.EditValue, 0);
            int saturdayDist = MathUtils.IfNull(saturdayDistTextEdit.EditValue, 0);
            int sundayDist = MathUtils.IfNull(sundayDistTextEdit.EditValue, 0);
            total = mondayDist + tuesdayDist + wednesdayDist + thursdayDist + fridayDist + saturdayDist + sundayDist;


            // The message is built before the check but is shown only when the total is wrong. The
            // {n,-5} format left-aligns each value in five characters, for example "Mon|20
            // Tue|15   ... = 95%".
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Daily Sales Distribution does not total 100%.");
            sb.AppendLine(string.Format("Mon|{0,-5}Tue|{1,-5}Wed|{2,-5}Thu|{3,-5}Fri|{4,-5}Sat|{5,-5}Sun|{6,-5}= {7}%",
                mondayDist, tuesdayDist, wednesdayDist, thursdayDist, fridayDist, saturdayDist, sundayDist, total));

            // The seven days must add to exactly 100. For example, 14+14+14+14+14+15+15 = 100
            // passes, and a sum of 99 fails.
            if (total != 100)
            {
                Messenger.Warn(sb.ToString(), this.ParentForm);
                // After the warning, focus goes to the Monday box so the user starts correcting
                // from the first day.
                mondayDistTextEdit.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validate the Average Distribution
        /// </summary>
        /// <returns></returns>
        private bool ValidateAverageDist()
        {
            //Make sure any edited value is incorporated
            hourlyBudgetGridView.CloseEditor();
            // Commits the row being edited, so the GetRowCellValue calls below see the value just
            // typed rather than the old one.
            hourlyBudgetGridView.UpdateCurrentRow();

            // The sum is decimal and is compared exactly with 100. So 33.33 + 33.33 + 33.34
            // passes, but three rows of 33.33 (99.99) fail. The Service row is matched after
            // trimming and upper-casing, so " service " is also skipped.
            decimal total = 0.0M;

            //Loop over the rows
            for (int handle = 0; handle < hourlyBudgetGridView.RowCount; handle++)
            {
                //Skip group rows
                if (!hourlyBudgetGridView.IsDataRow(handle))
                    continue;

                //Exclude the 'Service' labor production hour type from this check.
                //We use the average distro of all the other labor production hour types to determine the targeted
                //Service value so it is excluded here
                if (hourlyBudgetGridView.GetRowCellValue(handle, colLaborDepartment).ToString().ToUpper().Trim() == "SERVICE")
                    continue;

                //Add this rows value to the total
                total += MathUtils.IfNull(hourlyBudgetGridView.GetRowCellValue(handle, colAverageDistro), 0.0M);
            }

            //Make sure the average distribution adds up to 100%
            if (total != 100)
            {
                Messenger.Warn("Average Distribution does not total 100%. (Excludes 'Service' labor department)", this.ParentForm);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Save Salary Data Method
        /// </summary>
        private void SaveSalaryData()
        {
            //Make sure any edited data in the grid is sent
            salaryBudgetGridView.CloseEditor();

            //Open database connection
            using (SqlConnection conn = this.NewConnection("Dw"))
            {
                // One connection stays open for the whole loop, and each department row is looked
                // up and written on it in turn.
                conn.Open();

                int salesYear = dwPeriodChooser1.SelectedYear;
                int salesWeek = dwPeriodChooser1.SelectedWeek;
                // The focused store cell is cast straight to short, so this throws if the cell
                // holds any other type or is null.
                short storeId = (short)storesGridView.GetFocusedRowCellValue(colStoreId);
                LaborBudgetSalaryPoco data;

                // Walks every grid row index from 0 to RowCount - 1, and each one becomes one
                // LaborBudgetSalary row for this store and week.
                for (int rowIndex = 0; rowIndex < salaryBudgetGridView.RowCount; rowIndex++)
                {
                    // A fresh object per row matters because Dapper takes the lookup and update
                    // parameters from its property names, for example @SalesYear from SalesYear.
                    data = new LaborBudgetSalaryPoco();
                    data.SalesYear = salesYear;
                    data.SalesWeek = salesWeek;
                    data.StoreId = storeId;
                    // The department id is cast directly to int, so this row's LaborDepartmentId
                    // cell must hold an int value.
                    data.LaborDepartmentId = (int)salaryBudgetGridView.GetRowCellValue(rowIndex, colSalaryLaborDeptId);
                    data.MondayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalaryMonday), 0);
                    data.TuesdayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalaryTuesday), 0);
                    data.WednesdayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalaryWednesday), 0);
                    data.ThursdayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalaryThursday), 0);
                    data.FridayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalaryFriday), 0);
                    data.SaturdayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalarySaturday), 0);
                    data.SundayHrs = MathUtils.IfNull(salaryBudgetGridView.GetRowCellValue(rowIndex, colSalarySunday), 0);


                    string strSql = "SELECT * FROM LaborBudgetSalary WHERE SalesYear = @SalesYear AND SalesWeek = @SalesWeek AND StoreId = @StoreId AND LaborDepartmentId = @LaborDepartmentId";

                    // Looks for an existing row with the same year, week, store and department,
                    // which are the four values that identify a salary row here.
                    LaborBudgetSalaryPoco target = conn.Query<LaborBudgetSalaryPoco>(strSql, data).FirstOrDefault();

                    // If no row is found, it is inserted through Dapper.Contrib. Otherwise the
                    // seven day columns are overwritten and the key columns stay as they are.
                    if (target == null)
                    {
                        conn.Insert(data);
                    }
                    else
                    {
                        // The WHERE clause uses the same four key columns as the lookup, so only
                        // the row that was just found is changed.
                        strSql = "UPDATE LaborBudgetSalary SET MondayHrs = @MondayHrs, TuesdayHrs = @TuesdayHrs, WednesdayHrs = @WednesdayHrs, ThursdayHrs = @ThursdayHrs, FridayHrs = @FridayHrs, SaturdayHrs = @SaturdayHrs, SundayHrs = @SundayHrs WHERE LaborDepartmentId = @LaborDepartmentId AND StoreId = @StoreId AND SalesYear = @SalesYear AND SalesWeek = @SalesWeek";

                        conn.Execute(strSql, data);
                    }
                }
            }
        }

        /// <summary>
        /// SaveHourlyData Method
        /// </summary>
        private void SaveHourlyData()
        {
            //Make sure any edited data in the grid is sent
            hourlyBudgetGridView.CloseEditor();

            //Open database connection
            using (SqlConnection conn = this.NewConnection("Dw"))
            {
                conn.Open();

                int salesYear = dwPeriodChooser1.SelectedYear;
                int salesWeek = dwPeriodChooser1.SelectedWeek;
                short storeId = (short)storesGridView.GetFocusedRowCellValue(colStoreId);

                // One header row exists per store, year and week. Its BudgetId ties the
                // per-department LaborBudgetHourly rows to it.
                string strSql = "SELECT * FROM LaborBudgetHourlyHeader WHERE SalesYear = @salesYear AND SalesWeek = @salesWeek AND StoreId = @storeId";

                // The anonymous object's member names become the @salesYear, @salesWeek and
                // @storeId parameters.
                LaborBudgetHourlyHeaderPoco target = conn.Query<LaborBudgetHourlyHeaderPoco>(strSql, new { salesYear, salesWeek, storeId }).FirstOrDefault();

                // The header values come from the text edits. Empty money fields fall back to 0.00
                // and empty day percentages to 0.
                LaborBudgetHourlyHeaderPoco header = new LaborBudgetHourlyHeaderPoco()
                {
                    SalesYear = salesYear,
                    SalesWeek = salesWeek,
                    StoreId = storeId,
                    SalesProjection = MathUtils.IfNull(salesProjectionTextEdit.EditValue, 0),
                    LaborGoal = MathUtils.IfNull(laborGoalTextEdit.EditValue, 0.00M),
                    AverageHourlyRate = MathUtils.IfNull(avgHourlyRateTextEdit.EditValue, 0.00M),
                    MondayDist = MathUtils.IfNull(mondayDistTextEdit.EditValue, 0),
                    TuesdayDist = MathUtils.IfNull(tuesdayDistTextEdit.EditValue, 0),
                    WednesdayDist = MathUtils.IfNull(wednesdayDistTextEdit.EditValue, 0),
                    ThursdayDist = MathUtils.IfNull(thursdayDistTextEdit.EditValue, 0),
                    FridayDist = MathUtils.IfNull(fridayDistTextEdit.EditValue, 0),
                    SaturdayDist = MathUtils.IfNull(saturdayDistTextEdit.EditValue, 0),
                    SundayDist = MathUtils.IfNull(sundayDistTextEdit.EditValue, 0)
                };

                int budgetId = 0;

                // A new header takes the identity that Dapper.Contrib's Insert returns, cast to
                // int. An existing header keeps its own BudgetId.
                if (target == null)
                {
                    budgetId = (int)conn.Insert(header);
                }
                else
                {
                    // Updates the fetched object rather than header, so its BudgetId key is the
                    // one conn.Update uses to find the row.
                    budgetId = target.BudgetId;
                    target.SalesProjection = header.SalesProjection;
                    target.LaborGoal = header.LaborGoal;
                    target.AverageHourlyRate = header.AverageHourlyRate;
                    target.MondayDist = header.MondayDist;
                    target.TuesdayDist = header.TuesdayDist;
                    target.WednesdayDist = header.WednesdayDist;
                    target.ThursdayDist = header.ThursdayDist;
                    target.FridayDist = header.FridayDist;
                    target.SaturdayDist = header.SaturdayDist;
                    target.SundayDist = header.SundayDist;
                    conn.Update(target);
                }

                int laborDeptId = 0;

                // Each grid row is one labor department. Details are written after the header
                // because new rows need budgetId.
                for (int rowIndex = 0; rowIndex < hourlyBudgetGridView.RowCount; rowIndex++)
                {
                    laborDeptId = (int)hourlyBudgetGridView.GetRowCellValue(rowIndex, colLaborDepartmentId);


                    // The existing detail is found by joining on the header's year, week and store
                    // rather than by budgetId directly.
                    strSql = "SELECT lb.* FROM LaborBudgetHourly lb INNER JOIN LaborBudgetHourlyHeader lbh ON lbh.BudgetId = lb.BudgetId AND lbh.SalesYear = @salesYear AND lbh.SalesWeek = @salesWeek AND lbh.StoreId = @storeId WHERE lb.LaborDepartmentId = @laborDeptId";

                    LaborBudgetHourlyPoco budget = conn.Query<LaborBudgetHourlyPoco>(strSql, new { salesYear, salesWeek, storeId, laborDeptId }).FirstOrDefault();

                    // A missing detail is inserted under the header's budgetId. An existing one
                    // gets its AverageDistro and SPLHGoal overwritten.
                    if (budget == null)
                    {
                        LaborBudgetHourlyPoco detail = new LaborBudgetHourlyPoco();
                        detail.BudgetId = budgetId;
                        detail.LaborDepartmentId = laborDeptId;
                        detail.AverageDistro = MathUtils.IfNull(hourlyBudgetGridView.GetRowCellValue(rowIndex, colAverageDistro), 0.00M);
                        detail.SPLHGoal = MathUtils.IfNull(hourlyBudgetGridView.GetRowCellValue(rowIndex, colSalesPerLaborHourGoal), 0.00M);

                        string insert = "insert into LaborBudgetHourly (BudgetId, LaborDepartmentId, AverageDistro, SPLHGoal) values (@p1, @p2, @p3, @p4)";

                        // ExecuteScalar only runs the INSERT here, and its return value is not
                        // used.
                        conn.ExecuteScalar(insert, new { p1 = detail.BudgetId, p2 = detail.LaborDepartmentId, p3 = detail.AverageDistro, p4 = detail.SPLHGoal });
                    }
                    else
                    {
                        decimal averageDist = MathUtils.IfNull(hourlyBudgetGridView.GetRowCellValue(rowIndex, colAverageDistro), 0.00M);
                        decimal splh = MathUtils.IfNull(hourlyBudgetGridView.GetRowCellValue(rowIndex, colSalesPerLaborHourGoal), 0.00M);

                        string update = "UPDATE LaborBudgetHourly SET AverageDistro = @averageDist, SPLHGoal = @splh WHERE BudgetId = @budgetId AND LaborDepartmentId = @laborDeptId";

                        // The update is keyed by budgetId and department, the same pair the copy
                        // SQL uses to detect existing detail rows.
                        conn.Execute(update, new { averageDist, splh, budgetId, laborDeptId });
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected stores' data from the previous week
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyFromButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Year and week are read once, so every store copied in this click uses the same
            // target week.
            int salesYear = dwPeriodChooser1.SelectedYear;
            int salesWeek = dwPeriodChooser1.SelectedWeek;
            // Collects the store ids to copy. As written, only the focused store is added, and the
            // Contains check stops it being added twice.
            List<short> selectedStoreIds = new List<short>();

            short storeId = (short)storesGridView.GetFocusedRowCellValue(colStoreId);
            if (!selectedStoreIds.Contains(storeId))
                selectedStoreIds.Add(storeId);

            // The current mode decides whether the hourly tables or the salary table are copied.
            if (hourlyBarCheckItem.Checked)
            {
                foreach (short id in selectedStoreIds)
                {
                    CopyPreviousWeekHourly(id, salesYear, salesWeek);
                }
            }
            else
            {
                foreach (short id in selectedStoreIds)
                {
                    CopyPreviousWeekSalary(id, salesYear, salesWeek);
                }
            }
        }

        /// <summary>
        /// CopyPreviousWeekSalary Method
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="salesYear"></param>
        /// <param name="salesWeek"></param>
        private void CopyPreviousWeekSalary(short storeId, int salesYear, int salesWeek)
        {
            // The previous week is found by taking absolute_week of day 1 of the selected week and
            // subtracting 1, then mapping that back to a sales year and week. So the step back
            // also works across a year boundary: if the selected week's absolute_week is 520, the
            // source is whichever year and week hold 519. NOT EXISTS skips departments already
            // saved for the target week, so existing entries are kept and running the copy again
            // adds nothing.
            string strSql = @"
--Determine previous sales week
DECLARE @absWeek INT
DECLARE @innerYear INT
DECLARE @innerWeek INT
DECLARE @budgetId INT
SELECT @absWeek = absolute_week - 1 FROM date_dim WHERE sales_year = @salesYear AND sales_week = @salesWeek AND day_in_sales_week = 1
SELECT @innerYear = sales_year, @innerWeek = sales_week FROM date_dim WHERE absolute_week = @absWeek AND day_in_sales_week = 1

INSERT INTO LaborBudgetSalary(SalesYear, SalesWeek, StoreId, LaborDepartmentId, MondayHrs, TuesdayHrs, WednesdayHrs, ThursdayHrs, FridayHrs, SaturdayHrs, SundayHrs) 
SELECT 
	@salesYear
	,@salesWeek
	,lb.StoreId
	,lb.LaborDepartmentId
	,lb.MondayHrs
	,lb.TuesdayHrs
	,lb.WednesdayHrs
	,lb.ThursdayHrs
	,lb.FridayHrs
	,lb.SaturdayHrs
	,lb.SundayHrs
FROM LaborBudgetSalary lb
WHERE lb.StoreId = @storeId
	AND lb.SalesYear = @innerYear
	AND lb.SalesWeek = @innerWeek
	AND NOT EXISTS (SELECT 1 FROM LaborBudgetSalary lb2 WHERE lb2.SalesWeek = @salesWeek AND lb2.SalesYear = @salesYear AND lb2.StoreId = @storeId AND lb2.LaborDepartmentId = lb.LaborDepartmentId)";

            SqlParameter[] pars = 
            {
                new SqlParameter("@storeId", storeId),
                new SqlParameter("@salesYear", salesYear),
                new SqlParameter("@salesWeek", salesWeek)
            };

            // Runs the whole batch, variable lookups and insert, as a single command on the "Dw"
            // connection.
            ExecuteNonQuery("Dw", CommandType.Text, strSql, pars);

            // Only the salary grid is reloaded, for the focused store and the chooser's week.
            LoadSalaryData();
        }

        /// <summary>
        /// CopyPreviousWeekHourly Method
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="salesYear"></param>
        /// <param name="salesWeek"></param>
        private void CopyPreviousWeekHourly(short storeId, int salesYear, int salesWeek)
        {
            // Uses the same previous-week lookup as the salary copy. A header is copied only when
            // the target week has none; otherwise the existing header's BudgetId is used. Then
            // detail rows from the previous week are added under that BudgetId for departments it
            // does not yet have, so existing target rows are never overwritten.
            string strSql = @"
--Determine previous sales week
DECLARE @absWeek INT
DECLARE @innerYear INT
DECLARE @innerWeek INT
DECLARE @budgetId INT
SELECT @absWeek = absolute_week - 1 FROM date_dim WHERE sales_year = @salesYear AND sales_week = @salesWeek AND day_in_sales_week = 1
SELECT @innerYear = sales_year, @innerWeek = sales_week FROM date_dim WHERE absolute_week = @absWeek AND day_in_sales_week = 1

IF NOT EXISTS (SELECT 1 FROM LaborBudgetHourlyHeader WHERE SalesYear = @salesYear AND SalesWeek = @salesWeek AND StoreId = @storeId) BEGIN
	INSERT INTO LaborBudgetHourlyHeader(SalesYear, SalesWeek, StoreId, SalesProjection, LaborGoal, AverageHourlyRate, MondayDist, TuesdayDist, WednesdayDist, ThursdayDist, FridayDist, SaturdayDist, SundayDist) 
	SELECT 
		@salesYear
		,@salesWeek
		,lbh.StoreId 
		,lbh.SalesProjection
		,lbh.LaborGoal
		,lbh.AverageHourlyRate
		,lbh.MondayDist
		,lbh.TuesdayDist
		,lbh.WednesdayDist
		,lbh.ThursdayDist
		,lbh.FridayDist
		,lbh.SaturdayDist
		,lbh.SundayDist
	FROM LaborBudgetHourlyHeader lbh
	WHERE lbh.StoreId = @storeId
		AND lbh.SalesYear = @innerYear
		AND lbh.SalesWeek = @innerWeek
	
	SET @budgetId = @@IDENTITY
END ELSE BEGIN 
	SELECT @budgetId = BudgetId FROM LaborBudgetHourlyHeader WHERE SalesYear = @salesYear AND SalesWeek = @salesWeek AND StoreId = @storeId
END

INSERT INTO LaborBudgetHourly (BudgetId, LaborDepartmentId, AverageDistro, SPLHGoal)
SELECT 
    @budgetId
    ,lb.LaborDepartmentId
    ,lb.AverageDistro
    ,lb.SPLHGoal 
FROM LaborBudgetHourly lb
INNER JOIN LaborBudgetHourlyHeader lbh ON
    lbh.BudgetId = lb.BudgetId
    AND lbh.StoreId = @storeId
    AND lbh.SalesYear = @innerYear
    AND lbh.SalesWeek = @innerWeek
WHERE 
	NOT EXISTS(SELECT 1 FROM LaborBudgetHourly lb1 WHERE lb1.BudgetId = @budgetId AND lb1.LaborDepartmentId = lb.LaborDepartmentId)";

            SqlParameter[] pars = 
            {
                new SqlParameter("@storeId", storeId),
                new SqlParameter("@salesYear", salesYear),
                new SqlParameter("@salesWeek", salesWeek)
            };

            // Header and detail copies run in one batch, because the detail insert depends on
            // @budgetId set earlier in the same SQL.
            ExecuteNonQuery("Dw", CommandType.Text, strSql, pars);

            // Reloads the stores, keeping the focused store, and then calls RefreshData.
            RefreshStores(true);
        }

        /// <summary>
        /// Show Hourly or Salary layout based on the UI item check state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void hourlyBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Both check items call RefreshLayout, which reads only hourlyBarCheckItem.Checked to
            // pick the mode.
            RefreshLayout();
        }

        /// <summary>
        /// Show Salary or Hourly based on checked ui item state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void salaryCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            RefreshLayout();
        }

        /// <summary>
        /// Show Appropriate Layout Method
        /// </summary>
        private void RefreshLayout()
        {
            // Loads a saved layout from this assembly's embedded resources, picked by mode from
            // the HOURLY_LAYOUT or SALARY_LAYOUT resource name.
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Stream myStream;

            if (hourlyBarCheckItem.Checked)
                myStream = myAssembly.GetManifestResourceStream(HOURLY_LAYOUT);
            else
                myStream = myAssembly.GetManifestResourceStream(SALARY_LAYOUT);

            // The layout for the current mode is restored first, and then RefreshData runs.
            laborBudgetEntryLayoutControl.RestoreLayoutFromStream(myStream);
            RefreshData();
        }

        /// <summary>
        /// Fills the unbound week total for the salary grid. The event gives a list source index
        /// rather than a row handle, so the values are read with GetListSourceRowCellValue.
        /// </summary>
        private void salaryBudgetGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the week-total column is computed here. Any other unbound column reaching this
            // handler keeps its value.
            if (e.Column == colSalaryWeekTotal) 
            {
                int weekTotal = 0;
                // Each day is added with 0 for empty cells. For example, hours of 8, 8, 8, 8, 8, 0
                // and null give a total of 40.
                int dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalaryMonday), 0);
                weekTotal += dayTotal;
                dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalaryTuesday), 0);
                weekTotal += dayTotal;
                dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalaryWednesday), 0);
                weekTotal += dayTotal;
                dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalaryThursday), 0);
                weekTotal += dayTotal;
                dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalaryFriday), 0);
                weekTotal += dayTotal;
                dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalarySaturday), 0);
                weekTotal += dayTotal;
                dayTotal = MathUtils.IfNull(salaryBudgetGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colSalarySunday), 0);
                weekTotal += dayTotal;

                e.Value = weekTotal;
            }
        }

        #endregion Initialize Methods
    }
}
