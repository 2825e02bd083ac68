/*
 * Lets a user maintain the items of one price batch and send them to the POS queue. Items can be
 * entered by keyboard in the items grid, added from a product search with a chosen pricing mode,
 * or deleted, and both entry and deletion can extend to other items in the same product groups.
 * Edits go into the DataTable bound to itemsGrid, while SaveBatch and RefreshData persist and
 * reload it. Shared state includes _ignoredGroups (TagId to TagName), which suppresses the group
 * prompt for groups the user chose to ignore, and _editedColumns, whose values are copied from the
 * entered row onto existing group rows. Deletion calls the batch service one UPC at a time, and
 * then, unless the store type is DataWarehouse, queues a POS update for the deleted UPCs.
 */
using System.Data;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using CydeRex.Biz;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using Utils = CydeRex.Store.Biz.Utils;

namespace CydeRex.Shared
{
	public partial class PriceBatch : PluginModule
	{
		/// <summary>
		/// Sends batch items to the POS queue. allItems picks between the whole batch, or only the
		/// rows left by the active grid filter, and otherwise it sends the selected rows.
		/// CheckIfBatchOkToSendAndPromptIfNot runs first, and a false result stops the method
		/// before anything is audited or sent. Every path writes an audit entry and then calls
		/// CreatePosUpdateBatch, so res is always assigned before its messages are read.
		/// </summary>
		private void UpdatePos(bool allItems)
		{
			int batchId = Args.BatchId;
			string desc = descriptionTextEdit.Text;
			object begin = startDateDateEdit.DateTime.Date;
			// The end date is passed as the raw edit value, so an empty editor passes null instead
			// of a date.
			object end = endDateDateEdit.EditValue;
			bool prompt = PriceBatchUIHelpers.CheckIfBatchOkToSendAndPromptIfNot(batchId, desc, begin, end,
				ParentForm);
			if (!prompt)
				return;

			int count = 0;
			var pbs = new ProductBatchService();
			var ps = new PosQueueService();
			ServiceResult res;

			WELVANIX.Framework.IProgressReporter progressReporter = CreateProgressReporter("POS Update", "");
			using (progressReporter)
			{
				if (allItems)
				{
					// With no active filter, the service gets null instead of a UPC list, and the
					// audit text reads "all items".
					if (itemsGridView.ActiveFilter.IsEmpty)
					{
						count = itemsGridView.DataRowCount;
						pbs.Audit(Args.BatchId, "POS Update", "all items", WELVANIX.UI.UIController.CurrentPrincipal.Identity.Name, Name, App.Instance.EntryAssemblyName);
						res = ps.CreatePosUpdateBatch(Args.BatchId, null, WELVANIX.UI.UIController.CurrentPrincipal.Identity.Name, Name, string.Format("{0} sent batch {1}", UIController.UserName, Args.BatchId), progressReporter, App.Instance.EntryAssemblyName);
					}
					else
					{
						// With a filter, only the rows the helper returns after filtering and
						// grouping are sent, read by their upc column.
						DataTable dt = itemsGridHelper.GetGridDataTableWithFilteringAndGrouping();
						var upcc = new List<string>();
						foreach (DataRow r in dt.Rows)
							upcc.Add((string)r["upc"]);
						count = upcc.Count;
						pbs.Audit(Args.BatchId, "POS Update", string.Format("{0:n0} items", upcc.Count), WELVANIX.UI.UIController.CurrentPrincipal.Identity.Name, Name, App.Instance.EntryAssemblyName);
						res = ps.CreatePosUpdateBatch(Args.BatchId, upcc, WELVANIX.UI.UIController.CurrentPrincipal.Identity.Name, Name, string.Format("{0} sent {2} items from batch {1}", UIController.UserName, Args.BatchId, upcc.Count), progressReporter, App.Instance.EntryAssemblyName);
					}
				}
				else
				{
					var slcn = new List<string>();
					// GetSelectedRows can include group rows, which IsDataRow skips, so only real
					// item rows add a UPC.
					foreach (int rh in itemsGridView.GetSelectedRows())
					{
						if (!itemsGridView.IsDataRow(rh))
							continue;
						slcn.Add(itemsGridView.GetRowCellValue(rh, upcCol) as string);
					}
					count = slcn.Count;
					pbs.Audit(Args.BatchId, "POS Update", string.Format("{0:n0} items", slcn.Count), WELVANIX.UI.UIController.CurrentPrincipal.Identity.Name, Name, App.Instance.EntryAssemblyName);
					res = ps.CreatePosUpdateBatch(Args.BatchId, slcn, WELVANIX.UI.UIController.CurrentPrincipal.Identity.Name, Name, string.Format("{0} sent {2} items from batch {1}", UIController.UserName, Args.BatchId, slcn.Count), progressReporter, App.Instance.EntryAssemblyName);
				}
				// The grid is reloaded after sending, before the result alert is built.
				RefreshData();
				var resTable = new DataTable();
				resTable.Columns.Add("Message", typeof(string));
				// A null message list gives an empty results table instead of an error.
				if (res.Messages != null)
				{
					foreach (string m in res.Messages)
						resTable.Rows.Add(m);
				}
				var args = new GenericReportArgs("POS Update Results", resTable);
				UIController.ShowAlertWindow("POS Update", string.Format("{0:n0} items from batch {1:n0} sent to POS.", count, Args.BatchId), args);
			}
		}

