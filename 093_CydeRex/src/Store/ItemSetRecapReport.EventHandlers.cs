/*
 * Event handlers and helpers for an item sales recap screen, where the user picks items by batch,
 * department, group, vendor, location, clipboard or a passed UPC list and reviews the results in a
 * grouped grid. Tab changes load their pick lists when first shown, or again on each visit, and
 * the batch grid can copy its start and end dates into the date editors. Results-grid handlers
 * format UPC and SKU text and replace group and total sums of the gross column with
 * dollar-weighted percentages. UPCs are gathered from the filtered, selected or full set of result
 * rows to open item maintenance or to create label and sign batches.
 */
#region Using directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Security.Principal;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using CydeRex;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.Common;

using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;

using CydeRex.Store.Args;
#endregion

namespace CydeRex.Store
{
	public partial class ItemSetRecapReport : PluginModule
	{
		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			resultsGridView.CollapseAllGroups();
		}

		private void expandAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			resultsGridView.ExpandAllGroups();
		}

		private void showColumnsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			resultsGridView.ColumnsCustomization();
		}

		private void batchSearchKey_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 13 is the Enter key, so pressing Enter in the search box runs the batch
			// search without a button click.
			if(e.KeyChar==Convert.ToChar(13))
				SearchBatches();
		}

		private void batchGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Group rows and invalid handles carry no batch dates, so only a real data row may
			// copy them into the date editors.
			if(!batchGridView.IsDataRow(e.FocusedRowHandle))
				return;

			SetDatesToBatchDatesIfChecked();
		}

		private void SetDatesToBatchDatesIfChecked()
		{
			// Runs only when the user has asked to use batch dates. The start date is cast
			// straight to DateTime, so the batch start column must hold a value.
			if(useDatesOfBatchCheckedit.Checked && batchGridView.IsDataRow(batchGridView.FocusedRowHandle))
			{
				beginDateDateEdit.DateTime = (DateTime)batchGridView.GetRowCellValue(batchGridView.FocusedRowHandle, batchStartDateGridCol);
				object enddate = batchGridView.GetRowCellValue(batchGridView.FocusedRowHandle, batchEndDateGridCol);

				// An empty end date leaves the end editor as it was, so a batch with no end keeps
				// the user's previous end date.
				if(enddate!=null && enddate!=System.DBNull.Value)
					endDateDateEdit.DateTime = (DateTime)enddate;
			}
		}

		private void searchBatchButton_Click(object sender, System.EventArgs e)
		{
			SearchBatches();
			// The search can move focus to a different batch, so the dates are copied again from
			// whichever row is focused afterwards.
			SetDatesToBatchDatesIfChecked();
		}

		private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			PrintResultsGrid();
		}

		private void exportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ExportResultsGrid();
		}

		private void maxQtySoldTextbox_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void minQtySoldTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 8 is Backspace, which must still work so digits can be deleted.
			if( e.KeyChar == 8 )
				return;

			// Setting Handled drops the key press, so the box accepts only the digits 0 to 9 and
			// Backspace.
			if (e.KeyChar < '0' || e.KeyChar > '9') 
			    e.Handled = true;		
		}

		private void resultsGrid_Click(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Calculates weighted average for group row.
		/// </summary>
		/// <param name="groupRowHandle"></param>
		/// <returns></returns>
		private decimal GetWeightedAverage(int groupRowHandle)
		{
			// Takes this group's own sales and cost summaries, so the percentage covers just the
			// rows inside the group.
			DictionaryEntry de1 = resultsGridView.GetRowSummaryItem(groupRowHandle, salesDollarAmountGridCol);
			DictionaryEntry de2 = resultsGridView.GetRowSummaryItem(groupRowHandle, costDollarAmountGridCol);

			// These are unboxing casts, so both summaries must hold decimal values or an
			// InvalidCastException is thrown.
			decimal dollar = (decimal)de1.Value;
			decimal cost = (decimal)de2.Value;

			decimal retValue = 0;
			// Zero or negative sales give 0 instead of dividing by zero. For example, sales 200
			// and cost 150 give (50 / 200) * 100 = 25.
			if(dollar > 0)
				retValue = ((dollar - cost)/dollar)*100;

			return retValue;
		}

		/// <summary>
		/// Calculate the Weighted average for the view (which should be the top level view)
		/// </summary>
		/// <param name="view"></param>
		/// <returns></returns>
		private decimal GetWeightedAverage(GridView view)
		{
			// Uses the column-level total summaries, so the result covers every row the totals
			// cover rather than one group.
			decimal dollar = StringUtils.SafeParseDecimal(salesDollarAmountGridCol.SummaryItem.SummaryValue);
			decimal cost = StringUtils.SafeParseDecimal(costDollarAmountGridCol.SummaryItem.SummaryValue);
			// Only exactly zero sales return 0 here; negative sales still go through the formula.
			if(dollar==0)
				return 0;
			else
				return ((dollar - cost)/dollar)*100;
		}

		/// <summary>
		/// Handle when summaries are calculated.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void resultsGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			// Finalize is the last summary stage, after the grid has accumulated its values, so
			// only then can the percentage be written over the result.
			if(e.IsGroupSummary && (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize ))
			{
				// get the group summary item
				GridGroupSummaryItem summaryItem = e.Item as GridGroupSummaryItem;
				
				// Only the gross column is replaced. Averaging row percentages would weight a
				// small sale the same as a large one, so the value is rebuilt from the group's
				// dollar sums.
				if(summaryItem.FieldName=="gross")
					e.TotalValue = this.GetWeightedAverage(e.GroupRowHandle);
			}

			// the totals are calculated at the Finalize stage
			if(e.IsTotalSummary && (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize ))
			{
				// get the view
				GridView view = sender as GridView;

				// The total is replaced only when the summary item belongs to the gross column.
				// Other total summaries keep their normal values.
				if(e.Item == view.Columns["gross"].SummaryItem)
				{
					e.TotalValue = this.GetWeightedAverage(view);
				}
			}
		}

		private void upcHyperlink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			OpenItemInquiryForFocusedItem();
			// Marking the event handled stops the editor from trying to open the link text itself.
			e.Handled = true;
		}

		private void resultsGridView_DoubleClick(object sender, System.EventArgs e)
		{
			OpenItemInquiryForFocusedItem();
		}

		public void OpenItemInquiryForFocusedItem()
		{
			// int.MinValue is the grid's invalid-row handle, which means no row is focused.
			if(resultsGridView.FocusedRowHandle==int.MinValue)
				return;

			// A group row has no UPC of its own, so nothing is opened for it.
			if(resultsGridView.IsGroupRow(resultsGridView.FocusedRowHandle))
				return;

			string upc = (string)resultsGridView.GetRowCellValue(resultsGridView.FocusedRowHandle, upcGridCol);
		
			UIController.CreatePlugin(new StoreItemMaintStartArgs(upc), false);
		}

		private void resultsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if(e.Column == upcGridCol)
			{
				// Formatting with "{0}" turns null or DBNull into an empty string before the UPC
				// formatter runs.
				e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
			}

			if(e.Column == skuGridCol)
			{
				e.DisplayText = this.FormatSku(string.Format("{0}", e.Value));
			}
		}

		/// <summary>
		/// Formats a short numeric SKU as department-dash-number. Values that are empty or already
		/// contain a dash are returned unchanged.
		/// </summary>
		private string FormatSku(string sku)
		{
			if(sku == null || sku == string.Empty)
				return sku;

			if(sku.Contains("-"))
				return sku;

			// Padding to 13 characters lines the value up so the last six digits can be cut out.
			// For example, "12345" becomes "0000000012345".
			string skuStr = sku.PadLeft(13, '0');

			// Only values whose first seven padded characters are zeros are reformatted.
			// "0000000012345" gives "012" and "345", shown as "012-345". A value like "1234567"
			// pads to "0000001234567" and is returned as is.
			if(StringUtils.Left(skuStr, 7) == "0000000")
			{
				string dept = skuStr.Substring(7, 3);
				string skuu = skuStr.Substring(10, 3);
				return string.Format("{0}-{1}", dept, skuu);
			}
			return sku;
		}

		private void itemCriteriaTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if(e.Page==tpByDepartment)
			{
				// The department tree is loaded once; a tree that already has a data source is
				// left alone on later visits.
				if(deptTreeList.DataSource!=null)
					return;

				// load data
                using(SqlConnection dbConn = Utils.NewConnection())
                {
                    SharedUtils.LoadDeptTree(deptTreeList, dbConn);
                    // The connection is used only while loading, and the using block closes it
                    // right after the tree is filled and expanded.
                    deptTreeList.ExpandAll();
                }
			}

			if (e.Page == tpByGroup)
			{
				// Product groups and locations are fetched again on every visit to their tabs, so
				// changes made elsewhere show up.
				ProductGroupService productGroupService = new ProductGroupService();

				DataTable productGroups = productGroupService.GetProductGroups();
				groupGrid.DataSource = productGroups;
			}
			else if(e.Page == locationTabPage)
			{
				this.LoadLocationData();
			}

			// The vendor list is also refreshed on every visit, on top of the load done when the
			// form opens.
			if(e.Page==tpByVendor)
				this.RefreshSuppliers();
		}

		private void RefreshSuppliers()
		{
			using(new CursorChanger())
			{
				// isnull(is_active,0) counts suppliers with no active flag as inactive. Supplier
				// ids are cast to int and the list is sorted by name.
				string sql = "select cast(supplier_id as int) as supplier_id, supplier_name from supplier_dim where isnull(is_active,0) = 1 order by supplier_name";
				this.vendorGrid.DataSource = this.ExecuteDataTable("Dw", CommandType.Text, sql);
			}
		}

		private DataTable GetFilteredDataTable()
		{
			// Clone copies only the columns, so the new table starts empty and gets just the rows
			// visible under the current filter.
			DataTable dataSource = resultsGrid.DataSource as DataTable;
			DataTable dt = new DataTable();
			dt = dataSource.Clone();

            int frh = resultsGridView.FocusedRowHandle;
            if(this.resultsGridView.RowCount > 0)
            {
                // Selecting all and reading the selected handles walks only the rows the filter
                // lets through, and in their displayed order.
                resultsGridView.SelectAll();
                foreach (int rh in resultsGridView.GetSelectedRows())
                {
                    // Group rows are among the selected handles but have no DataRow, so they are
                    // skipped.
                    if(resultsGridView.IsDataRow(rh))
                    {
                        var dr = resultsGridView.GetDataRow(rh);
                        dt.Rows.Add(dr.ItemArray);
                    }
                }
            }
			dt.AcceptChanges();
			// Any selection the user had is cleared, and only the focused row is put back.
			resultsGridView.ClearSelection();
			resultsGridView.FocusedRowHandle = frh;

			return dt;
		}

		private void ItemSetRecapReport_Load(object sender, System.EventArgs e)
		{
            // Filling the vendor grid on load means it already has data before the vendor tab is
            // first opened.
            this.RefreshSuppliers();
		}

		private void ItemSetRecapReport_RestoreUISettings(object sender, System.EventArgs e)
		{
			this.SetDefaultDates();

            // load the family tree
            zaltevelFamilyClassBrowser1.Start();

            // if args have Upcs, show the items list, load upcs and set visual tab
            tpItemList.PageVisible = this.Args.Upcs.Count > 0;
            if (this.Args.Upcs.Count > 0)
            {
                itemListTitleLabel.Text = this.Args.UpcListTitle;
                foreach (string s in this.Args.Upcs)
                    upcListBox.Items.Add(s);
                itemCriteriaTabs.SelectedTabPage = tpItemList;
            }
		}

		private void createLabelBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using(new CursorChanger())
			{
				// get Upcs
				ArrayList upcArray = new ArrayList();
                // With no filter, every data row is used. With a filter, only the rows that pass
                // it are copied through GetFilteredDataTable.
                if (resultsGridView.ActiveFilter.IsEmpty)
                {
                    for (int i = 0; i < resultsGridView.DataRowCount; ++i)
                    {
                        if (resultsGridView.IsDataRow(i))
                            upcArray.Add(resultsGridView.GetRowCellValue(i, upcGridCol));
                    }
                }
                else
                {
                    DataTable dt = GetFilteredDataTable();
                    foreach (DataRow row in dt.Rows)
                        upcArray.Add((string)row["upc"]);
                }

				DialogResult res = MessageBox.Show(this.ParentForm, string.Format("Create Label batch with {0} items?", upcArray.Count), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

				if(res!=DialogResult.OK)
					return;

				// ask for a note
				string batchComments = string.Format("  Label Batch from Item Movement: {0}", this.criteriaInfoLabel.Text);
				// Cancelling either the confirmation or the comments prompt ends the command
				// before any batch is created.
				res = Messenger.AskOkCancelMemo("Enter any comments about this label batch:", "Label Batch Comments", this.ParentForm, ref batchComments);

				if(res!=DialogResult.OK)
					return;

				// within a progress reporter, create label batch
				int newBatchId = -1;
                using (IProgressReporter pr = CreateProgressReporter("Creating label batch", ""))
                {
                    // Tab index 1 means the focused batch's id is passed as a filter parameter.
                    // Any other tab creates the batch from the UPCs alone.
                    if (itemCriteriaTabs.SelectedTabPageIndex == 1)					
                    {
                        // recently printed batch is selected so id filter param is set
                        object filterParam = batchGridView.GetFocusedRowCellValue(batchIdGridCol);
                        newBatchId = StoreUtils.CreateLabelBatch(batchComments, CydeRex.Settings.Shared.StoreNumber,
                            upcArray, filterParam, pr);
                    }
                    else
                    {
                        newBatchId = StoreUtils.CreateLabelBatch(batchComments, CydeRex.Settings.Shared.StoreNumber,
                            upcArray, pr);
                    }
                }

				// The user can open the new batch at once. Answering No leaves the batch created
				// but closed.
				res = Messenger.AskYesNo(string.Format("New Label Batch Id: {0}\r\n\r\nOpen batch now?", newBatchId), "Label Batch Created", this.ParentForm);
				if(res==DialogResult.Yes)
					SharedUtils.HandleOpenLabelBatch(newBatchId);
			}
		}

		private void createSignBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A sign batch needs a focused batch, so the command does nothing when no batch id is
			// focused. The id is cast to int.
			object focusedBatchId = batchGridView.GetFocusedRowCellValue(batchIdGridCol);
			if(focusedBatchId == null || focusedBatchId == System.DBNull.Value)
				return;
			int filterParam = (int)focusedBatchId;
			using(new CursorChanger())
			{
				// get Upcs
				ArrayList upcArray = new ArrayList();
                // UPCs are gathered the same way as for a label batch: all data rows when
                // unfiltered, or only the filtered rows.
                if (resultsGridView.ActiveFilter.IsEmpty)
                {
                    for (int i = 0; i < resultsGridView.DataRowCount; ++i)
                    {
                        if (resultsGridView.IsDataRow(i))
                            upcArray.Add(resultsGridView.GetRowCellValue(i, upcGridCol));
                    }
                }
                else
                {
                    DataTable dt = GetFilteredDataTable();
                    foreach (DataRow row in dt.Rows)
                        upcArray.Add((string)row["upc"]);
                }

				DialogResult res = MessageBox.Show(this.ParentForm, string.Format("Create Sign batch with {0} items?", upcArray.Count), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

				if(res!=DialogResult.OK)
					return;

				// ask for a note
				string batchComments = string.Format("  Sign Batch from Item Movement: {0}", this.criteriaInfoLabel.Text);
				res = Messenger.AskOkCancelMemo("Enter any comments about this sign batch:", "Sign Batch Comments", this.ParentForm, ref batchComments);

				if(res!=DialogResult.OK)
					return;

				// within a progress reporter, create sign batch
				int newBatchId;
                // The progress reporter is disposed as soon as creation finishes, before the user
                // is asked whether to open the batch.
                using (IProgressReporter pr = CreateProgressReporter("Creating sign batch...", ""))
                {
				    // recently printed batch is selected so id filter param is set
				    newBatchId = StoreUtils.CreateSignBatch(batchComments, CydeRex.Settings.Shared.StoreNumber, 
					    upcArray, filterParam, pr);
                }

				res = Messenger.AskYesNo(string.Format("New Sign Batch Id: {0}\r\n\r\nOpen batch now?", newBatchId), "Label Batch Created", this.ParentForm);
				if(res==DialogResult.Yes)
					SharedUtils.HandleOpenLabelBatch(newBatchId);
			}
		}

		/// <summary>
		/// Swaps both forward and back slashes for the replacement and returns "" for null. For
		/// example, "a/b\c" with "_" gives "a_b_c".
		/// </summary>
		private string CleanPathChars(string input, string replacement)
		{
			if(input==null)
				return "";

			string retVal = input.Replace("\\", replacement);
			retVal = retVal.Replace("/", replacement);
			return retVal;
		}

		private void tabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// The sign batch button is enabled only while the by-batch tab is selected, because
			// that command needs a focused batch id.
			createSignBatchButton.Enabled = itemCriteriaTabs.SelectedTabPage==tpByBatch;
		}

		private void locationGroupGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// A new location group changes the location list, so locations are reloaded first and
			// then the items for the now-focused location.
			this.LoadLocationsForGroup();
			this.LoadItemsForLocation();
		}

		private void locationGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			this.LoadItemsForLocation();
		}

		private void LoadLocationData()
		{
			using(new CursorChanger())
			{
				//load all locations
				DataTable dtAll = this.ExecuteDataTable(CommandType.Text, "select * from location_group order by sort_key");

				this.locationGroupGrid.DataSource = dtAll;
				this.locationGroupGridView1.FocusedRowHandle = 0;
				this.LoadLocationsForGroup();
			}
		}

		private void LoadLocationsForGroup()
		{
			// if the focsed row handle is invalid the clear both the locations and the items
			if (this.locationGroupGridView1.FocusedRowHandle == GridControl.InvalidRowHandle)
			{
				this.locationGrid.DataSource = null;
				this.itemGrid.DataSource = null;
			}
			else
			{
				using(new CursorChanger())
				{
					//load all locations
					int locGroupKey = (int)locationGroupGridView1.GetRowCellValue(locationGroupGridView1.FocusedRowHandle, this.locGroupKeyGridCol);
					string sql = "select * from location where location_group_key=@locGroupKey order by sort_key";

					SqlParameter[] parms = new SqlParameter[] {new SqlParameter("@locGroupKey", locGroupKey)};
				
					DataTable dt = this.ExecuteDataTable(CommandType.Text, sql, parms);

					this.locationGrid.DataSource = dt;
				
					// Items follow whichever location is focused after the new location list is
					// bound.
					this.LoadItemsForLocation();
				}
			}
		}

		private void LoadItemsForLocation()
		{
			// With no location focused, the item grid is emptied instead of querying with an
			// invalid key.
			if (this.locationGridView.FocusedRowHandle == GridControl.InvalidRowHandle)
			{
				this.itemGrid.DataSource = null;
			}
			else
			{
				int locationKey = (int)locationGridView.GetRowCellValue(locationGridView.FocusedRowHandle, this.locationKeyGridCol);
				// Joins items to the location link table by UPC, so only items assigned to the
				// focused location are returned.
				string sql = 
					@"
					select
						i.*
					from item_view i
					inner join location_item loc ON
						loc.upc = i.upc
					WHERE
						loc.location_key = @locationKey";

				SqlParameter[] parms = new SqlParameter[] {new SqlParameter("@locationKey", locationKey)};

				DataTable dt = this.ExecuteDataTable(CommandType.Text, sql, parms);
				this.itemGrid.DataSource = dt;
			}
		}

		private void riItemLocationUpc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// Opens item maintenance for the clicked UPC. Setting Handled stops the editor's
			// default link action.
			UIController.CreatePlugin(new StoreItemMaintStartArgs(e.EditValue.ToString()), false);
			e.Handled = true;
		}

		private void editItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The selected rows, with group rows expanded to their data rows, become a list of
			// unique UPCs for the item list.
			List<string> upcs = this.GetSelectedUpcCodesAsList();
			SharedUtils.HandleOpenUpcList(upcs);
		}

		private List<string> GetSelectedUpcCodesAsList()
		{
			List<string> upcList = new List<string>();
		
			ArrayList upcArrList = this.GetSelectedUpcCodesAsArrayList();
			for(int i = 0; i < upcArrList.Count; i++)
			{
				string s = (string)upcArrList[i];
				// Keeps the first appearance of each UPC, so the order matches the array and
				// repeats are dropped.
				if(!upcList.Contains(s))
					upcList.Add(s);
			}
		
			return upcList;
		}

		private ArrayList GetSelectedUpcCodesAsArrayList() 
		{
			ArrayList upcArray = new ArrayList();

			List<int> addedHandles = new List<int>();

			int[] selectedRows = resultsGridView.GetSelectedRows();

			// Walks the selected handles from last to first. Handles of zero or more are data
			// rows, and negative handles are group rows.
			for(int n = selectedRows.Length-1; n >= 0; n--)
			{
				List<int> childRowHandles = new List<int>();

				int rowHandle = selectedRows[n];

				// if rowhandle is >= 0 then its a data row and just add the data row
				// if its a group row then add all its data rows and ignore group rows
				if(rowHandle >= 0)
				{
					childRowHandles.Add(rowHandle);
				}
				else
				{
					// A selected group stands for all the data rows under it, including those in
					// nested subgroups.
					childRowHandles = this.GetChildRowHandles(this.resultsGridView, rowHandle);
				}

				foreach(int childRowHandle in childRowHandles)
				{
					// A data row can come both on its own and through a selected group.
					// addedHandles makes sure it is read only once.
					if(addedHandles.Contains(childRowHandle))
						continue;

					var row = resultsGridView.GetDataRow(childRowHandle);

					// Formatting with "{0}" turns a null or DBNull UPC into an empty string
					// instead of throwing.
					string upc = string.Format("{0}", row["upc"]);
						
					if(!upcArray.Contains(upc))
						upcArray.Add(upc);
					addedHandles.Add(childRowHandle);
				}
			}										  
		
			return upcArray;
		}

		// recusively get all child group and child data row rowhandles
		private List<int> GetChildRowHandles(GridView view, int rowHandle)
		{
			List<int> childRowHandles = new List<int>();

			// look either in the parent or child rows
			for(int i = 0; i < resultsGridView.GetChildRowCount(rowHandle); i++)
			{
				int childRowHandle = resultsGridView.GetChildRowHandle(rowHandle, i);

				// Non-negative child handles are data rows and are added directly. Negative
				// handles are subgroups and are expanded by the recursive call.
				if(childRowHandle >= 0)
				{
					if(!childRowHandles.Contains(childRowHandle))
						childRowHandles.Add(childRowHandle);
				}
				else
				{
					List<int> rowHandles2 = this.GetChildRowHandles(view, childRowHandle);
					foreach(int i2 in rowHandles2)
						childRowHandles.Add(i2);
				}
			}

			return childRowHandles;
		}

		private void clipboardButton_Click(object sender, EventArgs e)
		{
            OpenClipboard();
		}

        private void OpenClipboard()
        {
            // Reads the clipboard as text; when no text is there, nothing changes.
            var data = Clipboard.GetDataObject();
            var value = data.GetData(typeof(string));
            if (value == null)
                return;

            var str = value.ToString();
            // Converting Windows line endings to "\n" lets a single split handle every line.
            str = str.Replace("\r\n", "\n");
            var upcs = new List<string>();

            // Paste from Excel
            var lines = str.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                // Only the first tab-separated cell of each line is used, so a pasted spreadsheet
                // column or the first column of a range is read.
                string[] parts = line.Split('\t');
                if (parts == null)
                    continue;
                if (parts.Length == 0)
                    continue;
                if (parts[0].Trim().Length == 0)
                    continue;

                // Each first cell is parsed as a UPC. Lines that give no UPC are skipped, and
                // repeats keep only their first appearance.
                ParseUpcResult r = new ParseUpcResult(parts[0], false, false);
                if (string.IsNullOrEmpty(r.Upc))
                    continue;

                if (!upcs.Contains(r.Upc))
                    upcs.Add(r.Upc);
            }

            // see if it was just a single UPC pasted in, with maybe dashes or spaces between groups or alpha (text) stuff around it
            // this is left as a backup - normally the above code will find UPCs pasted in
            if (upcs.Count == 0)
            {
                // The pattern matches runs of exactly 13 digits anywhere in the text. Each run is
                // expanded by the UPC helper and added once.
                var regex = new Regex("\\d{13}", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);

                var matches = regex.Matches(str);
                foreach (Match match in matches)
                {
                    var stripped = match.Value;
                    stripped = stripped.Replace("-", "");
                    stripped = stripped.Replace(" ", "");

                    if (!StringUtils.IsNumeric(stripped))
                        continue;

                    stripped = StringUtils.ExpandUpc(stripped);

                    if (upcs.Contains(stripped))
                        continue;

                    upcs.Add(stripped);
                }
            }

            // now set the text of textbox if any upcs were pasted in
            if (upcs.Count > 0)
                singleUpcButtonEdit.Text = upcs[0];
        }

		private void singleUpcButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
            // Clears the UPC box and puts the cursor back in it, ready for new input.
            this.singleUpcButtonEdit.Text = "";
            this.singleUpcButtonEdit.Focus();
		}

        private void resultsGridView_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e)
        {
            // When a saved layout with no version is loaded into layout version "1", the
            // gcNormalUnitPrice column is placed right after the unit-of-measure column.
            if (e.PreviousVersion == "" && this.resultsGridView.OptionsLayout.LayoutVersion == "1")
                this.gcNormalUnitPrice.VisibleIndex = this.itemUomGridCol.VisibleIndex + 1;
        }

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal, not from a finalizer, and
			// the base class is always called afterwards.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

    }
}
