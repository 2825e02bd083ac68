/*
 * Drives the quick-entry popup and the detail grid of a cost batch screen. The save handler checks
 * the entry fields and resolves a price batch, cached in _qeBatchId, by description, by the user's
 * pick or by creating a new one. It can widen the UPC to items in its product groups, then upserts
 * one cost batch detail per UPC at once and queues a price batch detail per UPC in one unit of
 * work saved at the end. The shared _appDb field lets table_RowChanged reuse the save's connection
 * while that save is running. The grid helpers gather UPCs from selections and expand group rows
 * into their data rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;


using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Data.AppDb;
using CydeRex.Dw;
using CydeRex.ImportLib;

using CydeRex.Reports;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared {
	public partial class CostBatch : PluginModule {
		#region UI Handlers

		/// <summary>
		/// String.Format turns a null value into "", so empty values keep the default display text
		/// and only non-empty ones go through StringUtils.FormatUpc.
		/// </summary>
		private void qeUpcTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
			string qDisplayText = String.Format("{0}", e.Value);
			if (qDisplayText != string.Empty) {
				e.DisplayText = StringUtils.FormatUpc(qDisplayText);
			}
		}

		/// <summary>
		/// Empty text returns at once so focus can leave the box without a validation error;
		/// otherwise a valid UPC hides the info message and reloads the item for that barcode.
		/// </summary>
		private void qeUpcTextEdit_Leave(object sender, EventArgs e) {
			if (qeUpcTextEdit.Text == "") {
				return;
			}

			if (!ValidateQeUpc()) {
				return;
			}

			HideQeInfo();

			string barcode = String.Format("{0}", qeUpcTextEdit.EditValue);
			RefreshItem(barcode);
		}

		private void quickEntryButton_ItemClick(object sender, ItemClickEventArgs e) {
			quickEntryPopupContainer.Show();
			// Resets the price method to the first lookup entry on each open before focusing the
			// UPC box.
			qeBatchPriceMethodLookupEdit.ItemIndex = 0;

			qeUpcTextEdit.Focus();
		}

		private void riUpcHyperLink_OpenLink(object sender, OpenLinkEventArgs e) {
			SharedUtils.HandleOpenUpc(e.EditValue.ToString());
			// Marking the event handled stops the editor's default link opening from also running.
			e.Handled = true;
		}

		private void saveButton_ItemClick(object sender, ItemClickEventArgs e) {
			using(new CursorChanger()) Save();
		}

		private void saveQuickEntryButton_Click(object sender, EventArgs e) {
			// Validate first 
			if (!ValidateQeUpc()) return;
			// Each check returns early, so nothing is read or written until all five pass, in this
			// order.
			if (!ValidateQeCost()) return;
			if (!ValidateQePricing()) return;
			if (!ValidateDealQty()) return;
			if (!ValidateCpn()) return;

			HideQeInfo();
			string destinationBatchName = $"{supplierNameTextEdit.Text} CB #{Args.BatchId}";
			ProductBatchService bizBatch = new ProductBatchService();
			ProductService bizProduct = new ProductService();
			SupplierProductService bizSupplierProduct = new SupplierProductService();

			// Get the price batch to be used
			ProductBatchHeaderEntity bHeader = null;
			string destinationDescription = $"{descriptionTextEdit.Text}.CB{Args.BatchId}";
			string destinationDescription2 = $"{supplierNameTextEdit.Text} CB #{Args.BatchId}";
			// For batch 42 described "Weekly" with supplier "Acme", the first lookup is
			// "Weekly.CB42", then "Acme CB #42"; a non-zero _qeBatchId skips both and reloads that
			// batch by id.
			if(_qeBatchId == 0) // Existing Batch has not been set (since page load) or user changed qeUpcTextEdit
			{
				bHeader = bizBatch.GetByDescription(destinationDescription);

				if(bHeader.IsNew) // Because of the Experienced Mode batch naming, we have to add this
				{
					bHeader = bizBatch.GetByDescription(destinationDescription2);
				}
					
			}
			else
			{
						bHeader = bizBatch.GetByBatchId(_qeBatchId);
			}//end if

			// Neither lookup found a stored batch, so the user picks from all price batches or, on
			// cancel, may create one.
			if(bHeader.IsNew) {
				string bSql = $@"
SELECT 
	BatchId
	,Description
	,StartDate
	,EndDate
	,TypeName
	,GroupName
FROM 
	ProductBatchHeader_View
";
				DataTable bdt = ExecuteDataTable(CommandType.Text, bSql);

				// The descending sort lists the highest BatchId first in the lookup.
				bdt.DefaultView.Sort = "BatchId DESC"; // Make sure we select most recent one?
				GenericLookup qgl = new GenericLookup("Add to Batch", "Choose a price batch to add the quick entry items to", bdt, ParentForm);
				DialogResult res = qgl.Show();
				int batchId = 0;
				// Answering No, cancelling the form or leaving the description blank ends the
				// whole save with nothing written.
				if(res == DialogResult.Cancel) {
					res = Messenger.AskYesNo("Create new price batch?", ParentForm);
					if(res == DialogResult.No) return;
					using(NewPriceBatchForm f = new NewPriceBatchForm(DateTime.Today, DateTime.MinValue, destinationDescription2)) {
						DialogResult dr = f.ShowDialog(ParentForm);
						if(dr != DialogResult.OK) return;
						if(f.BatchDescription == "") return;

						UnitOfWork2 batchUow = new UnitOfWork2();
						bHeader = new ProductBatchHeaderEntity();
						bHeader.Description = f.BatchDescription;
						bHeader.StartDate = f.StartDate;
						// DateTime.MinValue from the form means no end date, so EndDate stays
						// unset.
						if(f.EndDate != DateTime.MinValue) bHeader.EndDate = f.EndDate;
						bHeader.StoreId = Settings.Shared.StoreNumber;
						bHeader.CreateTime = DateTime.Now;
						bHeader.ProductBatchTypeId = f.ProductBatchTypeId;
						// For chain stores without full batch control, the new batch is released
						// at creation time.
						if(Settings.Licensing.StoreType == StoreType.ChainStore && !Settings.ChainStore.PriceBatch_FullBatchControl) bHeader.ReleasedTime = DateTime.Now;
						batchUow.AddForSave(bHeader);

						// Add stores 
						foreach(short s in f.Stores) {
							ProductBatchStoreEntity bStore = bHeader.ProductBatchStore.AddNew();
							bStore.StoreId = s;
							bHeader.ProductBatchStore.Add(bStore);
						}
						batchUow.AddCollectionForSave(bHeader.ProductBatchStore);
						// The header and its store rows are saved together before BatchId is read,
						// so batchId gets the new stored id.
						bizBatch.SaveUnitOfWork(batchUow, Name, destinationBatchName);
						batchId = bHeader.BatchId;
					}
				}
				else {
					batchId = (int)qgl._dr["BatchId"];
				}

				// Both the picked and the created batch are reloaded by id, so the cached id and
				// the shown description come from the stored record.
				bHeader = bizBatch.GetByBatchId(batchId);
				_qeBatchId = bHeader.BatchId;
				destinationDescription2 = bHeader.Description;
			}
			else
			{
					_qeBatchId = bHeader.BatchId;
					destinationDescription2 = bHeader.Description;
			}//end if

			qePriceBatchInfo.Text = $"Price Batch: {_qeBatchId:n0} / {destinationDescription2}";

			// Validate that the item isn't already in the selected batch
			var upc = string.Format("{0}", qeUpcTextEdit.EditValue);
			// A typed UPC already in the price batch stops the whole save, while group items
			// already there are only reported and skipped further down.
			ProductBatchDetailEntity bd = bizBatch.GetDetailByBatchIdUpc(_qeBatchId, upc);
			if(!bd.IsNew) {
				ShowQeError(string.Format("Item already in price batch.", _qeBatchId));
				qeUpcTextEdit.SelectAll();
				qeUpcTextEdit.Focus();
				return;
			}

			// Check for ignore items in the group
			List<string> upcs = new List<string>();
			upcs.Add(upc);
			// Groups of the UPC, minus those in _ignoredGroups, are offered for extra items.
			// Cancelling ends the save, and with Ignore set, every group of the item is added to
			// the ignore list.
			if(groupsCheckItem.Checked) {
				ProductGroupService pgs = new ProductGroupService();
				DataTable groups = pgs.GetProductGroupsByUpc(upc, false, true, false, false);
				DataTable dt = RemoveIgnoredGroups(groups);
				if(dt.Rows.Count > 0) {
					using(SelectItemsByProductGroupForm f = new SelectItemsByProductGroupForm(dt, upc)) {
						DialogResult dr = f.ShowDialog(ParentForm);
						if(dr == DialogResult.Cancel) {
							if(f.Ignore) AddGroupsToIgnoreList(groups);
							return;
						}
						using(new CursorChanger()) {
							List<string> v = f.GetSelectedUpcs();
							if(v.Count > 0) {
								foreach(string s in v) upcs.Add(s);
							}
						}
					}
				}
			}

			UnitOfWork2 uow = new UnitOfWork2();

			// Collects one row per skipped UPC with its reason, shown as a report only after a
			// successful save.
			DataTable resultUpcs = new DataTable();
			resultUpcs.Columns.Add("Upc", System.Type.GetType("System.String"));
			resultUpcs.Columns.Add("Message", System.Type.GetType("System.String"));

			// Also assigning the shared _appDb field makes table_RowChanged reuse this connection
			// during the loop. After the finally disposes it, IsDisposed makes that handler open
			// its own.
			var appDb = _appDb = new AppDb(NewConnection(), Name);
			try
			{				
				foreach (string s in upcs)
				{
					var cb = _appDb.CostBatchDetail.Get(Args.BatchId, s);

					// An existing cost detail skips the UPC entirely, so no price detail is queued
					// for it either.
					if(cb != null)
					{
							resultUpcs.Rows.Add(s, $"Already exists in cost batch id {Args.BatchId:n0}");
							continue;
					}

					cb = new CostBatchDetail { BatchId = Args.BatchId, Upc = s };

					// Only UPCs with a supplier-product record for the supplier in the box go on,
					// and their pack size comes from that record.
					SupplierProductEntity sp = bizSupplierProduct.GetByUpcSupplierId(s, String.Format("{0}", supplierIdButtonEdit.EditValue));
					if(sp.IsNew) {
						resultUpcs.Rows.Add(s, $"Group item not assigned to Supplier {supplierIdButtonEdit.EditValue}");
						continue;
					}

					decimal price = 0.0m;
					// Empty cost text stores a cost of 0.
					if(qeCostTextEdit.Text != "") price = decimal.Parse(qeCostTextEdit.Text);

					cb.Cost = price;
					cb.PackSize = (int)sp.PackageSize;
					cb.HasProcessed = false;
					cb.IsPrimary = false;
					cb.StoreId = Settings.Shared.StoreNumber;

					// The cost detail is written immediately, outside the unit of work, so it
					// stays stored even if the later SaveUnitOfWork fails.
					_appDb.CostBatchDetail.Upsert(cb);

					ProductBatchDetailEntity bd2 = bizBatch.GetDetailByBatchIdUpc(_qeBatchId, s);
					// An item already in the price batch keeps the cost just written but gets no
					// new price detail.
					if(!bd2.IsNew) {
						resultUpcs.Rows.Add(s, $"Already exists in price batch {_qeBatchId:n0}");
						continue;
					}

					ProductBatchDetailEntity d = new ProductBatchDetailEntity(s, _qeBatchId);
					d.BatchPriceMethod = qeBatchPriceMethodLookupEdit.Text;
					d.BatchSpecialPrice = MathUtils.IfNull(qeBatchSpecialPriceTextEdit.EditValue, 0.00m);
					// A zero special price with the setting on copies the "N" price and its deal
					// quantity. If no such price exists, the special price stays 0 and the deal
					// quantity is not set in this branch. Otherwise the entered deal quantity is
					// used, defaulting to 1.
					if(d.BatchSpecialPrice == 0 && Settings.Shared.DefaultToNormalPriceWhenItemAddedToBatch) {
						ProductPriceEntity p = bizProduct.GetProductPriceEntity(s, "N");
						if(!p.IsNew) {
							d.BatchSpecialPrice = p.Price;
							d.BatchDealQty = p.DealQty;
						}
					}
					else
						d.BatchDealQty = MathUtils.IfNull(qeBatchDealQtyTextEdit.EditValue, (short)1);
					d.BatchMultiPriceGroup = 0;
					// Method "A" always keeps multi-price group 0, and only method "C" takes a
					// deal price.
					if(qeBatchPriceMethodLookupEdit.Text != "A")
						d.BatchMultiPriceGroup = MathUtils.IfNull(qeMpGroupTextEdit.EditValue, (short)0);
					d.BatchDealPrice = 0.00m;
					if(qeBatchPriceMethodLookupEdit.Text == "C")
						d.BatchDealPrice = MathUtils.IfNull(qeBatchDealPriceTextEdit.EditValue, 0.00m);
					if(qeCouponTextEdit.Text != "") {
						// Padding to 13 characters turns "12345" into "0000000012345", and
						// int.Parse drops the zeros again, giving PromoCode 12345.
						d.CouponUpc = qeCouponTextEdit.Text.PadLeft(13, '0');

						d.PromoCode = int.Parse(d.CouponUpc);
					}
					uow.AddForSave(d);
				}
			}
			finally
			{
				appDb?.Dispose();
			}

			// All queued price details are saved in one call. On failure the exception is reported
			// and the popup is left as it was.
			WELVANIX.Framework.ServiceResult result = bizBatch.SaveUnitOfWork(uow, Name, destinationBatchName);

			if(!result.Successful) WinFormExceptionHandler.HandleException(result.Exception);
			else {
				if(resultUpcs.Rows.Count > 0) UIController.CreatePlugin(new GenericReportArgs("Quick Entry Results", resultUpcs));

				RefreshDetail();

				// Sticky
				if(qeStickyCheckEdit.Checked) {
					qeUpcTextEdit.EditValue = null;
					qeUpcTextEdit.Focus();
				}
				else qeClear();
			}
		}

		private void startDateDateEdit_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}

		private void tmrNewRow_Tick(object sender, EventArgs e) {
			// The timer is disabled first so the new row for Args.Upc starts only once per enable.
			tmrNewRow.Enabled = false;
			StartNewRow(Args.Upc);
		}

		/// <summary>
		/// Writes each changed grid row straight to the cost batch detail. It reuses _appDb while
		/// it is open, or else opens its own connection and disposes it in the finally. Rows
		/// without a UPC are skipped, and errors, such as a DBNull Cost or PackSize failing its
		/// cast, are shown through the handler instead of being propagated.
		/// </summary>
		private void table_RowChanged(object sender, System.Data.DataRowChangeEventArgs e) {

			AppDb appDbInstance = null;
			bool newDbRequired = false;

			try
			{
					if (_appDb != null && !_appDb.IsDisposed)
					{
							appDbInstance = _appDb;
					}
					else
					{
							appDbInstance = new AppDb(NewConnection(), Name);
							newDbRequired = true;
					}

					DataRow dr = e.Row;
					string upc = StringUtils.IfNull(dr["upc"], "");

					if (!string.IsNullOrEmpty(upc))
					{
							var cb = appDbInstance.CostBatchDetail.Get(Args.BatchId, upc);
							// A missing detail is created here, so the upsert either inserts or
							// updates.
							if (cb == null) cb = new CostBatchDetail { BatchId = Args.BatchId, Upc = upc };
							cb.HasProcessed = false;
							cb.IsPrimary = false;
							cb.Cost = (decimal)dr["Cost"];
							cb.StoreId = Settings.Shared.StoreNumber;
							cb.PackSize = (int)dr["PackSize"];
							appDbInstance.CostBatchDetail.Upsert(cb);
					}
			}
			catch (Exception ex)
			{
					WinFormExceptionHandler.HandleException(ex);
			}
			finally
			{
					if (newDbRequired && appDbInstance != null)
					{
							appDbInstance.Dispose();
					}
			}
		}
		#endregion UI Handlers

		#region QuickEntry

		private void AddGroupsToIgnoreList(DataTable groups) {
			foreach(DataRow r in groups.Rows) {
				// Keyed by TagId, so a group ignored twice is added only once and Add never meets
				// a duplicate key.
				if(!_ignoredGroups.ContainsKey((int)r["TagId"])) _ignoredGroups.Add((int)r["TagId"], (string)r["TagName"]);
			}
		}

		#endregion QuickEntry

		#region Grid specific methods and members

		private void DeleteSelectedRows() {
			BandedGridView gv = cbdGridView;
			List<int> sel = new List<int>();
			// With no selection, the focused row alone is deleted.
			if(gv.SelectedRowsCount == 0) sel.Add(gv.FocusedRowHandle);
			else sel.AddRange(gv.GetSelectedRows());
			if(sel.Count == 0) return;
			string mes = $"Delete {sel.Count:n0} items from batch?";
			DialogResult res = Messenger.AskOkCancel(mes, ParentForm);
			if(res == DialogResult.Cancel) return;
			using(new CursorChanger()) {
				using(AppDb db = new AppDb(NewConnection(), Name)) {
					// Rows are deleted from the database by UPC first, then removed from the grid,
					// then saved only if the screen is dirty.
					for(int h = 0; h < sel.Count; h++) {
						string u = (string)gv.GetRowCellValue(sel[h], colUPC);
						db.CostBatchDetail.Delete(Args.BatchId, u);
					}

					if(gv.SelectedRowsCount == 0) gv.DeleteRow(gv.FocusedRowHandle);
					else gv.DeleteSelectedRows();

					if(IsDirty) Save();
				}
			}
		}

		private string GetFocusedUpc() {
			// Int32.MinValue is the grid's invalid row handle and gives ""; a non-string cell
			// value gives null through the as cast.
			if(cbdGridView.FocusedRowHandle == Int32.MinValue) return "";
			return cbdGridView.GetRowCellValue(cbdGridView.FocusedRowHandle, colUPC) as string;
		}

		private List<string> GetUpcsInBatch() {
			List<string> upcs = new List<string>();
			DataTable dt = cbdGrid.DataSource as DataTable;
			if(dt == null) return upcs;
			foreach(DataRow dr in dt.Rows) {
				// Rows marked Deleted are skipped, since reading their values would throw.
				if(dr.RowState == DataRowState.Deleted) continue;
				upcs.Add(String.Format("{0}", dr["Upc"]));
			}
			return upcs;
		}

		private List<string> GetSelectedUpcCodesAsList() {
			List<string> upcs = new List<string>(); // used to check duplicates
			ArrayList alUpcs = GetSelectedUpcCodesAsArrayList();
			// Removes duplicates while keeping the order of GetSelectedUpcCodesAsArrayList, which
			// walks the selection from last to first.
			for(int i = 0; i < alUpcs.Count; i++) {
				string upc = (string)alUpcs[i];
				if(!upcs.Contains(upc)) upcs.Add(upc);
			}
			return upcs;
		}

		private ArrayList GetSelectedUpcCodesAsArrayList() {
			// This method returns a list of Upc Codes contained in the current selection.
			// In particular this takes MasterDetail views into account and checks whether level nodes are selected, too.

			ArrayList result = new ArrayList();
			List<int> done = new List<int>(); // used to check for duplicates

			int[] selectedRows = cbdGridView.GetSelectedRows();

			// Reverse for loop to get the last rows first
			for(int i = selectedRows.Length - 1; i >= 0; i--) {
				List<int> handles = new List<int>();
				int handle = selectedRows[i];
				// Non-negative handles are data rows, and negative ones are group rows expanded
				// into their data rows.
				if(handle >= 0) {
					handles.Add(handle);
				}
				else {
					handles = GetChildRowHandles(cbdGridView, handle);
				}

				foreach(int childHandle in handles) {
					// Make sure we only process any handle once
					if(done.Contains(childHandle)) continue;

					DataRow row = cbdGridView.GetDataRow(childHandle);

					// Add value
					string upc = String.Format("{0}", row["upc"]);
					if(!result.Contains(upc)) result.Add(upc);

					// Remember that we processed this handle
					done.Add(childHandle);
				}
			}

			return result;
		}

		/// <summary>
		/// Walks a group row's children, keeping non-negative data handles and recursing into
		/// negative nested group handles. Counts and handles are read from cbdGridView, and view is
		/// only passed down the recursion.
		/// </summary>
		private List<int> GetChildRowHandles(GridView view, int rowHandle) {
			List<int> result = new List<int>();
			for(int i = 0; i < cbdGridView.GetChildRowCount(rowHandle); i++) {
				int childHandle = cbdGridView.GetChildRowHandle(rowHandle, i);
				if(childHandle >= 0) {
					if(!result.Contains(childHandle))
						result.Add(childHandle);
					continue;
				}
				List<int> childHandles = GetChildRowHandles(view, childHandle);
				foreach(int h in childHandles)
					result.Add(h);
			}
			return result;
		}

		#endregion Grid specific methods and members
	}
}
