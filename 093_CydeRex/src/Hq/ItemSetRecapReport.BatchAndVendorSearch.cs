using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraPivotGrid;
using CydeRex.Common;
using CydeRex.Dw.Biz;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Hq.Args;
using CydeRex.Biz;
using CydeRex.Shared.Dal.EntityClasses;


namespace CydeRex.Hq
{
	public partial class ItemSetRecapReport : PluginModule
	{
		private void SetDefaultDates()
		{
			//Set Begin and End Dates to 1 week back from the current week

			//Get the Start Date and End Date based on the DateDim
			DateDimService dateDimService = new DateDimService();
			DateDimEntity currentDate = dateDimService.GetByDate(DateTime.Today);
			// Weeks are picked by subtracting from AbsoluteWeek rather than from calendar dates,
			// so the default is always the retail week before the current one.
			DateRange lastWeek = dateDimService.GetDateRangeByAbsoluteWeek(currentDate.AbsoluteWeek - 1);

			beginDateDateEdit.EditValue = lastWeek.StartDate;
			endDateDateEdit.EditValue = lastWeek.EndDate;

			//Default the range of items viewed as new to the weeks from five weeks back through two weeks back
			DateRange newItemWeeks = dateDimService.GetDateRangeByAbsoluteWeekRange(currentDate.AbsoluteWeek - 5, currentDate.AbsoluteWeek - 2);

			newItemStartDate.EditValue = newItemWeeks.StartDate;
			newItemEndDate.EditValue = newItemWeeks.EndDate;
		}

		private void LoadSuppliers()
		{
			using (new CursorChanger())
			{
				// A null is_active counts as inactive, and supplier_id is cast to int so
				// GetSelectedSupplierId formats it without decimals.
				string getSuppliersSql = @"select cast(supplier_id as int) as supplier_id, supplier_name from supplier_dim where isnull(is_active,0) = 1 order by supplier_name";
				vendorGrid.DataSource = ExecuteDataTable("Dw", CommandType.Text, getSuppliersSql, new SqlParameter[0]);
			}
		}

		private void SearchBatches()
		{
			string searchSql = "";
			List<SqlParameter> parameters = new List<SqlParameter>();

			//If no search was entered show all.
			if (batchSearchKey.Text == "")
			{
				searchSql = "select * from raw_productbatchheader";
			}
			else
			{
				//If Search is a number then search based on BatchId. Otherwise search based on the Description
				if (StringUtils.IsNumeric(batchSearchKey.Text))
					searchSql = string.Format("select * from raw_productbatchheader where batchid={0}", batchSearchKey.Text);
				else
				{
					// The text goes in as a parameter, but any % or _ it contains still acts as a
					// LIKE wildcard.
					searchSql = "select * from raw_productbatchheader where description like '%' + @description + '%'";
					parameters.Add(new SqlParameter("@description", batchSearchKey.Text));
				}
			}

			//Criteria to order by
			if (activeBatchesOnly.Checked)
			{
				// ToUpper lets this find the lowercase "where" in the base queries, so the period
				// filter is joined with AND when a filter already exists and with WHERE when
				// listing all batches.
				if (searchSql.ToUpper().IndexOf(" WHERE ") == -1)
					searchSql += " WHERE ";
				else
					searchSql += " AND ";

				// Only batches running across the whole chosen period match: they must start on or
				// before the begin date and end on or after the end date.
				searchSql += string.Format(" startdate<='{0}' and enddate>='{1}' ",
										  beginDateDateEdit.DateTime.ToString("MM/dd/yyyy"),
										  endDateDateEdit.DateTime.ToString("MM/dd/yyyy"));
			}

			using (new CursorChanger())
			{
				DataTable dt = ExecuteDataTable("Dw", CommandType.Text, searchSql, parameters.ToArray());
				batchGrid.DataSource = dt;
			}
		}

		private void PrintResultsGrid()
		{
			//print the grid
			resultsGridHelper.PrintHeaderALeft = criteriaInfoLabel.Text;
			resultsGridHelper.PrintGrid();
		}

		private void ExportResultsGrid()
		{
			//export the grid
			resultsGridHelper.ExportGridToExcel(string.Format("{0}.xls", criteriaInfoLabel.Text));
		}

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		private void searchVendorButton_Click(object sender, EventArgs e)
		{
			LoadSuppliers();
		}

		private void vendorSearchKeyTextbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the search box runs the same load as the search button.
			if (e.KeyChar == '\r') LoadSuppliers();
		}

		/// <summary>
		/// Converts a DateTime variable into an int that is datekey based i.e. 1/20/2010 => 20100120
		/// </summary>
		/// <param name="date"></param>
		/// <returns></returns>
		private int ConvertDateToDateKey(DateTime date)
		{
			return int.Parse(date.ToString("yyyyMMdd"));
		}

		private int GetSelectedBatchId()
		{
			if (batchGridView.FocusedRowHandle == Int32.MinValue) return -1;
			// The cast needs the batch id column to hold an int.
			return (int)batchGridView.GetRowCellValue(batchGridView.FocusedRowHandle, this.batchIdGridCol);
		}

		private string GetSelectedSupplierId()
		{
			// Reads the first column, supplier_id; a null cell formats as an empty string.
			string suppId = String.Format("{0:g0}", vendorGridView.GetRowCellValue(vendorGridView.FocusedRowHandle, vendorGridView.Columns[0]));
			return suppId;
		}
	}
}
