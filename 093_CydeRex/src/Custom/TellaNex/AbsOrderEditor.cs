/*
 * Runs the toolbar actions of an order editing grid and cleans up when it closes. The actions
 * either delete quantities that are not yet ordered for the selected UPCs, or clear the order id
 * and export date so quantities can be edited again. Every SQL statement picks its AbsOrderDetail
 * rows by ad name, start date and end date taken from Args, and the ad name comes from either the
 * ad id or the negated batch id. Deletions update the grid rows in place, while flag clears reload
 * the grid through RefreshData.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using CydeRex;
using WELVANIX.UI;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Biz;
using CydeRex.Custom.TellaNex.Args;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using WELVANIX.Reports;

namespace CydeRex.Custom.TellaNex
{
	public partial class AbsOrderEditor : PluginModule
	{
		/// <summary>
		/// Deletes quantities for each selected UPC, but only rows with no order id and no export
		/// date. It then blanks the matching grid cells instead of reloading, so edits the user has
		/// not submitted stay in the grid.
		/// </summary>
		private void deleteSelectedQtysButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ArrayList upcCodes = GetSelectedUpcCodesAsArrayList();
			// With no selection, no SQL runs and the grid is left alone.
			if (upcCodes.Count == 0) return;

			string sql = @"
DELETE FROM 
	AbsOrderDetail 
WHERE 
	AdName=@adName 
	AND StartDate=@startDate
	AND EndDate=@endDate
    AND UPC=@upc
	AND MstoreOrderId IS NULL
	AND MstoreExportDate IS NULL
";
			SqlCommand cm = new SqlCommand(sql);
			cm.CommandType = CommandType.Text;
			// The ad name is the ad id when only the ad is set, or the batch id negated when only
			// the batch is set. For example, BatchId 12 and AdId 0 give @adName = -12.
			if (Args.AdId != 0 && Args.BatchId == 0)
				cm.Parameters.AddWithValue("@adName", Args.AdId);
			else if (Args.BatchId != 0 && Args.AdId == 0)
				cm.Parameters.AddWithValue("@adName", (Args.BatchId * -1));

			cm.Parameters.AddWithValue("@startDate", Args.StartDate);
			cm.Parameters.AddWithValue("@endDate", Args.EndDate);
			// This parameter is added once and its value is replaced for each UPC, so one command
			// and one connection serve every delete.
			cm.Parameters.AddWithValue("@upc", "");

			using (new CursorChanger())
			{
				using (SqlConnection cn = Utils.NewConnection(ConnectionType.Custom))
				{
					cm.Connection = cn;
					foreach (string upc in upcCodes)
					{
						cm.Parameters["@upc"].Value = upc;
						// Each call runs one DELETE per UPC. The WHERE clause leaves out rows that
						// already have an order id or an export date.
						cm.ExecuteNonQuery();
					}
				}	
			}	// CursorChanger
			
			// Now remove the actual values from the grid if able - we are not refreshing the order
			//   grid in case this user has not submitted the order.
			int[] selectedIndex = this.itemGridView.GetSelectedRows();
			// A row is cleared only when all of its quantity columns have a null companion
			// "orderid" field. If any quantity on the row is ordered, the whole row stays
			// unchanged, which matches the database rows the DELETE skipped.
			foreach ( int rowIndex in selectedIndex)
			{
				GridColumn interimColumn = this.itemGridView.FocusedColumn;
				DataRow dataRow =this.itemGridView.GetDataRow(rowIndex);
				if ((dataRow[this.colQty1.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty1.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty2.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty3.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty4.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty5.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty6.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty7.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty8.FieldName + "orderid"] == DBNull.Value) &&
					(dataRow[this.colQty9.FieldName + "orderid"] == DBNull.Value))
				{
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty1, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty2, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty3, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty4, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty5, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty6, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty7, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty8, DBNull.Value);
					this.itemGridView.SetRowCellValue(rowIndex, this.colQty9, DBNull.Value);
				}
			}

		}

		/// <summary>
		/// Clears the order id and export date for each selected UPC with one UPDATE per UPC, then
		/// reloads the grid once.
		/// </summary>
		private void clearSelectedOrderedFlagsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ArrayList upcCodes = GetSelectedUpcCodesAsArrayList();

			foreach (string upc in upcCodes)
			{
				using (new CursorChanger())
				{
					string sql = @"
UPDATE AbsOrderDetail SET 
	MstoreOrderId=null
	,MstoreExportDate=null 
WHERE 
	AdName=@adName 
	and Startdate=@startDate
	and EndDate=@endDate
    and UPC=@upc
";
					SqlParameter[] p = new SqlParameter[4];
					if (Args.AdId != 0 && Args.BatchId == 0)
						p[0] = new SqlParameter("@adName", Args.AdId);
					else if (Args.BatchId != 0 && Args.AdId == 0)
						p[0] = new SqlParameter("@adName", (Args.BatchId * -1));
					p[1] = new SqlParameter("@startDate", Args.StartDate);
					p[2] = new SqlParameter("@endDate", Args.EndDate);
					p[3] = new SqlParameter("@upc", upc);

					// ExecuteDataTable runs the UPDATE here, and its returned table is not used.
					ExecuteDataTable(CommandType.Text, sql, p);
				}	// CursorChanger
			}
			RefreshData();

		}

		/// <summary>
		/// After the user confirms, clears the flags on every row for this ad or batch and date
		/// range, whatever the UPC. Cancel returns without any change.
		/// </summary>
		private void clearAllOrderedFlagsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DialogResult dr = Messenger.AskOkCancel("Clear all ordered flags so that order qty's can be edited again?", this.ParentForm);
			if (dr == DialogResult.Cancel) return;
			
			using (new CursorChanger())
			{
				string sql = @"
UPDATE AbsOrderDetail SET 
	MstoreOrderId=null
	,MstoreExportDate=null 
WHERE 
	AdName=@adName 
	and StartDate=@startDate
	and EndDate=@endDate
";
				SqlParameter[] p = new SqlParameter[3];
				if (Args.AdId != 0 && Args.BatchId == 0)
					p[0] = new SqlParameter("@adName", Args.AdId);
				else if (Args.BatchId != 0 && Args.AdId == 0)
					p[0] = new SqlParameter("@adName", (Args.BatchId * -1));
				p[1] = new SqlParameter("@startDate", Args.StartDate);
				p[2] = new SqlParameter("@endDate", Args.EndDate);

				ExecuteDataTable(CommandType.Text, sql, p);
				// The reload runs inside the cursor scope, so the wait cursor stays until the grid
				// has refreshed.
				RefreshData();
			}	// CursorChanger

		}

		private void itemGridView_ColumnFilterChanged(object sender, EventArgs e)
		{
			// The non-column filter is set again after every column filter change, so rows with
			// ProductStatus '5' stay hidden whatever the user filters.
			this.itemGridView.ActiveFilter.NonColumnFilter = "ProductStatus <> '5'";  
		}


		/// <summary>
		/// Each of the four background queries is cancelled if it is still running and then
		/// disposed before the editor closes.
		/// </summary>
		private void AbsOrderEditor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.bqRegularSales.IsRunning) this.bqRegularSales.CancelImmediately();			
			this.bqRegularSales.Dispose();
			if (this.bqAllow.IsRunning) this.bqAllow.CancelImmediately();			
			this.bqAllow.Dispose();
			if ( this.bqAdHistory.IsRunning) this.bqAdHistory.CancelImmediately();
			this.bqAdHistory.Dispose();
			if (this.bqAdSales.IsRunning) this.bqAdSales.CancelImmediately();
			this.bqAdSales.Dispose();			
		}

		/// <summary>
		/// Designer components are disposed only when disposing is true, and the base class is
		/// always called.
		/// </summary>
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


	}
}
