/*
 * Drives the item grid of a price batch editor and the detail panels around it. It collects UPCs
 * from selected, focused or all rows, including the children of group rows, and it clones a
 * "sticky" row into new rows. It also formats grid display text and validates the batch start and
 * end dates and the item price methods. When focus changes, it refreshes either the HQ detail
 * grids or the store detail tabs, depending on the licensed store type. Store tabs use each page's
 * Tag as a pending UPC, so a tab loads only when it is shown. Label and sign batch creation asks
 * for confirmation, a store and a memo, then passes the UPC list to the HQ or store utilities.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTab;
using CydeRex.Shared.Args;
using CydeRex.ImportLib;
using static CydeRex.Settings;
using CydeRex.Shared.Biz;
using CydeRex.Reports;

namespace CydeRex.Shared
{
	public partial class PriceBatch : PluginModule
	{
		#region Private Methods

		/// <summary>
		///     Gets upc codes of the selected data rows, or of the focused row when none is selected
		/// </summary>
		/// <returns></returns>
		private List<string> GetSelectedUpcCodesFromSelectedRowHandles()
		{
			List<int> handles = new List<int>();
			// With no selection, only the focused row is used; group rows and invalid handles are
			// dropped by the IsDataRow check, so the list can be empty.
			if (itemsGridView.SelectedRowsCount == 0) handles.Add(itemsGridView.FocusedRowHandle);
			else handles.AddRange(itemsGridView.GetSelectedRows().ToList());
			List<string> sku = new List<string>();
			for (int i = 0; i < handles.Count; i++)
			{
				if (!itemsGridView.IsDataRow(handles[i])) continue;
				sku.Add((string)itemsGridView.GetRowCellValue(handles[i], upcCol));
			}
			return sku;
		}

		private void setStickyMenuItem_Click(object sender, System.EventArgs e)
		{
			GridView gridView = itemsGridView;
			// int.MinValue is the grid's invalid row handle, so nothing is focused; group rows
			// have no DataRow, so both guards leave _stickyDataRow either a real data row or
			// unchanged.
			if (gridView.FocusedRowHandle == int.MinValue) return;
			if (gridView.IsGroupRow(gridView.FocusedRowHandle)) return;
			// This row becomes the template that SetNewRowDefaults copies into every new row until
			// clearStickyItem_Click sets it back to null.
			_stickyDataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
		}

		private void clearStickyItem_Click(object sender, System.EventArgs e)
		{
			_stickyDataRow = null;
		}

		private void itemsGridContextMenu_Popup(object sender, System.EventArgs e)
		{
			// Menu states are recomputed on each popup, so they follow the current sticky row,
			// read-only flag and store id rather than the state when the menu was built.
			clearStickyItem.Enabled = _stickyDataRow != null;
			deleteFromBatchMenuItem.Enabled = !isReadOnlyCheckEdit.Checked;
			// A chain store may not delete items from a batch whose store id differs from its own
			// store number; EditValue is unboxed as short, so it must hold a boxed short.
			if (Licensing.StoreType == StoreType.ChainStore && !((short) storeIdTextEdit.EditValue ==
					Settings.Shared.StoreNumber))
				deleteFromBatchMenuItem.Enabled = false;
			if (Licensing.StoreType == StoreType.ChainHq)
			{
				sendToPosMenuItem.Enabled = false;
			}
		}

		private void SetNewRowDefaults(DataRow row)
		{
			// Without a sticky row, the new row gets price method "A", zero special and deal
			// prices, deal quantity 1, all three flags false and multi-price group 0.
			if (_stickyDataRow == null)
			{
				// reset to defaults
				row["batchpricemethod"] = "A";
				row["batchspecialprice"] = 0.00m;
				row["batchdealqty"] = 1;
				row["HasStarted"] = false;
				row["HasEnded"] = false;
				row["Advertised"] = false;
				row["BatchMultiPriceGroup"] = 0;
				row["BatchDealPrice"] = decimal.Zero;
			}
			else
			{
				// clone item
				row.ItemArray = _stickyDataRow.ItemArray;
				row["BrandName"] = System.DBNull.Value;
				row["BrandItemDescription"] = System.DBNull.Value;
				row["ProductSize"] = System.DBNull.Value;
				row["ProductUom"] = System.DBNull.Value;
			}
		}

		private void printButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (IsDirty)
			{
				// Cancel aborts printing, Yes saves and reloads before printing, and No prints
				// without saving.
				DialogResult dr = MessageBox.Show(ParentForm, "Save changes before printing?", null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Cancel) return;
				if (dr == DialogResult.Yes)
				{
					SaveBatch();
					RefreshData();
				}
			}

			using (new CursorChanger())
			{
				ProductBatchService srv = new ProductBatchService();
				// The header is fetched from the service by batch id, while the item rows come
				// from the grid helper's table of the current grid data.
				var hdr = srv.GetByBatchId(Args.BatchId, false);
				var tbl = itemsGridHelper.GetGridDataTableWithFilteringAndGrouping();
				using (var report = new PriceBatchReport(tbl, hdr))
				{
					// CreateDocument builds the pages before the preview form takes over the
					// report's PrintingSystem; the preview and the report are disposed once the
					// modal dialog closes.
					report.CreateDocument();
					using (PrintPreviewRibbonFormEx printPreview = new PrintPreviewRibbonFormEx())
					{
						printPreview.PrintingSystem = report.PrintingSystem;
						printPreview.ShowDialog();
					}
				}
			}
		}
		private void copyToNewBatchButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (IsDirty)
			{
				DialogResult dr = MessageBox.Show(ParentForm, "Save changes before cloning?", null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Cancel) return;
				if (dr == DialogResult.Yes)
				{
					SaveBatch();
					RefreshData();
				}
			}

			// Only the batch id is passed, so edits left unsaved by answering No are not handed to
			// the clone routine.
			SharedUtils.ClonePriceBatch(Args.BatchId, ParentForm);
		}
		private void RefreshItemControls()
		{
			string upc = GetFocusedUpc();
			RefreshItemControls(upc);
		}

		private void RefreshItemControls(string upc)
		{
			// HQ and store layouts use different detail controls, so each has its own refresh
			// path.
			if (Licensing.StoreType == StoreType.ChainHq) RefreshItemControlsHq(upc);
			else RefreshItemControlsStore(upc);
		}
		private void RefreshItemControlsHq(string upc)
		{
			#region Vertical grid

			// An empty upc unbinds both grids and blanks the other-batches grid instead of
			// querying.
			if (string.IsNullOrEmpty(upc))
			{
				pricingVertGrid.DataSource = null;
				costAdjGrid.DataSource = null;
				hqItemBatchesGrid.Upc = "";
			}
			else
			{
				RefreshStoreItemDetailVertGrid(upc);
				RefreshCostAdjGrid(upc);
				// IgnoreBatchId is set before Upc, the same order RefreshOtherBatchesGrid uses.
				hqItemBatchesGrid.IgnoreBatchId = Args.BatchId;
				hqItemBatchesGrid.Upc = upc;
			}

			#endregion
		}
		private void RefreshStoreItemDetailVertGrid(string upc)
		{
			// Uses the Shared connection type for the per-store product data, unlike
			// RefreshCostAdjGrid, which uses the default ProductService constructor.
			var srv = new ProductService(ConnectionType.Shared);
			var tbl = srv.GetStoreSpecificProductDataForPriceBatchStores(upc, Args.BatchId);
			// A new mapper replaces _pricingMapper on each call, and every column except the two
			// store id columns is configured with 0.
			_pricingMapper = new DataTableColumnColorMapper(tbl);
			foreach (DataColumn col in tbl.Columns)
			{
				if (col.ColumnName == "StoreId" || col.ColumnName == "StoreId1") continue;
				_pricingMapper.ConfigureColumn(col.ColumnName, 0);
			}
			pricingVertGrid.DataSource = tbl;
		}

		private void storeTabInnerTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// Tag holds the upc that was focused while the page was hidden; loading it and then
			// nulling the Tag makes each deferred load run once. For example, if upc X is focused
			// while the sales tab is shown, then opening the batches tab loads X and clears its
			// Tag.
			if (e.Page == batchesTabPage && batchesTabPage.Tag != null)
			{
				RefreshOtherBatchesGrid("" + batchesTabPage.Tag);
				batchesTabPage.Tag = null;
			}
			else if (e.Page == salesTabPage && salesTabPage.Tag != null)
			{
				// Reload weekly grid only if there is a new upc to process
				itemWeeklySalesGrid1.RefreshData("" + salesTabPage.Tag);
				salesTabPage.Tag = null;
			}
			else if (e.Page == costAdjTab && costAdjTab.Tag != null)
			{
				RefreshCostAdjGrid("" + costAdjTab.Tag);
				costAdjTab.Tag = null;
			}
		}
		/// <summary>
		/// Sets the Tag on all three pages but loads only the visible one, so switching tabs later
		/// triggers the deferred load in storeTabInnerTab_SelectedPageChanged.
		/// </summary>
		private void RefreshItemControlsStore(string upc)
		{
			#region Vertical grid

			if (string.IsNullOrEmpty(upc))
			{
				// An empty upc clears every control but leaves the page Tags as they were.
				itemInfoPanel1.LoadItem("", Name);
				costAdjGrid.DataSource = null;
				itemBatchesGrid1.Clear();
				itemWeeklySalesGrid1.Clear();
			}
			else
			{
				// Mark current upc [and defer load] controls as needed
				itemInfoPanel1.LoadItem(upc, Name);
				// The visible page's Tag is set too, so leaving that page and coming back reloads
				// the same upc once more.
				batchesTabPage.Tag = upc;
				salesTabPage.Tag = upc;
				costAdjTab.Tag = upc;

				// Actively load visible tab controls
				if (storeTabInnerTab.SelectedTabPage == batchesTabPage)
				{
					// The hidden pages are cleared so they never show the previous item until
					// their deferred load runs.
					RefreshOtherBatchesGrid(upc);
					itemWeeklySalesGrid1.Clear();
					costAdjGrid.DataSource = null;
					
				}
				else if (storeTabInnerTab.SelectedTabPage == salesTabPage)
				{
					itemBatchesGrid1.Clear();
					itemWeeklySalesGrid1.RefreshData(upc);
					costAdjGrid.DataSource = null;
				}
				else if (storeTabInnerTab.SelectedTabPage == costAdjTab)
				{
					itemBatchesGrid1.Clear();
					itemWeeklySalesGrid1.Clear();
					RefreshCostAdjGrid(upc);
				}
			}

			#endregion
		}
		private void RefreshCostAdjGrid(string upc)
		{
			var srv = new ProductService();
			// The start date is read when this runs, so changing it does not refresh the grid
			// until the next load for a upc.
			var tbl = srv.GetCostAdjustmentsByUpcStartDate(upc, startDateDateEdit.DateTime);
			costAdjGrid.DataSource = tbl;
		}
		private void RefreshOtherBatchesGrid(string upc)
		{
			// IgnoreBatchId is set before Upc, so the other-batches grid can leave out the current
			// batch.
			itemBatchesGrid1.IgnoreBatchId = Args.BatchId;
			itemBatchesGrid1.Upc = upc;
		}
		private void itemsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// fire event #3
			if (focusedRowChangedTimer.Enabled) focusedRowChangedTimer.Enabled = false;
			focusedRowChangedTimer.Enabled = true;
		}

		private void endDateDateEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// assumes that one button
			if (e.Button.Index == 0)
			{
				endDateDateEdit.EditValue = null;
				autoApplyOffTime.EditValue = null;
				autoApplyOffDate.EditValue = null;
			}
		}

		private bool ValidateBatchDates()
		{
			// Read-only batches skip validation. An empty end date passes, and an end earlier than
			// the start fails with the error shown on the editor; the comparison includes the time
			// of day.
			if (isReadOnlyCheckEdit.Checked) return true;
			if ((endDateDateEdit.EditValue != null) && (endDateDateEdit.DateTime < startDateDateEdit.DateTime))
			{
				endDateDateEdit.ErrorText = "End Date cannot precede Start Date";
				return false;
			}
			endDateDateEdit.ErrorText = "";
			return true;
		}

		private bool ValidateItemPriceMethods()
		{
			if (isReadOnlyCheckEdit.Checked) return true;
			// Clearing the end date is blocked while any line item uses a price method outside the
			// item-valid list, and the count appears in the message.
			if (endDateDateEdit.EditValue == null)
			{
				int cnt = GetCountOfLineItemsWithBatchOnlyPriceMethods();
				if (cnt > 0)
				{
					endDateDateEdit.ErrorText = $"Cannot clear end date until changing price method on {cnt:n0} items.";
					return false;
				}
			}
			endDateDateEdit.ErrorText = "";
			return true;
		}
		private int GetCountOfLineItemsWithBatchOnlyPriceMethods()
		{
			// Returns 0 whenever an end date is set, so only open-ended batches pay for the price
			// method lookup.
			if (endDateDateEdit.EditValue != null) return 0;
			// get a list of price methods valid for items
			var pmSrv = new PriceMethodService();
			var pm = pmSrv.GetForItem();
			List<string> validMethods = new List<string>();
			foreach (DataRow dr in pm.Rows) validMethods.Add((string)dr["PriceMethod"]);

			// invalid methods are the opposite, count line items without a valid method
			DataTable tbl = itemsGrid.DataSource as DataTable;
			int cnt = 0;
			foreach (DataRow dr in tbl.Rows)
			{
				// Deleted rows are skipped because reading their fields would throw.
				if (dr.RowState == DataRowState.Deleted) continue;
				// A null method becomes "", which counts as invalid unless the service returns "".
				// For example, with valid methods {A} and rows A, B and null, the count is 2.
				string method = StringUtils.IfNull(dr["BatchPriceMethod"], "");
				if (!validMethods.Contains(method)) cnt++;
			}
			return cnt;
		}

		private void endDateDateEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling keeps focus on the editor; the price method check runs only once the
			// dates are valid.
			if (!ValidateBatchDates())
			{
				e.Cancel = true;
				return;
			}

			if (!ValidateItemPriceMethods())
			{
				e.Cancel = true;
				return;
			}

			if ((endDateDateEdit.EditValue != null) && (endDateDateEdit.EditValue != System.DBNull.Value))
			{
				//If AutoApplyOffDate has a value, set it to end date + 1 day
				if (autoApplyOffDate.EditValue != null) autoApplyOffDate.EditValue = endDateDateEdit.DateTime.Date.AddDays(1);
			}
		}

		private void startDateDateEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Never cancels; on invalid dates it only returns, leaving the error text set by
			// ValidateBatchDates.
			if (!ValidateBatchDates()) return;
			//If AutoApplyOnDate has a value and not equal to start date, set it
			if (autoApplyOnDate.EditValue != null &&
				autoApplyOnDate.DateTime.Date != startDateDateEdit.DateTime.Date) autoApplyOnDate.EditValue = startDateDateEdit.EditValue;
		}

		private void itemInfoPanel1_UpcHyperlinkClick(object sender, string upc)
		{
			SharedUtils.HandleOpenUpc(upc);
		}

		private void itemInfoPanel1_StatusChanged(object sender, StatusChangedEventArgs e)
		{
			UIController.RaiseStatusBarMessageEvent(e.StatusMessage);
		}

		private void itemsGridView_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			object upc = itemsGridView.GetRowCellValue(e.RowHandle, upcCol);
			// Null, DBNull and empty upc values all fail, so a row cannot be committed without a
			// upc.
			if (upc == null || upc == System.DBNull.Value || (string)upc == "")
			{
				e.Valid = false;
				e.ErrorText = "Upc cannot be blank";
			}
		}
		private void itemsGridView_InvalidRowException_1(object sender, InvalidRowExceptionEventArgs e)
		{
			// Sets the grid's handling for rows that fail ValidateRow, such as a row with a blank
			// upc.
			e.ExceptionMode = ExceptionMode.Ignore;
		}

		private void itemsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Formatting is skipped on the new-item row, so text being typed there is shown as
			// entered.
			if (e.Column == upcCol && !(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == GridControl.NewItemRowHandle)) e.DisplayText = StringUtils.FormatUpc("" + e.Value);
			if (e.Column == skuCol && !(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == GridControl.NewItemRowHandle)) e.DisplayText = FormatSku("" + e.Value);
			if (e.Column == gcLinkCode && !(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == GridControl.NewItemRowHandle)) e.DisplayText = BlankIfNullOrZero(e.Value);
		}
		private string BlankIfNullOrZero(object value)
		{
			// treat numbers as integers
			if (value == null || value == System.DBNull.Value) return "";
			// Only int and Int16 zeros are blanked; a zero of another type, such as long or
			// decimal, still displays as "0".
			if (value is int && (int)value == 0) return "";
			if (value is System.Int16 && (System.Int16)value == 0) return "";
			return value.ToString();
		}
		private string FormatSku(string sku)
		{
			if (sku == "") return "";
			// Pads to 13 digits; when the first seven are zeros, digits 8–10 and 11–13 are joined
			// with a dash. For example, "12345" becomes "0000000012345" and then "012-345", while
			// longer codes are returned unchanged.
			string paddedSku = sku.PadLeft(13, '0');
			if (StringUtils.Left(paddedSku, 7) == "0000000")
			{
				string mfg = paddedSku.Substring(7, 3);
				string sym = paddedSku.Substring(10, 3);
				return $"{mfg}-{sym}";
			}
			return sku;
		}
		/// <summary>
		///     Gets all upc codes, including child rows in grouped grid
		/// </summary>
		/// <returns></returns>
		private ArrayList GetAllUpcCodes()
		{
			ArrayList upcs = new ArrayList();
			// Without grouping, the visible row indices 0..RowCount-1 are the data rows, so rows
			// hidden by a filter are not included.
			if (itemsGridView.GroupCount == 0)
			{
				// simple case
				for (int i = 0; i < itemsGridView.RowCount; i++)
				{
					if (!itemsGridView.IsDataRow(i)) continue;
					upcs.Add(itemsGridView.GetRowCellValue(i, upcCol).ToString());
				}
			}
			else
			{
				// need to enumerate grouping rows
				for (int groupControlRowHandle = -1;
					itemsGridView.IsValidRowHandle(groupControlRowHandle);
					groupControlRowHandle--)
				{
					// Group handles run -1, -2, … until they become invalid; collapsed groups are
					// skipped, so their rows are left out.
					if (!itemsGridView.GetRowExpanded(groupControlRowHandle)) continue;
					// Only groups whose first child is a data row contribute rows; outer groups of
					// nested grouping have negative child handles and are reached as their own
					// inner groups in this same loop.
					if (itemsGridView.GetChildRowHandle(groupControlRowHandle, 0) > -1)
						for (int childDataRowHandle = 0;
							childDataRowHandle < itemsGridView.GetChildRowCount(groupControlRowHandle);
							childDataRowHandle++)
						{
							int rhandle = itemsGridView.GetChildRowHandle(groupControlRowHandle, childDataRowHandle);
							upcs.Add(itemsGridView.GetRowCellValue(rhandle, upcCol).ToString());
						}
				}
			}
			return upcs;
		}

		private List<int> GetChildRowHandles(GridView view, int rowHandle)
		{
			// I am using int32 values because GroupControlRowHandles are negative.
			List<int> handles = new List<int>();
			// Walks every child of the group, whether or not it is expanded; data children have
			// handles of 0 or more, and nested group children are negative and are expanded by
			// recursion.
			for (int childDataRowHandle = 0;
				childDataRowHandle < itemsGridView.GetChildRowCount(rowHandle);
				childDataRowHandle++)
			{
				// Get child row handle by child row index
				int childRowHandle = itemsGridView.GetChildRowHandle(rowHandle, childDataRowHandle);
				// Check whether child row represents a data or group row
				if (childRowHandle >= 0)
				{
					if (!handles.Contains(childRowHandle)) handles.Add(childRowHandle);
					continue;
				}
				// This is a group row -- perform the method recursively
				List<int> grandChildren = GetChildRowHandles(view, childRowHandle);
				foreach (int grandChild in grandChildren) handles.Add(grandChild);
			}
			return handles;
		}
		/// <summary>
		///     Gets selected upc codes, including child rows of selected group rows
		/// </summary>
		/// <returns></returns>
		private ArrayList GetSelectedUpcCodesAsArrayList()
		{
			ArrayList upcs = new ArrayList();
			// this method takes the set of selected rows, which could contain a group level and includes and anchord 
			// selected row, and produces a list of non-duplicated child rows
			int[] selectedRows = itemsGridView.GetSelectedRows();
			// Data rows are taken as they are, and each selected group row is replaced by all of
			// its descendant data rows.
			List<int> selectedDataRows = selectedRows.Where(x => x >= 0).ToList();
			foreach (int groupRowHandle in selectedRows.Where(x => x < 0).OrderBy(handle => handle))
			{
				List<int> groupChildren = GetChildRowHandles(itemsGridView, groupRowHandle);
				foreach (int groupChild in groupChildren) selectedDataRows.Add(groupChild);
			}
			// Sorting by row handle gives grid order; for example, selection {3, -1}, where group
			// -1 holds rows 2 and 3, gives [2, 3, 3], and the duplicate upc is then kept once.
			selectedDataRows.Sort();

			foreach (int rh in selectedDataRows)
			{
				var drw = itemsGridView.GetDataRow(rh);
				string upc = $"{drw["upc"]}";
				if (!upcs.Contains(upc)) upcs.Add(upc);
			}

			return upcs;
		}

		private List<string> GetSelectedUpcCodesAsList()
		{
			List<string> upcs = new List<string>();
			ArrayList upcarray = GetSelectedUpcCodesAsArrayList();
			// The casts hold because GetSelectedUpcCodesAsArrayList adds only interpolated
			// strings.
			for (int i = 0; i < upcarray.Count; i++) upcs.Add((string)upcarray[i]);
			return upcs;
		}
		private List<string> GetAllUpcCodesAsList()
		{
			List<string> upcs = new List<string>();
			// Reads the bound DataTable rather than the view, so filtered rows and rows in
			// collapsed groups are included, unlike GetAllUpcCodes; a null or empty table gives an
			// empty list.
			DataTable tbl = itemsGrid.DataSource as DataTable;
			if (tbl != null && tbl.Rows.Count > 0)
			{
				foreach (DataRow dr in tbl.Rows)
				{
					if (dr.RowState == DataRowState.Deleted) continue;
					upcs.Add($"{dr["Upc"]}");
				}
			}
			return upcs;
		}

		private void PriceBatch_Closing(object sender, CancelEventArgs e)
		{
			// Pending background queries are cancelled before the form closes.
			itemWeeklySalesGrid1.CancelRunningQueries();
			hqItemBatchesGrid.CancelRunningQueries();

			// CloseEditor posts the value in an open cell first, so the IsDirty check and the save
			// include it; a dirty batch is saved without asking.
			if (itemsGridView.IsEditing) itemsGridView.CloseEditor();
			if (IsDirty) SaveBatch();
			UserConfig.ItemsGridView_OptionsView_ShowGroupPanel = itemsGridView.OptionsView.ShowGroupPanel;
			UserConfig.ItemsGridView_OptionsView_ShowAutoFilterRow = itemsGridView.OptionsView.ShowAutoFilterRow;
			UserConfig.ProductGroupsCheckEdit_Checked = productGroupsCheckEdit.Checked;

		}

		private void CreateLabelBatch(ArrayList items, int batchId)
		{
			DialogResult dr;

			// The first confirmation counts UPCs from the caller's list, which for
			// PrintLabelsSelected is already free of duplicates.
			dr = MessageBox.Show(ParentForm, $"Create Label batch with {items.Count:n0} items?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

			if (dr != DialogResult.OK) return;

			// Set defaults
			short storeId = Settings.Shared.StoreNumber;
			string capt, msg1;
			// HQ must pick the store whose prices the labels use, and cancelling aborts; store
			// installs always use their own store number.
			if (Licensing.StoreType == StoreType.ChainHq)
			{
				GenericLookup frmLookup;
				StoreService srv = new StoreService();
				DataTable tbl = srv.GetStores();

				capt = "Label Batch: Select Store";
				msg1 = "Choose the store to use for prices.";
				frmLookup = new GenericLookup(capt, msg1, tbl, ParentForm);
				dr = frmLookup.Show();
				if (dr != DialogResult.OK) return;
				storeId = (short)frmLookup._dr["storeid"];
			}

			capt = $"  Label Batch from Price Batch {Args.BatchId:n0}-{descriptionTextEdit.Text}";
			// capt is passed by ref and comes back as the user's edited memo, which then becomes
			// the batch caption.
			dr = Messenger.AskOkCancelMemo("Enter any comments about this label batch:", "Label Batch Comments", ParentForm, ref capt);
			if (dr != DialogResult.OK) return;

			using (IProgressReporter pr = CreateProgressReporter("Creating label batch", ""))
			{
				int newBatchId = -1;
				if (Licensing.StoreType == StoreType.ChainHq)
				{

					newBatchId = Hq.HqUtils.CreateLabelBatch(capt, storeId, items, batchId, pr);
				}
				else
				{
					newBatchId = Store.StoreUtils.CreateLabelBatch(capt, storeId, items, batchId, pr);
				}
				// Progress is hidden before the modal question, and the reporter stays open until
				// RefreshDetail finishes.
				pr.HideProgress();
				dr = Messenger.AskYesNo($"New Label Batch Id: {newBatchId:n0}\r\n\r\nOpen batch now?", "Label Batch Created", ParentForm);
				if (dr == DialogResult.Yes) SharedUtils.HandleOpenLabelBatch(newBatchId);
				pr.SetMsg1("Refreshing Detail");
				RefreshDetail();
			}
		}

		private void CreateSignBatch(ArrayList items)
		{
			if (Licensing.StoreType == StoreType.ChainHq) CreateSignBatchHq(items);
			else CreateSignBatchStore(items);
		}
		private void CreateSignBatchHq(ArrayList items)
		{
			DialogResult dr;

			dr = MessageBox.Show(ParentForm, $"Create Sign batch with {items.Count:n0} items?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (dr != DialogResult.OK) return;

			// storeId 0 means no store was chosen and the low price for each item is used;
			// cancelling the lookup offers this fallback, and cancelling that ends the whole
			// process.
			short storeId = 0;
			StoreService srv = new StoreService();
			DataTable tbl = srv.GetStores();

			string capt = "Label Batch: Select Store";
			string msg1 = "Choose the store to use for prices.";
			GenericLookup frmLookup = new GenericLookup(capt, msg1, tbl, ParentForm);
			dr = frmLookup.Show();
			if (dr != DialogResult.OK)
			{
				dr = Messenger.AskOkCancel("You did not specify a store.  Use low price for each item?", ParentForm);
				if (dr != DialogResult.OK) return;
			}
			else
			{
				storeId = (short)frmLookup._dr["storeid"];
			}

			string memo;
			if (storeId == 0)
				memo = $"  Sign Batch from Price Batch {Args.BatchId:n0}, Descr:{descriptionTextEdit.Text}, Store:Low Price Store";
			else memo = $"  Sign Batch from Price Batch {Args.BatchId:n0}, Descr:{descriptionTextEdit.Text}, Store:{storeId}";

			dr = Messenger.AskOkCancelMemo("Enter any comments about this sign batch:", "Sign Batch Comments", ParentForm, ref memo);
			if (dr != DialogResult.OK) return;

			int newBatchId;
			using (IProgressReporter pr = CreateProgressReporter("Creating sign batch...", ""))
			{
				// Passes the whole Args rather than a batch id; the progress reporter is disposed
				// before the user is asked to open the batch.
				newBatchId = Hq.HqUtils.CreateSignBatch(memo, storeId, items, Args, pr);
			}

			dr = Messenger.AskYesNo($"New Sign Batch Id: {newBatchId:n0}\r\n\r\nOpen batch now?", "Sign Batch Created", ParentForm);
			if (dr == DialogResult.Yes) SharedUtils.HandleOpenLabelBatch(newBatchId);
			RefreshDetail();
		}
		private void CreateSignBatchStore(ArrayList items)
		{
			DialogResult dr;
			// Set defaults
			int batchIdToSend = Args.BatchId;

			dr = MessageBox.Show(ParentForm, $"Create Sign batch with {items.Count:n0} items?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if (dr != DialogResult.OK) return;

			dr = Messenger.AskYesNo("Use this batch for prices?\r\n\r\nChoosing 'No' will choose the batch with the lowest price for each item.", Application.ProductName, ParentForm);
			// -1 asks the store utility to take each item's price from the lowest-price batch, as
			// the prompt describes.
			if (dr == DialogResult.No) batchIdToSend = -1;

			string memo;
			if (batchIdToSend != -1)
				memo = $"  Sign Batch from Price Batch {Args.BatchId:n0}-{descriptionTextEdit.Text}";
			else
				memo = $"  Sign Batch from Price Batch {Args.BatchId:n0}-{descriptionTextEdit.Text} (Use low-price batch for per-item pricing)";

			dr = Messenger.AskOkCancelMemo("Enter any comments about this sign batch:", "Sign Batch Comments", ParentForm, ref memo);
			if (dr != DialogResult.OK) return;

			int newBatchId;
			using (IProgressReporter pr = CreateProgressReporter("Creating sign batch...", ""))
			{
				// The store number always comes from settings, since a store install has no store
				// lookup.
				newBatchId = Store.StoreUtils.CreateSignBatch(memo, Settings.Shared.StoreNumber, items, batchIdToSend, pr);
			}

			dr = Messenger.AskYesNo($"New Sign Batch Id: {newBatchId:n0}\r\n\r\nOpen batch now?", "Sign Batch Created", ParentForm);
			if (dr == DialogResult.Yes) SharedUtils.HandleOpenLabelBatch(newBatchId);

			RefreshDetail();
		}

		private void PrintLabelsSelected()
		{
			// Uses the selection expanded through group rows, with duplicate UPCs removed.
			var rows = GetSelectedUpcCodesAsArrayList();
			CreateLabelBatch(rows, Args.BatchId);
		}
		private void PrintLabelsAll()
		{
			// Uses the visible, expanded rows only, so filtered rows and collapsed groups get no
			// labels.
			var rows = GetAllUpcCodes();
			CreateLabelBatch(rows, Args.BatchId);
		}

		#endregion
	}

}