        private void updatePOSButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
	        DoUpdatePos();
        }

        private void saveButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
	        // Saves, then reloads, so the grid shows what was stored.
	        SaveBatch();
	        RefreshData();
		}

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
	        // Only asks when there are unsaved edits. Cancel aborts the refresh, Yes saves first,
	        // and No reloads and drops the edits.
	        if (IsDirty)
	        {
		        DialogResult res = WELVANIX.UI.Messenger.AskYesNoCancel("Save changes before refreshing?", ParentForm);
		        if (res == DialogResult.Cancel)
			        return;
		        if (res == DialogResult.Yes)
					SaveBatch();
	        }
	        RefreshData();
		}

        private void startDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
	        // Keeps the end date from being chosen earlier than the start date.
	        endDateDateEdit.Properties.MinValue = startDateDateEdit.DateTime.Date;
	        // DateTime.MinValue means auto-apply is unset, so the auto-apply date follows the
	        // start date only when it is already set.
	        if (autoApplyOnDate.DateTime != DateTime.MinValue)
		        autoApplyOnDate.DateTime = startDateDateEdit.DateTime;
	        IsDirty = true;
        }

        private void endDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
	        SetAutoApplyOffStatus();
	        LoadPriceMethodLookup();
			// Clearing the end date first unchecks in-process item updates, then disables the box
			// and makes it read-only. It only becomes usable again when an end date is set.
			if (endDateDateEdit.EditValue == null && showInProcessItemUpdatesCheckEdit.Checked)
				showInProcessItemUpdatesCheckEdit.Checked = false;
			showInProcessItemUpdatesCheckEdit.Enabled = endDateDateEdit.EditValue != null;
			showInProcessItemUpdatesCheckEdit.Properties.ReadOnly = endDateDateEdit.EditValue == null;
	        IsDirty = true;
        }

        /// <summary>
        /// Handles Enter in the items grid. The focused row handle and UPC are captured before the
        /// editor is closed, because committing the new-item row changes which row is focused. In
        /// the upc and sku columns Enter only validates, and a failed validation sets Handled so
        /// the editor stays open. In other columns the row is committed, can be expanded to other
        /// members of its product groups, and then focus moves to a fresh new row or to the next
        /// row.
        /// </summary>
        private void itemsGrid_EditorKeyDown(object sender, KeyEventArgs e)
        {
	        var gv = itemsGrid.DefaultView as GridView;
	        int rh = gv.FocusedRowHandle;
	        if (e.KeyCode == Keys.Return)
	        {
		        string focusedUpc = GetFocusedUpc();
		        if (gv.FocusedColumn == upcCol)
				{
					bool valid = gv.ValidateEditor();
					if (!valid)
						e.Handled = true;
				}
				else if (gv.FocusedColumn == skuCol)		// added to avoid problems jumping to upc before validating sku
				{
					bool valid = gv.ValidateEditor();
					if (!valid)
						e.Handled = true;
				}
		        else
		        {
			        // fix problem where is last column w out doing this
			        if (gv.FocusedColumn == couponCol && gv.ActiveEditor != null)
			        {
				        bool valid = gv.ValidateEditor();
				        if (!valid)
				        {
					        e.Handled = true;
					        return;
				        }
			        }
			        gv.CloseEditor();
					gv.UpdateCurrentRow();
					if (!string.IsNullOrEmpty(focusedUpc))
			        {
				        // LocateByValue searches from row 0, and a negative result means the UPC
				        // was not found, so no scroll happens.
				        int cri = gv.LocateByValue(0, upcCol, focusedUpc);
				        if (cri >= 0)
					        gv.MakeRowVisible(cri);
			        }
			        // The group prompt appears only when the option is on, a UPC was entered, and
			        // at least one of the item's groups is not on the ignore list.
			        if (productGroupsCheckEdit.Checked && !string.IsNullOrEmpty(focusedUpc))
			        {
				        var pgs = new ProductGroupService();
				        DataTable groups = pgs.GetProductGroupsByUpc(focusedUpc, true, false, false, false);
				        DataTable resGroups = RemoveIgnoredGroups(groups);
				        List<string> upcsInBatch = GetAllUpcCodesAsList();
				        if (resGroups.Rows.Count > 0)
				        {
					        using (var f = new SelectItemsByProductGroupForm(resGroups, focusedUpc, upcsInBatch))
					        {
						        DialogResult sf = f.ShowDialog(ParentForm);
						        if (sf == DialogResult.Cancel)
						        {
							        // Cancel with Ignore adds all of the item's groups to the
							        // ignore list, so later rows in those groups skip the prompt
							        // for the rest of this screen's life.
							        if (f.Ignore)
								        AddGroupsToIgnoreList(groups);
							        e.Handled = true;
							        StartNewRow();
							        return;
						        }
						        using (new CursorChanger())
						        {
							        List<string> items = f.GetSelectedUpcs();
							        var ps = new ProductService();
							        DataTable dt = gv.GridControl.DataSource as DataTable;
							        DataRow origRow = null;
							        DataRow[] rows = dt.Select(string.Format("Upc = '{0}'", focusedUpc));
							        if (rows.Length > 0)
								        origRow = rows[0];
							        // If no table row matches the UPC, the focused data row is
							        // used as the source row to copy.
							        if (origRow == null)
								        origRow = gv.GetFocusedDataRow();
							        // BeginDataUpdate and EndDataUpdate bracket the loop, so the
							        // grid redraws once instead of once per added or changed row.
							        gv.BeginDataUpdate();
							        foreach (string si in items)
							        {
								        int rh1 = gv.LocateByValue(0, upcCol, si);
								        DataRow[] dr = dt.Select(string.Format("Upc = '{0}'", si));
								        // On the new-item row, each selected UPC that is not yet
								        // present gets a full copy of the source row with only Upc
								        // replaced. For example, entering A and picking A, B and C
								        // adds B and C, while A is skipped because it is already
								        // in the table.
								        if (rh == GridControl.NewItemRowHandle)
								        {
									        if (rh1 >= 0 || dr.Length > 0)
										        continue;
									        DataRow nr = dt.NewRow();
									        nr.ItemArray = origRow.ItemArray;
									        nr["Upc"] = si;
									        dt.Rows.Add(nr);
								        }
								        else
								        {
									        // When an existing row was edited, matching rows
									        // already in the batch get only the values of the
									        // columns in _editedColumns. Missing UPCs are added as
									        // full copies only when the form's OtherItems is set.
									        if (rh1 >= 0 || dr.Length > 0)
									        {
										        foreach (GridColumn ec in _editedColumns)
										        {
											        object value = origRow[ec.FieldName];
											        dr[0][ec.FieldName] = value;
										        }
									        }
									        else
									        {
										        if (f.OtherItems)
										        {
											        DataRow nr = dt.NewRow();
											        nr.ItemArray = origRow.ItemArray;
											        nr["Upc"] = si;
											        dt.Rows.Add(nr);
										        }
									        }
								        }
							        }
							        gv.EndDataUpdate();
							        // Cleared after the copying, so the next Enter starts tracking
							        // edited columns from nothing.
							        _editedColumns.Clear();
							        // When items were picked and the original row is found again,
							        // it is reselected and the method returns early. Otherwise the
							        // code falls through to the normal move at the end.
							        if (items.Count > 0)
							        {
								        RefreshDetail();
								        int rh1 = gv.LocateByValue(0, upcCol, focusedUpc);
								        if (rh1 >= 0)
								        {
									        gv.ClearSelection();
									        gv.SelectRow(rh1);
									        if (rh == GridControl.NewItemRowHandle)
										        StartNewRow();
									        else
									        {
										        gv.FocusedRowHandle = rh1;
									        }
									        e.Handled = true;
									        return;
								        }
							        }
						        }
					        }
				        }
			        }
			        // Handled stops the grid's own Enter handling, so focus moves only as chosen
			        // here: a new row after entry on the new-item row, otherwise the next row.
			        e.Handled = true;
			        if (rh == GridControl.NewItemRowHandle)
			        {
				        StartNewRow();
			        }
			        else
				        gv.MoveNext();
		        }
	        }
        }

		/// <summary>
		/// Returns a new table with the same schema that holds only the groups whose TagId is not
		/// in _ignoredGroups. Values are copied through ItemArray into new rows, and the input
		/// table is left unchanged. An empty input gives an empty table.
		/// </summary>
		private DataTable RemoveIgnoredGroups(DataTable groups)
		{
			DataTable dt = groups.Clone();
			foreach (DataRow dr in groups.Rows)
			{
				int id = (int)dr["TagId"];
				if (_ignoredGroups.ContainsKey(id))
				{
					continue;
				}

				DataRow newRow = dt.NewRow();
				newRow.ItemArray = dr.ItemArray;
				dt.Rows.Add(newRow);
			}
			return dt;
		}

		private void AddGroupsToIgnoreList(DataTable groups)
		{
			foreach (DataRow dr in groups.Rows)
			{
				// The ContainsKey check skips groups already ignored, so Add never meets a
				// duplicate key.
				if (!_ignoredGroups.ContainsKey((int)dr["TagId"]))
				_ignoredGroups.Add((int)dr["TagId"], (string)dr["TagName"]);
			}
		}
		/// <summary>
		/// Applies only on the new-item row. After leaving the upc or sku column, it jumps to the
		/// batch price column, or to the coupon column when only that option is checked, and the
		/// price option wins when both are checked.
		/// </summary>
		private void itemsGridView_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			var gv = sender as GridView;
			if (gv.FocusedRowHandle != GridControl.NewItemRowHandle)
				return;
			// dont reset to batch price col because ask for coupon if first value is sku
			if (e.FocusedColumn == skuCol && e.PrevFocusedColumn == upcCol)
			{
				// String interpolation turns a null cell into an empty string. So moving from an
				// empty upc to sku keeps focus in sku, which lets an entry start with the sku.
				string usku = $"{gv.GetRowCellValue(GridControl.NewItemRowHandle, upcCol)}";
				if (usku == string.Empty)
					return;
			}

	        if (e.PrevFocusedColumn == upcCol || e.PrevFocusedColumn == skuCol)
	        {
		        if (focusPriceAfterUpc.Checked)
			        gv.FocusedColumn = batchPriceCol;
		        else if (focusCouponAfterUpc.Checked)
			        gv.FocusedColumn = couponCol;
	        }
        }

		/// <summary>
		/// Focuses the grid control first, then clears the selection and puts the cursor on the upc
		/// cell of the new-item row.
		/// </summary>
		private void StartNewRow()
		{
			itemsGrid.Focus();
			var gv = itemsGridView;
			gv.ClearSelection();
			gv.FocusedRowHandle = GridControl.NewItemRowHandle;
			gv.FocusedColumn = upcCol;
		}

        /// <summary>
        /// Asks for a pricing mode and then builds one row per selected product in a clone of the
        /// grid table. The rows are merged into the bound table in a single step at the end.
        /// Products already in the grid, and products whose lookup returns a new (unsaved) entity,
        /// are skipped. Regular price, supplier data and the batch price fields come from the
        /// services and the input form.
        /// </summary>
        private void ProcessSearchResults(ProductSearchForm sf)
        {
	        using (var pif = new BatchPricingInputForm(GetDisplayStoreId(), batchPriceMethodLookup.DataSource as DataTable))
	        {
		        DialogResult pifRes = pif.ShowDialog(ParentForm);
		        if (pifRes != DialogResult.OK)
			        return;
		        using (WELVANIX.Framework.IProgressReporter progressReporter = CreateProgressReporter("Adding Items...", ""))
		        {
			        // This database context is used only for the MSRP lookup of the primary
			        // supplier product.
			        using (var adb = new CydeRex.Data.AppDb.AppDb(NewConnection(), Name))
			        {
				        DataTable dt = itemsGrid.DataSource as DataTable;
				        DataTable hupc = dt.Clone();

				        int count = 0;
				        var ps = new ProductService();
				        foreach (DataRow dr in sf.SelectedItems.Rows)
				        {
					        count += 1;
					        string upc = dr["upc"].ToString();
					        progressReporter.SetMsg2(string.Format("{0} {1}/{2}", StringUtils.FormatUpc(upc), count,
						        sf.SelectedItems.Rows.Count));
					        int rh1 = itemsGridView.LocateByValue(0, upcCol, upc);
							// Any handle other than Int32.MinValue counts as found, so the UPC is
							// skipped.
							if (rh1 != Int32.MinValue)
						       continue;						// already in the grid
					        DataRow noto = hupc.NewRow();
					        noto["upc"] = upc;
					        SetNewRowDefaults(noto);
					        // get the whole product
					        ProductEntity product = ps.GetProductByUpcWithAllDetails(upc);
					        if (product.IsNew)
						        continue;
					        noto["BrandName"] = product.Brand.BrandName;
					        noto["BrandItemDescription"] = product.BrandItemDescription;
					        noto["ProductSize"] = product.ProductSize;
					        noto["ProductUOM"] = product.ProductUom;
					        noto["DepartmentId"] = product.DepartmentId;
					        noto["ProductStatusDescription"] = product.ProductStatus_.ProductStatusDescription;
					        noto["SectionId"] = product.SectionId;
					        CategoryClassEntity ccf = ps.GetCategoryClass(product.SectionId, Convert.ToByte(Classes.Pricing));
					        if (ccf.IsNew == false)
						        noto["CategoryClassDesc"] = ccf.CategoryClassDesc;
					        ProductStoreEntity ps1 = ps.GetProductStoreEntity(product, GetDisplayStoreId());
					        noto["PosValid"] = ps1.Posvalid;
					        noto["IsWicItem"] = ps1.Wic;

					        var sps = new SupplierProductService();
					        SupplierProductEntity spe = sps.GetPrimaryByUpcStoreId(product.Upc, GetDisplayStoreId());
					        if (spe.IsNew == false)
					        {
						        noto["SKU"] = spe.SupplierSku;
						        // Unit cost is the supplier cost divided by the package size, and
						        // a package size of zero or less counts as 1. For example, a cost
						        // of 24.00 with a pack of 12 gives 2.00.
						        noto["PrimaryUnitCost"] = spe.ProductCost / Convert.ToDecimal(spe.PackageSize <= 0 ? 1 : spe.PackageSize);
					        }

					        // The Reg columns show the item's current price record of type "N"
					        // alongside the batch price.
					        ProductPriceEntity delp = ps.GetProductPriceEntity(product, "N", GetDisplayStoreId());
					        noto["RegPM"] = delp.PriceMethod;
					        noto["RegPrice"] = delp.Price;
					        noto["RegMultiple"] = delp.DealQty;
					        noto["RegCPI"] = delp.DealType;

					        if (pif.PricingMode == ItemPricingMode.SpecifyPricing)
					        {
						        noto["BatchPriceMethod"] = pif.PriceMethod;
						        noto["BatchSpecialPrice"] = pif.Price;
						        noto["BatchDealQty"] = pif.Multiple;
						        noto["BatchDealPrice"] = pif.DealPrice;
						        noto["BatchMultiPriceGroup"] = pif.MpGroup;
					        }
					        else if (pif.PricingMode == ItemPricingMode.RegularRetail)
					        {
						        // Regular retail copies the "N" price into the batch price. When
						        // no such price exists, it falls back to method "A", price 0 and
						        // quantity 1, the same values as zero retail.
						        var delp1 = ps.GetProductPriceEntity(upc, "N", GetDisplayStoreId());
						        if (delp1.IsNew == false)
						        {
							        noto["BatchPriceMethod"] = delp1.PriceMethod;
							        noto["BatchSpecialPrice"] = delp1.Price;
							        noto["BatchDealQty"] = delp1.DealQty;
						        }
						        else
						        {
							        noto["BatchPriceMethod"] = "A";
							        noto["BatchSpecialPrice"] = 0.0m;
							        noto["BatchDealQty"] = 1;
						        }
					        }
					        else if (pif.PricingMode == ItemPricingMode.ZeroRetail)
					        {
						        noto["BatchPriceMethod"] = "A";
						        noto["BatchSpecialPrice"] = 0.0m;
						        noto["BatchDealQty"] = 1;
					        }
					        else if (pif.PricingMode == ItemPricingMode.Msrp)
					        {
								// MSRP and pack quantity come from the primary supplier product,
								// and a missing or non-positive value becomes 0 or 1. A quantity
								// above 1 selects method "B". For example, an MSRP of 5.00 with a
								// pack quantity of 2 gives B, 5.00 and 2.
								CydeRex.Data.AppDb.SupplierProduct prim = adb.SupplierProduct.GetPrimary(upc, GetDisplayStoreId());
						        if (prim != null)
						        {
									decimal msrp = 0;
									int qty = 1;
							        if (prim.Msrp.HasValue && prim.Msrp.Value > 0)
								        msrp = prim.Msrp.Value;
							        if (prim.PackMsrpQty.HasValue && prim.PackMsrpQty.Value > 0)
								        qty = prim.PackMsrpQty.Value;
							        noto["BatchDealQty"] = qty;
							        noto["BatchSpecialPrice"] = msrp;
							        noto["BatchPriceMethod"] = (qty > 1 ? 'B' : 'A').ToString();
						        }
						        else
						        {
							        noto["BatchPriceMethod"] = "A";
							        noto["BatchSpecialPrice"] = 0.0m;
							        noto["BatchDealQty"] = 1;
						        }
					        }

					        // CouponUser3 defaults to false and takes the form's value only when a
					        // coupon UPC was entered.
					        noto["CouponUser3"] = false;
					        if (pif.CouponUpc != null && pif.CouponUpc != "")
					        {
						        noto["CouponUpc"] = pif.CouponUpc;
						        noto["CouponPrice"] = pif.CouponPrice;
						        noto["CouponPriceMethod"] = pif.CouponPriceMethod;
						        noto["CouponDealQty"] = pif.CouponLimit;
						        noto["CouponUser3"] = pif.CouponUser3;
					        }

					        if (pif.PromoCode != null && pif.PromoCode != "")
						        noto["PromoCode"] = pif.PromoCode;

					        noto["Advertised"] = pif.Advertised;
					        hupc.Rows.Add(noto);
				        }

				        // _auditRowDescr is "MSRP" only while the Merge runs in MSRP mode, and it
				        // is reset right after, so it does not carry over to later edits.
				        if (pif.PricingMode == ItemPricingMode.Msrp)
					        _auditRowDescr = "MSRP";
						else
							_auditRowDescr = null;
						// hupc was cloned from this table, so its columns match and Merge adds all
						// the built rows at once.
						dt.Merge(hupc);
						_auditRowDescr = null;
			        }
		        }
	        }
        }

        /// <summary>
        /// Nothing is added if the search is cancelled or returns no selection. After adding, the
        /// detail is refreshed and focus goes back to the new-item row for further entry.
        /// </summary>
        private void addBySearchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
	        using (var sf = new ProductSearchForm(NewConnection()))
	        {
		        DialogResult res = sf.ShowDialog(ParentForm);
		        if (res != DialogResult.OK)
			        return;
		        if (sf.SelectedItems == null)
			        return;
		        ProcessSearchResults(sf);
				RefreshDetail();
		        itemsGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
	        }
        }
       
        private void itemBatchesWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
	        string upc = e.Argument as string;
	        // The UPC passed as the worker argument is handed to the item batches grid.
	        itemBatchesGrid1.Upc = upc;
        }

        private void itemsGridView_KeyDown(object sender, KeyEventArgs e)
        {
	        // Negative handles are the new-item row and group rows, so Delete works only on real
	        // rows and only when the batch is not read-only. Handled stops the grid from acting on
	        // the key itself.
	        if (itemsGridView.FocusedRowHandle < 0)
		        return;
	        if (e.KeyCode == Keys.Delete && !isReadOnlyCheckEdit.Checked)
			{
				DeleteSelectedRows();
		        e.Handled = true;
	        }
        }

		/// <summary>
		/// Deletes the selected items from the batch, possibly with other items from the same
		/// product groups, after the user confirms. It returns with no effect when the focused row
		/// is not a data row, when the batch's store is not the local store under store type
		/// Zaltevel, or when nothing is selected.
		/// </summary>
		private void DeleteSelectedRows()
		{

			if (!itemsGridView.IsDataRow(itemsGridView.FocusedRowHandle))
				return;
			if (Settings.Licensing.StoreType == StoreType.Zaltevel && (short)storeIdTextEdit.EditValue != Settings.Shared.StoreNumber)
				return;
			List<string> upcs = GetSelectedUpcCodesFromSelectedRowHandles();
			if (upcs.Count == 0)
				return;

			string d;
			// Group-wide deletion is offered only when exactly one item is selected and the
			// product groups option is on.
			if (productGroupsCheckEdit.Checked && upcs.Count == 1)
			{
				// see if other products selected are in that product group as well
				const string sql = @";with cte1 as (
	-- all the groups that @upc is in
	select distinct 
		TagId
	from
		ProductTag pt 
	where
		upc = @upc
)
,cte2 as (
	-- all the other upc's in @upc's groups
	select distinct
		upc
	from
		ProductTag pt 
	inner join cte1 on
		cte1.TagId = pt.TagId
	where
		pt.Upc <> @upc
)
select 
	count(pbd.upc) 
from
	ProductBatchDetail pbd
inner join cte2 on 
	cte2.upc = pbd.upc
where
	batchId = @batchId
";
				// The query counts batch items, other than this UPC, that share any product group
				// tag with it. The dialog is shown only when that count is above zero, and Dapper
				// binds upc and batchId from the anonymous object.
				int cnt = 0;
				using (var conn = Utils.NewConnection())
					cnt = conn.ExecuteScalar<int>(sql, new {upc = upcs[0], batchId = this.Args.BatchId});
				if (cnt > 0)
				{
					var pgs = new ProductGroupService();
					DataTable groups = pgs.GetProductGroupsByUpc(upcs[0], true, false, false, false);
					DataTable resGroups = RemoveIgnoredGroups(groups);
					List<string> upcsInBatch = GetAllUpcCodesAsList();
					if (resGroups.Rows.Count > 0)
					{
						using (var f = new SelectItemsByProductGroupForm(resGroups, upcs[0], upcsInBatch))
						{
							f.Text = "Delete Additional Group Items From Batch";
							f.Mode = SelectItemsByProductGroupForm.PreSelectMode.DeleteFromPriceBatch;
							f.NotInBatchMessageTemplate = "{0:n0} other group items in batch";
							DialogResult sf = f.ShowDialog(ParentForm);
							if (sf == DialogResult.Cancel)
							{
								if (f.Ignore)
									AddGroupsToIgnoreList(groups);
								return;
							}
							// UPCs picked in the dialog are appended, so the confirmation and the
							// delete loop cover them too.
							List<string> items = f.GetSelectedUpcs();
							foreach (string i in items)
								upcs.Add(i);

						}

					}
				}
			}

			d = string.Format("Delete {0:n0} items from batch?", upcs.Count);
			DialogResult res = WELVANIX.UI.Messenger.AskOkCancel(d, ParentForm);
			if (res == DialogResult.Cancel)
				return;
			using (WELVANIX.Framework.IProgressReporter progressReporter = 
				CreateProgressReporter($"deleting {upcs.Count:n0} items from batch", ""))
			{
				var pbs = new ProductBatchService();
				ServiceResult sr = null;
				foreach (string s in upcs)
				{
					progressReporter.SetMsg2(StringUtils.FormatUpc(s));
					// Each UPC is deleted through the service one at a time. The grid row is
					// removed only when the service reports success and the UPC still maps to a
					// data row.
					sr = pbs.DeleteDetailByBatchIdUpc(Args.BatchId, s, Name);
					if (sr.Successful)
					{
						int rh = itemsGridView.LocateByValue(0, upcCol, s);
						if (!itemsGridView.IsDataRow(rh))
							continue;
						itemsGridView.DeleteRow(rh);
					}
				}
				RefreshItemControls();
				// Reselects whichever row is focused after the deletions, so the selection does
				// not end up empty.
				if (itemsGridView.RowCount > 0 && itemsGridView.IsDataRow(itemsGridView.FocusedRowHandle))
					itemsGridView.SelectRow(itemsGridView.FocusedRowHandle);
				// Pending edits are saved after the deletions.
				if (IsDirty)
					SaveBatch();

				// Unless the store type is DataWarehouse, one POS update batch is queued for every
				// UPC in the list, with a description giving the batch id and count.
				if (Settings.Licensing.StoreType != StoreType.DataWarehouse)
				{
					progressReporter.SetMsg2("Create pos update batch");
					var posService = new PosQueueService();
					posService.CreatePosUpdateBatch(upcs, Name,
						string.Format("{1} items deleted from batch {0}", Args.BatchId, upcs.Count), UIController.UserName,
						Args.BatchId);
				}
			}
		}
	}
}
