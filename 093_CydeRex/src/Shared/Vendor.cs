/*
 * Handles the user actions of a vendor screen that runs as a plugin module. The actions are
 * saving, closing, loading the item, cost batch, allowance batch and invoice grids, and creating,
 * cloning, deleting and opening batches. Each tab's grid is filled the first time its tab is
 * shown, or on demand from a refresh button, inside a CursorChanger using block that ends with the
 * load. New or cloned batches are written through an AppDb adapter and then opened by passing
 * start args to UIController.CreatePlugin. Grid row events format UPC text and compute a gross
 * profit percentage for an unbound column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Store.Args;

namespace CydeRex.Shared
{
    public partial class Vendor : PluginModule
    {
        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveVendor();
        }

        private void storeLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the item grid each time the selected store changes. Unlike the refresh
            // button, this load runs without a CursorChanger.
            RefreshItems();
        }

        private void refreshItemsButton_Click(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                RefreshItems();
            }
        }

        private void refreshCostBatches_Click(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                RefreshCostBatches();
            }
        }

        private void refreshAllowBatches_Click(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                RefreshAllowanceBatches();
            }
        }

        private void tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // A tab is loaded only while its grid's DataSource is still null, so going back to a
            // tab keeps the rows it already has. The refresh buttons are the way to reload a tab
            // that is already filled.
            if (e.Page == itemsTab && vendorItemGrid.DataSource == null)
            {
                using (new CursorChanger())
                {
                    RefreshItems();
                }
            }
            else if (e.Page == costBatchesTab && cbhGrid.DataSource == null)
            {
                using (new CursorChanger())
                {
                    RefreshCostBatches();
                }
            }
            else if (e.Page == allowBatchesTab && abhGrid.DataSource == null)
            {
                using (new CursorChanger())
                {
                    RefreshAllowanceBatches();
                }
            }
            else if (e.Page == invoiceTab && invoiceGrid.DataSource == null)
            {
                using (new CursorChanger())
                {
                    RefreshInvoices();
                }
            }
        }

        private void invoiceTolerancePercentTextedit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Setting e.Cancel makes the editor keep its old value when the new one is outside 0
            // to 100 inclusive. For example, 100.00 is accepted and 100.01 is refused.
            if (e.NewValue is decimal)
            {
                var value = (decimal)e.NewValue;
                e.Cancel = value > 100.00m || value < 0m;
            }
            else
            {
                // A new value that is not a decimal is cast to string and parsed. Text that
                // decimal.Parse cannot read throws here instead of cancelling the edit.
                var value = decimal.Parse((string)e.NewValue);
                e.Cancel = value > 100.00m || value < 0m;
            }
        }

        private void totalsOnlyMarkupAmountTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Uses the same cancel logic as the tolerance editor, but the accepted range is 0 to
            // 80 inclusive.
            if (e.NewValue is decimal)
            {
                var value = (decimal)e.NewValue;
                e.Cancel = value > 80.00m || value < 0m;
            }
            else
            {
                var value = decimal.Parse((string)e.NewValue);
                e.Cancel = value > 80.00m || value < 0m;
            }
        }

        private void upcHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            SharedUtils.HandleOpenUpc(e.EditValue.ToString());
            // Marking the event handled keeps the editor from running its own link action, so
            // SharedUtils alone handles the UPC.
            e.Handled = true;
        }

        private void vendorItemGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            // Puts the supplier id and supplier name into the left header text of the grid
            // helper's output.
            e.HeaderALeftText = string.Format("Item List: {0} {1}", supplierIdTextEdit.EditValue, supplierNameTextEdit.EditValue);
        }

        private void vendorItemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips formatting while the grid has no rows. A null or DBNull UPC keeps its default
            // display text.
            if (vendorItemGridView.RowCount < 1) return;
            if (e.Column == colUPC)
            {
                if (e.Value == null || e.Value == DBNull.Value) return;
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
            }
        }

        private void vendorItemGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Gross profit % is (unit price − unit cost) / unit price × 100. Unit price is normal
            // price / deal qty, and unit cost is product cost / package size. For example, a price
            // of 5.00 at deal qty 2 gives 2.50, and a cost of 12.00 for a pack of 6 gives 2.00.
            // The margin is then 0.50 / 2.50 × 100 = 20.
            if (e.Column == colGrossProfit)
            {
                try
                {
                    var normalPrice = (decimal)vendorItemGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colNormalPrice);
                    var normalDealQty = (short)vendorItemGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colNormalDealQty);
                    // A deal quantity of 0 is treated as 1, so the price counts as a single-unit
                    // price and the division is safe.
                    if (normalDealQty == 0) normalDealQty = 1;
                    var unitPrice = normalPrice / normalDealQty;
                    var packageSize = (short)vendorItemGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colPackageSize);
                    var productCost = (decimal)vendorItemGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colProductCost);
                    var unitCost = productCost / packageSize;
                    // When the unit price is zero or negative, e.Value is not set at all.
                    if (unitPrice > 0m) e.Value = (unitPrice - unitCost) / unitPrice * 100m;
                }
                catch (Exception)
                {
                    // Any exception shows 0.00 in the cell. A null or DBNull cell that fails the
                    // cast, or a package size of 0 dividing the cost, both end up here.
                    e.Value = 0.00m;
                }
            }
        }

        private void vendorItemGridView_CustomColumnDisplayText_1(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early when DXUtil.GetRowHandle gives a negative handle for this list row, or
            // when the cell value is null or DBNull.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;
            if (e.Value == null || e.Value == DBNull.Value) return;
            if (e.Column == colUPC)
            {
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
            }
        }

        private void riCbhBatchidHyperLink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The hyperlink's edit value must be an int batch id, or this cast throws.
            int batchId = (int)e.EditValue;

            // Create a UIController StartArgs for this class of Plugin.

            CostBatchStartArgs args = new CostBatchStartArgs(batchId);

            // Hand the UIController the new StartArgs.

            UIController.CreatePlugin(args);
        }

        private void riAbhBatchIdHyperLink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The allowance batch link works the same way as the cost batch link but opens an
            // AllowanceBatchStartArgs plugin.
            int batchId = (int)e.EditValue;

            // Create a UIController StartArgs for this class of Plugin.

            AllowanceBatchStartArgs args = new AllowanceBatchStartArgs(batchId);

            // Hand the UIController the new StartArgs.

            UIController.CreatePlugin(args);
        }

        private void newCbhButton_Click(object sender, EventArgs e)
        {
            var supplierId = (string)supplierIdTextEdit.EditValue;
            using(var prompt = new NewBatchPromptForm(VendorBatchType.CostBatch, supplierId))
            {
                var result = prompt.ShowDialog(ParentForm);
                // A cancelled dialog or an empty description ends the handler before any
                // connection is opened or row is written.
                if (result != DialogResult.OK) return;
                if (prompt.BatchDescription == string.Empty) return;
                using (new CursorChanger())
                {
                    using (var adapter = new AppDb(NewConnection(), Name, null))
                    {
                        var row = new CostBatchHeader
                        {
                            StoreId = Settings.Shared.StoreNumber,
                            SupplierId = prompt.SupplierId,
                            Description = prompt.BatchDescription,
                            StartDate = prompt.StartDate
                        };
                        // Insert returns the new batch id. That id is used to open the batch right
                        // after the grid is refreshed, so the new row is already listed.
                        int batchId = adapter.CostBatchHeader.Insert(row);
                        RefreshCostBatches();

                        // Create a UIController StartArgs for this class of Plugin.

                        CostBatchStartArgs args = new CostBatchStartArgs(batchId);

                        // Hand the UIController the new StartArgs.

                        UIController.CreatePlugin(args);                        
                    }
                }
            }
        }

        private void newAbhButton_Click(object sender, EventArgs e)
        {
            var supplierId = (string)supplierIdTextEdit.EditValue;
            using (var prompt = new NewBatchPromptForm(VendorBatchType.AllowanceBatch, supplierId))
            {
                var result = prompt.ShowDialog(ParentForm);
                if (result != DialogResult.OK) return;
                // Allowance batches also require a non-empty supplier id from the prompt. This
                // batch is created without a CursorChanger and uses a Pos connection.
                if (prompt.SupplierId == string.Empty) return;
                if (prompt.BatchDescription == string.Empty) return;
                using (var adapter = new AppDb(Utils.NewConnection(ConnectionType.Pos), Name, null))
                {
                    // New allowance batches are stored with HostCreated false and an empty
                    // HostKey. The start and end dates come from the prompt.
                    var row = new AllowanceBatchHeader
                    {
                        StoreId = Settings.Shared.StoreNumber,
                        Description = prompt.BatchDescription,
                        SupplierId = prompt.SupplierId,
                        AllowanceStartDate = prompt.StartDate,
                        AllowanceEndDate = prompt.EndDate,
                        HostCreated = false,
                        HostKey = ""
                    };
                    int batchId = adapter.AllowanceBatchHeader.Insert(row);
                    RefreshAllowanceBatches();

                    // Create a UIController StartArgs for this class of Plugin.

                    AllowanceBatchStartArgs args = new AllowanceBatchStartArgs(batchId);

                    // Hand the UIController the new StartArgs.

                    UIController.CreatePlugin(args);                    
                }
            }
        }

        private void deleteCbhButton_Click(object sender, EventArgs e)
        {
            DeleteCbh();
        }

        private void deleteAbhButton_Click(object sender, EventArgs e)
        {
            DeleteAbh();
        }

        private void cloneCostBatchButton_Click(object sender, EventArgs e)
        {
            // Does nothing unless the focused row is a data row, so group rows and the new-item
            // row are ignored.
            if (!cbhGridView.IsDataRow(cbhGridView.FocusedRowHandle)) return;
            var cloneFromBatchId = (int)cbhGridView.GetFocusedRowCellValue(colBatchId1);
            // Interpolation turns a null supplier EditValue into an empty string instead of
            // throwing.
            var supplierId = $"{supplierIdTextEdit.EditValue}";
            var description = "";
            var result = Messenger.AskOkCancelString("New Batch Description", "Clone Cost Batch", ParentForm, ref description);
            if (result != DialogResult.OK) return;
            // An empty description ends the clone, just as Cancel does.
            if (description == "") return;
            using (new CursorChanger())
            {
                using (var adapter = new AppDb(NewConnection(), Name))
                {
                    var existingBatches = adapter.CostBatchHeader.Where("SupplierId=@p1 and Description=@p2", new { p1 = supplierId, p2 = description });
                    // A batch with the same supplier and description blocks the clone. The user is
                    // warned and no new batch is created.
                    if (existingBatches.Count > 0)
                    {
                        Messenger.Warn("Batch description already used.\r\n\r\nEnter a different description.", ParentForm);
                        return;
                    }
                    // Clone returns the new batch id. The user chooses whether to open it; No
                    // leaves the clone in place without opening it.
                    int newBatchId = adapter.CostBatchHeader.Clone(cloneFromBatchId, description);
                    result = Messenger.AskYesNo($"Batch cloned sucessfully.  New batch is {newBatchId:n0}.  Open now?", ParentForm);
                    if (result == DialogResult.No) return;

                    // Create a UIController StartArgs for this class of Plugin.

                    CostBatchStartArgs args = new CostBatchStartArgs(newBatchId);

                    // Hand the UIController the new StartArgs.

                    UIController.CreatePlugin(args);                    
                }
            }
        }

        private void cloneAllowanceBatchButton_Click(object sender, EventArgs e)
        {
            // The allowance clone works like the cost batch clone, with two differences. The
            // duplicate check uses Args.SupplierId, and the new batch is opened without asking.
            if (!abhGridView.IsDataRow(abhGridView.FocusedRowHandle)) return;
            var cloneFromBatchId = (int)abhGridView.GetFocusedRowCellValue(colBatchId1);
            var description = "";
            var result = Messenger.AskOkCancelString("New Batch Description", "Clone Allowance Batch", ParentForm, ref description);
            if (result != DialogResult.OK) return;
            if (description == "") return;
            try
            {
                using (var adapter = new AppDb(Utils.NewConnection(ConnectionType.Pos), Name, string.Format("Clone {0}", cloneFromBatchId)))
                {
                    var existingBatches = adapter.AllowanceBatchHeader.Where("SupplierId=@p1 and Description=@p2", new { p1 = Args.SupplierId, p2 = description }).ToList();
                    if (existingBatches.Count > 0)
                    {
                        Messenger.Warn("Batch description already used.\r\n\r\nEnter a different description.", ParentForm);
                        return;
                    }
                    int newBatchId = adapter.AllowanceBatchHeader.Clone(cloneFromBatchId, description);
                    var args = new AllowanceBatchStartArgs(newBatchId);
                    UIController.CreatePlugin(args);
                }
            }
            catch (SqlException ex)
            {
                // A SqlException from the duplicate check or the clone is shown as a message and
                // is not passed on. Other exception types are not caught here.
                Messenger.Show(string.Format("Cannot clone Allowance Batch:\r\n\r\n{0}", ex.Message), Application.ProductName, ParentForm);
            }
        }

        private void editItemsButton_Click(object sender, EventArgs e)
        {
            var upcs = GetUpcs();
            // Opens nothing when GetUpcs returns an empty list.
            if (upcs.Count == 0) return;
            SharedUtils.HandleOpenUpcList(upcs);
        }

        private void colReceiveIdHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Works only on the focused data row. The DocStatus and ReceiveId columns must hold
            // ints, and ReceiveStoreId must hold an Int16, or the casts throw.
            if (!invoiceGridView.IsDataRow(invoiceGridView.FocusedRowHandle)) return;
            var row = invoiceGridView.GetFocusedDataRow();
            var docStatus = (int)row["DocStatus"];
            var receiveId = (int)row["ReceiveId"];
            var receiveStoreId = (Int16)row["ReceiveStoreId"];

            // DocStatus 1 or 2 opens the receiving document plugin, and 3 or 4 prints the
            // document. Any other status does nothing.
            switch (docStatus)
            {
                case 1:
                case 2:
                    var rArgs = new ReceivingDocumentArgs(receiveId, receiveStoreId);
                    UIController.CreatePlugin(rArgs);
                    break;
                case 3:
                case 4:
                    PrintDocument(receiveId,receiveStoreId);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only on an explicit Dispose call, not from a
            // finalizer. The base class cleanup runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
