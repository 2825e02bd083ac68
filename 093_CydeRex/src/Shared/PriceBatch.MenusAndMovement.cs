/*
 * Event handlers and helpers for a price batch editor's menus, grid editors, store selection, POS
 * updates and item sales movement view. Bulk edits run on the selected grid rows. Batch deletion
 * and POS sends save or release the batch first and then queue POS updates. Movement is loaded
 * from the "Dw" connection through a session-keyed UPC list and shown in a pivot grid, with
 * today's quantities taken from a real-time summary. The revert-to-MSRP action rewrites each
 * detail row from its primary supplier and reports the rows it skipped.
 */
namespace CydeRex.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraVerticalGrid.Events;

    using WELVANIX.Common;
    using WELVANIX.Data;
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using WELVANIX.UI.Controls;

    using Dapper;
    using CydeRex.Data;
    using CydeRex.Data.AppDb;
    using CydeRex.Biz;
    using CydeRex.Biz.Poco;
    using CydeRex.Shared;
    using CydeRex.Shared.Args;
    using CydeRex.Shared.Biz;
    using CydeRex.Shared.Dal.EntityClasses;
    using CydeRex.Shared.Dal.HelperClasses;
    using CydeRex.Store.Biz;
    using ProductService = CydeRex.Shared.Biz.ProductService;
    using Utils = CydeRex.Shared.Biz.Utils;

    public partial class PriceBatch : PluginModule
    {
        private void setAllFpvLeave_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateSelectedRows(forcePosValidCol, null, -1);
        }

        private void setAllAdvertizedYes_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateSelectedRows(advertisedCol, true, -1);
        }

        private void setAllAdvertizedNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateSelectedRows(advertisedCol, false, -1);
        }

        private void editItemsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcCodesAsList();

            SharedUtils.HandleOpenUpcList(upcs);
        }

        /// <summary>
        /// Lets the user pick a coupon from a lookup and puts its UPC into the focused row's coupon
        /// cell. If the coupon is incomplete, the value goes through the active editor so the
        /// grid's normal validation runs on it; otherwise it is written straight to the cell and
        /// then validated.
        /// </summary>
        private void riCouponUpc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ProductService ps = new ProductService();
            DataTable table = new DataTable();
            // A chain HQ lists only the coupons for the store currently shown; other store types
            // list all coupons.
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                short displayStoreId = GetDisplayStoreId();
                table = ps.GetAllCoupons(displayStoreId);
            }
            else
                table = ps.GetAllCoupons();
            GenericLookup gl = new GenericLookup("Coupons", "Select a coupon", table, ParentForm);

            DialogResult dr = gl.Show();
            if (dr == DialogResult.Cancel)
                return;

            string cpnUpc = (string)gl._dr["CouponUpc"];
            // Reduce to 5 digits for expansion
            if (cpnUpc.Length > 5)
                cpnUpc = cpnUpc.Right(5);

            if (!IsCouponComplete(cpnUpc.ExpandUpc()))
            {
                itemsGridView.ShowEditor();
                itemsGridView.ActiveEditor.EditValue = cpnUpc;
                itemsGridView.ValidateEditor();
            }
            else
            {
                itemsGridView.SetRowCellValue(itemsGridView.FocusedRowHandle, couponCol, cpnUpc);
                itemsGridView.ShowEditor();
                itemsGridView.ValidateEditor();
            }
        }

        private void setDefaultAutoOnTime_Click(object sender, EventArgs e)
        {
            // DateTime.MinValue marks an unset default, so the time editor is left unchanged in
            // that case.
            if (Settings.Shared.DefaultAutoApplyOnTime != DateTime.MinValue)
                autoApplyOnTime.EditValue = Settings.Shared.DefaultAutoApplyOnTime;
        }

        private void setDefaultAutoOffTime_Click(object sender, EventArgs e)
        {
            // An off time only makes sense with an end date, so nothing is set while the end date
            // is empty.
            if (endDateDateEdit.EditValue == null)
                return;
            if (Settings.Shared.DefaultAutoApplyOffTime != DateTime.MinValue)
                autoApplyOffTime.EditValue = Settings.Shared.DefaultAutoApplyOffTime;
        }

        private void lastItemIsStickyItemBarItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // If unchecked, ensure any sticky items aren't carried forward.
            if (!lastItemIsStickyItemBarItem.Checked)
                _stickyDataRow = null;
        }

        private void clearIgnoredGroupsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ignoredGroups.Clear();
        }

        private void printLabelsSelectedMenuItem_Click_1(object sender, EventArgs e)
        {
            PrintLabelsSelected();
        }

        private void printLabelsAllMenuItem_Click_1(object sender, EventArgs e)
        {
            PrintLabelsAll();
        }

        private void printSignsSelectedMenuItem_Click_1(object sender, EventArgs e)
        {
            PrintSignsSelected();
        }

        private void printSignsAllMenuItem_Click_1(object sender, EventArgs e)
        {
            PrintSignsAll();
        }

        private void itemsGridView_ShownEditor(object sender, EventArgs e)
        {
        }

        private void sendToPosMenuItem_Click(object sender, EventArgs e)
        {
            // Passes false as the prompt's initial choice; the user can still change it in the
            // prompt.
            DoUpdatePos(false);
        }

        private void deleteFromBatchMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelectedRows();
        }

        /// <summary>
        /// Parameterless overload that opens the POS prompt with all items preselected.
        /// </summary>
        private void DoUpdatePos()
        {
            bool allItems = true;
            DoUpdatePos(allItems);
        }

        /// <summary>
        /// POS updates need a released and saved batch. An unreleased batch is released, saved and
        /// reloaded after a yes answer, and a released batch with unsaved edits is saved after OK.
        /// Declining either question aborts the update. The prompt's final AllItems choice, not the
        /// argument, decides what is sent.
        /// </summary>
        private void DoUpdatePos(bool allItems)
        {
            if (releaseTimeDateEdit.EditValue == null)
            {
                DialogResult dr = Messenger.AskYesNo("Batch must be released for POS update.\r\n\r\nRelease now?", ParentForm);
                if (dr == DialogResult.No)
                    return;
                MarkBatchReleased();
                SaveBatch();
                RefreshData();
            }
            else if (IsDirty)
            {
                DialogResult dr = Messenger.AskOkCancel("Changes must be saved before updating POS.\n\nSave now?", ParentForm);
                if (dr == DialogResult.Cancel)
                    return;
                SaveBatch();
            }
            using (UpdatePosPrompt frm = new UpdatePosPrompt(allItems))
            {
                DialogResult dr = frm.ShowDialog(this);
                if (dr == DialogResult.Cancel)
                    return;
                UpdatePos(frm.AllItems);
            }
        }

        private void closeStoresPopup_Click(object sender, EventArgs e)
        {
            storesPopupControlContainer.HidePopup();
            ShowStoreCount();
        }

        /// <summary>
        /// Colors pricing grid cells through the configured pricing mapper, based on each cell's
        /// current value; it does nothing until a mapper exists.
        /// </summary>
        private void pricingVertGrid_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
        {
            if (_pricingMapper == null)
                return;

            string fieldName = e.Row.Properties.FieldName;
            // A multi-editor row holds several fields side by side, so the field of the cell being
            // drawn comes from the properties at CellIndex rather than from the row itself.
            if (e.Row is DevExpress.XtraVerticalGrid.Rows.MultiEditorRow)
            {
                DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow = e.Row as DevExpress.XtraVerticalGrid.Rows.MultiEditorRow;
                DevExpress.XtraVerticalGrid.Rows.RowProperties prop = multiEditorRow.PropertiesCollection[e.CellIndex];
                fieldName = prop.FieldName;

            }

            if (_pricingMapper.IsConfiguredColumn(fieldName))
                e.Appearance.BackColor = e.Appearance.BackColor2 = _pricingMapper.GetColumnBackColor(fieldName, pricingVertGrid.GetCellValue(e.Row, e.RecordIndex));
        }

        private void storeIdTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Toggles the batch's store between the local store number and the batch's single assigned
        /// store. For example, if the field shows the local store, it switches to the assigned
        /// store; any other value switches back to the local store.
        /// </summary>
        private void changeStoreButton_Click(object sender, EventArgs e)
        {
            var dataText  = _displayStores.Count(x => x.IsAssigned);
            if (dataText != 1)
            {
                Messenger.Show("This function is only available for batches with 1 store assigned.", ParentForm);
                return;
            }

            short newStoreId;
            short currentStoreId = (short)storeIdTextEdit.EditValue;

            if (currentStoreId != Settings.Shared.StoreNumber)
                newStoreId = Settings.Shared.StoreNumber;
            else
            {
                // The count check above guarantees exactly one assigned store here.
                var store = _displayStores.Where(x => x.IsAssigned).FirstOrDefault();
                newStoreId = store.StoreId;
            }

            SetStoreId(newStoreId);
        }

        /// <summary>
        /// Shows a store other than the local store number in purple so the user notices it; the
        /// local store restores the default read-only appearance.
        /// </summary>
        private void SetStoreId(short newStoreId)
        {
            storeIdTextEdit.EditValue = newStoreId;
            if (newStoreId != Settings.Shared.StoreNumber)
                storeIdTextEdit.Properties.AppearanceReadOnly.ForeColor = Color.Purple;
            else
                storeIdTextEdit.Properties.AppearanceReadOnly.Reset();
        }

        private void itemsGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            RefreshItemControls();
        }

        private void deleteBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting removes the batch through the service. When not at a chain HQ, it then
            // restores discounting if needed and queues a POS update for the affected UPCs. The
            // module then closes.
            DialogResult dr = Messenger.AskOkCancel("Delete batch?", ParentForm);
            if (dr == DialogResult.Cancel)
                return;

            using (new CursorChanger())
            {
                // Fetch UPCs in the batch
                ProductBatchService batchService = new ProductBatchService();
                // UPCs are read before the delete so the revert and POS update steps still have
                // the list afterwards.
                List<string> upcs = batchService.GetUpcCodesByBatchId(Args.BatchId);

                // Delete the batch
                ServiceResult result = batchService.DeleteBatch(Args.BatchId, Name, string.Format("Deleted by user '{0}'", UIController.UserName), UIController.UserName);

                if (result.Successful)
                {
                    if (Settings.Licensing.StoreType != StoreType.ChainHq)
                    {
                        // The discountable flag is only reverted when in-process item updates are
                        // shown for this batch.
                        if (showInProcessItemUpdatesCheckEdit.Checked)
                        {
                            using (AppDb db = new AppDb(NewConnection(), Name))
                            {
                                // Re-enable discounting on the reactivated products (at this store) 
                                //  in case the batch was cancelled during the in-process update
                                Utils.RevertDiscountableFlagForDeletedBatch(upcs, Name, db, Args.BatchId);
                            }
                        }
                        // Create a POS update batch for all of the product changes made (at this store - audit will have store_number based on batch's store)
                        PosQueueService qs = new PosQueueService();
                        // Note: Stored proc will only pick up entries made (at this store) by the Name specified
                        qs.CreatePosUpdateBatch(upcs, Name, string.Format("Batch {0:n0} was deleted.  Contained {1:n0} items", Args.BatchId, upcs.Count), UIController.UserName);
                    }
                }

                IsDirty = false;
                Close();
            }
        }

        private void riLabelBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // ignore nulls
            if (e.EditValue == null || e.EditValue == DBNull.Value)
                return;

            UIController.CreatePlugin(new LabelBatchStartArgs((int)e.EditValue), false);
        }

        private void showInProcessItemUpdatesCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Marking the event handled keeps the editor's own link action from running after the UPC
        /// is opened.
        /// </summary>
        private void riUpcHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            SharedUtils.HandleOpenUpc(e.EditValue.ToString());
            e.Handled = true;
        }

        private void itemsGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            const int NEW_RECORD_ROW = -2147483647;   // Copied from DevExpress' GridDataController
            // Only the grid's new-record row gets the UPC button editor; existing rows keep the
            // column's usual editor.
            if (e.RowHandle == NEW_RECORD_ROW)
            {
                if (e.Column == upcCol)
                    e.RepositoryItem = upcButtonEdit;
            }
        }

        private void refreshMovementButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (new CursorChanger())
                RefreshMovement();
        }

        /// <summary>
        /// Rebuilds the movement report header with the batch id, description and date range, and
        /// the footer with the three configured footer texts. The document must be created before
        /// the preview opens.
        /// </summary>
        private void printMovementButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            PageHeaderFooter phf = printableComponentLink2.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.Add(string.Format("Batch Id {0:n0}: {1}\r\n{2:ddd MM/dd/yyyy} to {3:ddd MM/dd/yyyy}",
                _args.BatchId, descriptionTextEdit.Text, startDateDateEdit.DateTime, endDateDateEdit.DateTime));
            phf.Footer.Content.Clear();
            phf.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
            phf.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
            phf.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);

            printableComponentLink2.CreateDocument();
            printableComponentLink2.ShowRibbonPreview(null);
        }

        private void movementPivotGrid_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            // Blank sales quantity cells for days with no or zero sales keep the pivot readable.
            // The cast assumes the value is a decimal.
            if (e.DataField == fldSalesQty)
                if (e.Value == null || (decimal)e.Value == 0)
                    e.DisplayText = "";
        }

        /// <summary>
        /// Loads daily sales movement for the items that pass the grid's filter, over the batch's
        /// start-to-end date range. It stops when there is no end date or the grid has no table.
        /// </summary>
        private void RefreshMovement()
        {
            if (endDateDateEdit.EditValue == null)
                return;

            DataTable upcs = itemsGrid.DataSource as DataTable;
            if (upcs == null)
                return;

            List<string> filteredUpcList = GetFilteredUpcCodes();

            // The session key scopes this call's rows in the shared product_list table, so
            // concurrent loads do not mix their UPC lists.
            DataTable dtbl = ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey");
            string sessionKey = (string)dtbl.Rows[0]["session_key"];

            using (SqlConnection cn = NewConnection("Dw"))
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", cn);
                cmd.Parameters.AddWithValue("@sessionKey", sessionKey);
                cmd.Parameters.Add("@upc", SqlDbType.Char);
                foreach (string upc in filteredUpcList)
                {
                    cmd.Parameters["@upc"].Value = upc;
                    cmd.ExecuteNonQuery();
                }
            }

            // The UPC list is cross-joined with the date range to give one row per UPC per day.
            // For example, 3 UPCs over 7 days give 21 rows. The session's list rows are deleted
            // once copied. Sales are left-joined for the local store, so days without sales keep a
            // null quantity.
            string query =
            string.Format(@"
DECLARE @temp TABLE (
	upc CHAR(13) NOT NULL,
	date_key INT NOT NULL,
	PRIMARY KEY (upc, date_key)
)
	
INSERT INTO @temp SELECT 
  upc
  ,date_key
FROM product_list
CROSS JOIN date_dim
WHERE
	product_list.session_key = @sessionKey
	AND date_dim.date_key BETWEEN {0} AND {1}
DELETE FROM product_list WHERE session_key = @sessionKey
SELECT
	t.upc
	,dd.calendar_date
	,CAST(dd.sales_year AS VARCHAR(4)) + ' wk ' + RIGHT('0' + CAST(dd.sales_week AS VARCHAR(2)), 2) AS sales_year_and_week
	,dsf.sales_quantity
FROM
	@temp t
INNER JOIN date_dim dd ON
	dd.date_key = t.date_key
LEFT OUTER JOIN product_dim p ON
	p.upc = t.upc
LEFT OUTER JOIN daily_sales_fact dsf ON
	dsf.product_key = p.product_key
	AND dsf.trans_date_key = t.date_key
	AND dsf.store_key = {2:g0}",
    string.Format("{0:yyyyMMdd}", startDateDateEdit.DateTime), string.Format("{0:yyyyMMdd}", endDateDateEdit.DateTime), Settings.Shared.StoreNumber);
            DataTable dt = ExecuteDataTable("Dw", CommandType.Text, query, new SqlParameter("@sessionKey", sessionKey));

            // When the range reaches today, today's quantities are replaced with real-time item
            // counts read over the default connection. A row is updated only when exactly one
            // UPC/today row matches.
            if (endDateDateEdit.DateTime.Date >= DateTime.Today)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("DECLARE @temp_items TABLE (upc CHAR(13) NOT NULL	PRIMARY KEY(upc) )");
                foreach (string upc in filteredUpcList)
                    sb.AppendLine(string.Format("INSERT INTO @temp_items VALUES ('{0}')", upc.Replace("'", "''")));
                sb.AppendLine("SELECT s.record_key,CAST(item_count AS DECIMAL(9,2)) AS sales_quantity FROM @temp_items ti INNER JOIN realtime_sales_summary s ON s.record_key = ti.upc AND s.record_type = 'I'");
                DataTable realTimeItems = ExecuteDataTable(CommandType.Text, sb.ToString());
                foreach (DataRow dr in realTimeItems.Rows)
                {
                    string upc = string.Format("{0}", dr["record_key"]).Trim();
                    DataRow[] drz = dt.Select(string.Format("upc='{0}' AND calendar_date='{1:MM-dd-yyyy}'", upc, DateTime.Today));
                    if (drz.Length == 1)
                        drz[0]["sales_quantity"] = dr["sales_quantity"];
                }
            }

            // Replaces each upc value with a readable label: formatted UPC, brand, description,
            // size to three decimals, and unit of measure. The label is looked up once and reused
            // while consecutive rows share the same UPC. If the items table does not have exactly
            // one match, the raw UPC stays.
            dt.DefaultView.Sort = "upc";
            string prev = "";
            string value = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (prev == "" || string.Format("{0}", dr["upc"]) != prev)
                {
                    prev = string.Format("{0}", dr["upc"]).Trim();
                    DataRow[] drz = upcs.Select(string.Format("upc = '{0}'", prev));
                    if (drz.Length == 1)
                        value = string.Format("{0} {1} {2} {3:n3} {4}", prev.FormatUpc(), drz[0]["BrandName"], drz[0]["BrandItemDescription"], drz[0]["ProductSize"], drz[0]["ProductUOM"]);
                    else
                        value = "";

                }
                if (value != "")
                    dr["upc"] = value;
            }

            movementPivotGrid.DataSource = dt;
        }

        /// <summary>
        /// Returns the UPCs of rows that pass the items grid's current filter, skipping deleted
        /// rows. It returns an empty list when no rows remain.
        /// </summary>
        private List<string> GetFilteredUpcCodes()
        {
            List<string> upcs = new List<string>();

            DataTable dt = itemsGridHelper.GetGridDataTableWithFilteringAndGrouping();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;

                    upcs.Add(string.Format("{0}", dr["Upc"]));
                }
            }

            return upcs;
        }

        private void sortItemsByUpc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the summary field returns the UPC field to a plain ascending sort by its
            // own values.
            fldUpc.SortBySummaryInfo.Field = null;
            fldUpc.SortOrder = PivotSortOrder.Ascending;
        }

        private void sortItemsByMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Orders UPCs by their total sales quantity, highest first.
            fldUpc.SortBySummaryInfo.Field = fldSalesQty;
            fldUpc.SortOrder = PivotSortOrder.Descending;
        }

        private void expandAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            movementPivotGrid.ExpandAll();
        }

        private void collapseAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            movementPivotGrid.CollapseAll();
        }

        /// <summary>
        /// Rewrites every detail row of the batch to its primary supplier's MSRP. Chain HQ uses the
        /// displayed store's supplier data and other store types use the local store. Skipped rows
        /// are collected in results and shown in a report after the detail grid reloads.
        /// </summary>
        private void revertToMsrpPricingButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = Messenger.AskYesNo("Reverting to MSRP will update all items in batch.  Continue?", ParentForm);
            if (dr != DialogResult.Yes)
                return;

            short storeId = Settings.Shared.StoreNumber;
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
                storeId = GetDisplayStoreId();

            List<string> results = new List<string>();

            using (IProgressReporter rptr = CreateProgressReporter("Reverting to MSRP", ""))
            {
                using (AppDb db = new AppDb(NewConnection(), Name))
                {
                    // Auditing is enabled on this connection so each update below is recorded
                    // under this module's name.
                    db.EnableAuditing(Name, "Revert to MSRP");

                    List<ProductBatchDetailPoco> upcs = db.Cn.Query<ProductBatchDetailPoco>("SELECT * FROM ProductBatchDetail WHERE BatchId = @BatchId", new { BatchId = Args.BatchId }).ToList();
                    int cntr = 0;
                    foreach(ProductBatchDetailPoco poco in upcs)
                    {
                        cntr += 1;
                        // The progress message updates only on every 25th item, for example at
                        // items 25, 50 and 75.
                        if (cntr % 25 == 0)
                            rptr.SetMsg2(string.Format("{2} ({0:n0}/{1:n0})", cntr, upcs.Count, poco.UPC.FormatUpc()));

                        SupplierProduct primarySupplier = db.SupplierProduct.GetPrimary(poco.UPC, storeId);
                        const string query = @"
UPDATE ProductBatchDetail SET 
	BatchDealQty = @p3
	,BatchSpecialPrice = @p4
	,BatchPriceMethod = @p5
WHERE 
	BatchId = @p1 
	AND Upc = @p2";

                        // A missing primary supplier, a null or zero MSRP, or a null or zero MSRP
                        // pack quantity each skips the row and adds a message instead of writing
                        // bad pricing.
                        if (primarySupplier == null)
                        {
                            results.Add(string.Format("Unable to locate primary supplier for Upc: {0} StoreId: {1:g0}", poco.UPC, storeId));
                            continue;
                        }

                        if (primarySupplier.Msrp == null || primarySupplier.Msrp == 0)
                        {
                            results.Add(string.Format("Invalid Msrp price - Supplier: {2:g0} Upc: {0} StoreId: {1:g0}, Msrp: {3:n2}", poco.UPC, storeId, primarySupplier.SupplierId, primarySupplier.Msrp));
                            continue;
                        }
                        if (primarySupplier.PackMsrpQty == null || primarySupplier.PackMsrpQty == 0)
                        {
                            results.Add(string.Format("Invalid Msrp multiple - Supplier: {2:g0} Upc: {0} StoreId: {1:g0}, MsrpQty: {3:n0}", poco.UPC, storeId, primarySupplier.SupplierId, primarySupplier.PackMsrpQty));
                            continue;
                        }

                        // Only rows whose price or quantity differ are written. The price method
                        // is "B" for multiples and "A" for singles. For example, MSRP 5.00 for a
                        // pack quantity of 2 stores deal quantity 2, special price 5.00 and method
                        // "B".
                        if (poco.BatchSpecialPrice != primarySupplier.Msrp.Value || poco.BatchDealQty != primarySupplier.PackMsrpQty.Value)
                        {
                            poco.BatchSpecialPrice = primarySupplier.Msrp.Value;
                            poco.BatchDealQty = primarySupplier.PackMsrpQty.Value;
                            poco.BatchPriceMethod = poco.BatchDealQty > 1 ? "B" : "A";

                            db.Cn.Execute(query, new { p1 = poco.BatchId, p2 = poco.UPC, p3 = poco.BatchDealQty, p4 = poco.BatchSpecialPrice, p5 = poco.BatchPriceMethod });
                        }
                    }
                }
            }

            RefreshDetail();

            if (results.Count > 0)
            {
                GenericReportArgs args = new GenericReportArgs("Reset to MSRP Results", results);
                UIController.CreatePlugin(args, false);
            }
        }

        /// <summary>
        /// Looks up the coupon product with all its details and checks it against the store-count
        /// rule below.
        /// </summary>
        private bool IsCouponComplete(String cpnUpc)
        {
            cpnUpc = cpnUpc.ExpandUpc();
            ProductService ps = new ProductService();
            CydeRex.Shared.Dal.EntityClasses.ProductEntity cpn = ps.GetProductByUpcWithAllDetails(cpnUpc);
            return IsCouponComplete(cpn);
        }

        /// <summary>
        /// A coupon counts as complete only when its store rows, register rows and standard ("N")
        /// price rows each number exactly as many as the displayed stores. For example, with 3
        /// displayed stores, 3 store rows and 3 register rows but only 2 "N" prices return false.
        /// </summary>
        private bool IsCouponComplete(CydeRex.Shared.Dal.EntityClasses.ProductEntity cpn)
        {
            int expStores = _displayStores.Count;
            // Check number of stores in prod_std
            if (cpn.ProductStore.Count != expStores)
                return false;

            // Check number of stores in register_4680
            if (cpn.Register4680.Count != expStores)
                return false;

            // Check number of standard prices
            var cnt = cpn.ProductPrice.FindMatches(ProductPriceFields.PriceType == "N");
            if (cnt.Count != expStores)
                return false;

            return true;
        }
    }
}
