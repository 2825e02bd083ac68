/*
 * Handles the price batch screen's items grid and store list, along with its export and
 * bulk-update commands. It upgrades saved grid layouts and computes two margin columns on the fly.
 * It also runs the RCP export, which calculates a price per assigned store and UPC and uploads
 * each store's list. The store grid keeps a display-store flag that follows the assigned stores,
 * and store edits mark the batch dirty. Commands that read saved data first offer to save pending
 * edits. Then they write through AppDb and refresh the detail and item controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using WELVANIX.UI.Controls;
using CydeRex.Reports;

using CydeRex.Data.AppDb;

using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;

using Dapper;
using Humanizer;
using CydeRex.Custom.TellaNex.PluginActions;

namespace CydeRex.Shared
{
    public partial class PriceBatch : PluginModule
    {
        private void itemsGridView_LayoutUpgrade(object sender, DevExpress.Utils.LayoutUpgradeEventArgs e)
        {
            // Both the saved and the current layout versions must parse as integers; if either
            // does not, none of the upgrade steps below run.
            bool previousIsNumeric = int.TryParse(e.PreviousVersion, out int previousVersion);
            bool currentIsNumeric = int.TryParse(itemsGridView.OptionsLayout.LayoutVersion, out int currentVersion);
            if ((previousIsNumeric == false) || (currentIsNumeric == false))
                return;

            if ((e.PreviousVersion == "") && (itemsGridView.OptionsLayout.LayoutVersion == "2"))
            {
                // Each MoveTo with VisibleColumnCount + 1 places the column after the band's
                // visible columns, so the new columns end up at the right edge in call order.
                this.itemBand.Columns.MoveTo(this.itemBand.Columns.VisibleColumnCount + 1, this.colSectionId);
                this.itemBand.Columns.MoveTo(this.itemBand.Columns.VisibleColumnCount + 1, this.colCategoryClassDescr);
                this.itemBand.Columns.MoveTo(this.itemBand.Columns.VisibleColumnCount + 1, this.colProductStatusDescription);
                this.gridBand2.Columns.MoveTo(this.gridBand2.Columns.VisibleColumnCount + 1, this.colGmPct);
            }

            // The version checks add up: a layout saved as version 2 runs both this block and the
            // version-6 block, while one saved as version 5 runs only the version-6 block.
            if (previousVersion < 3)
            {
                this.colRegGmPct.Visible = true;
                this.regPriceBand.Columns.MoveTo(this.regPriceBand.Columns.VisibleColumnCount + 1, this.colRegGmPct);
            }

            if (previousVersion < 6)
            {
                this.gcPriSuppId.Visible = true;
                this.gcPriSuppName.Visible = true;
                this.gcLinkCode.Visible = true;
                this.itemBand.Columns.MoveTo(this.itemBand.Columns.VisibleColumnCount + 1, this.gcPriSuppId);
                this.itemBand.Columns.MoveTo(this.itemBand.Columns.VisibleColumnCount + 1, this.gcPriSuppName);
                this.itemBand.Columns.MoveTo(this.itemBand.Columns.VisibleColumnCount + 1, this.gcLinkCode);
            }
        }

        /// <summary>
        /// Supplies values for the two unbound gross-margin columns. One is the batch margin, net
        /// of a qualifying coupon, and the other is the regular-price margin. Both divide a
        /// multi-unit price down to one unit before calling MathUtils.CalcGrossMargin.
        /// </summary>
        private void itemsGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if ((e.Column == this.colGmPct) && e.IsGetData)
            {
                try
                {
                    DataRowView dr = e.Row as DataRowView;
                    // New rows and rows without a primary cost return early, which leaves the cell
                    // without a value.
                    if (dr.IsNew) return;
                    if (dr.Row["PrimaryUnitCost"] == DBNull.Value) return;
                    decimal cost = (decimal)dr.Row["PrimaryUnitCost"];
                    decimal specialPrice = (decimal)dr.Row["BatchSpecialPrice"];
                    short dealQty = (short)dr.Row["BatchDealQty"];
                    // A deal quantity of 0 is treated as 1 so the division below cannot fail. For
                    // example, a special price of 5.00 at deal quantity 2 gives a unit price of
                    // 2.50.
                    if (dealQty == 0)
                        dealQty = 1;
                    decimal unitPrice = specialPrice / Convert.ToDecimal(dealQty);

                    decimal couponPrice = 0;
                    // The coupon price is subtracted only when the coupon method is "A", the
                    // coupon deal quantity ends in digit 1 (1, 11, 21... since 11 % 10 == 1), and
                    // CouponUser3 is false. In every other case couponPrice stays 0.
                    if ((dr.Row["CouponPriceMethod"] != DBNull.Value) && ((string)dr.Row["CouponPriceMethod"] == "A"))
                    {
                        short couponDeal = (short)dr.Row["CouponDealQty"];
                        if (couponDeal % 10 == 1)
                        {
                            bool display = (bool)dr.Row["CouponUser3"];
                            if (!display)
                                couponPrice = Convert.ToDecimal(dr.Row["CouponPrice"]);
                        }
                    }

                    e.Value = MathUtils.CalcGrossMargin(unitPrice - couponPrice, cost);
                }
                catch (Exception __)
                {
                    // do nothing
                }
            }
            else if ((e.Column == this.colRegGmPct) && e.IsGetData)
            {
                try
                {
                    DataRowView dr = e.Row as DataRowView;
                    if (dr.IsNew) return;
                    if (dr.Row["PrimaryUnitCost"] == DBNull.Value) return;
                    if (dr.Row["RegPrice"] == DBNull.Value) return;
                    if (dr.Row["RegMultiple"] == DBNull.Value) return;
                    decimal cost = (decimal)dr.Row["PrimaryUnitCost"];
                    decimal regPrice = (decimal)dr.Row["RegPrice"];
                    short regMultiple = (short)dr.Row["RegMultiple"];
                    // Same zero guard as the batch margin: a regular price of 3.00 at multiple 3
                    // gives a unit price of 1.00, while multiple 0 is read as 1.
                    if (regMultiple == 0)
                        regMultiple = 1;
                    decimal unitPrice = regPrice / Convert.ToDecimal(regMultiple);
                    e.Value = MathUtils.CalcGrossMargin(unitPrice, cost);
                }
                catch (Exception __)
                {
                    // do nothing
                }
            }
        }

        private void auditButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the audit trail for this batch, identified by its batch id written as a
            // string.
            AuditTrailArgs args = new AuditTrailArgs(AuditType.PriceBatch, string.Format("{0:g0}", this.Args.BatchId));
            UIController.CreatePlugin(args, false);
        }

        /// <summary>
        /// Imports items from clipboard data copied out of Excel into the saved batch, then reloads
        /// the grid.
        /// </summary>
        private void biExcelClipboardImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsDirty)
            {
                DialogResult resp = Messenger.AskYesNoCancel("Save changes?", this.ParentForm);
                if (resp == DialogResult.Cancel)
                    return;

                // The date and store checks run whether the user answered Yes or No, so a failed
                // check stops the import either way; only Yes actually saves.
                if (!this.ValidateBatchDates())
                    return;

                if (!this.ValidateStores())
                    return;

                if (resp == DialogResult.Yes)
                    this.SaveBatch();
            }

            ImportPriceBatchFromExcelClipboard action = new ImportPriceBatchFromExcelClipboard();
            action.ExecuteAction(this.Args);
            this.RefreshDetail();
            this.RefreshItemControls();
        }

        /// <summary>
        /// Exports the batch to RCP, one upload per assigned store. It stamps the batch header with
        /// the send time when at least one store's items were uploaded.
        /// </summary>
        private void biRcpExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsDirty)
            {
                DialogResult resp = Messenger.AskYesNoCancel("Save changes?", this.ParentForm);
                if (resp == DialogResult.Cancel)
                    return;

                if (!ValidateBatchDates())
                    return;

                if (!ValidateStores())
                    return;

                if (resp == DialogResult.Yes)
                    this.SaveBatch();
            }

            using (AppDb db = new AppDb(NewConnection(), "PriceBatch RCP", null, false, true))
            {
                // The header is reread from the database so the dialog and export use the saved
                // dates and description. If the batch row no longer exists nothing happens.
                ProductBatchHeader batch = db.ProductBatchHeader.Get(this.Args.BatchId);
                if (batch == null)
                    return;

                // The dialog starts from the batch dates and returns the RCP date range along with
                // the revert and print-labels choices.
                using (RcpDatesForm dlg = new RcpDatesForm(batch.StartDate, batch.EndDate))
                {
                    DialogResult resp = dlg.ShowDialog(UIController.MainForm);
                    if(resp == DialogResult.Cancel)
                        return;

                    RcpExporter exporter = new RcpExporter();
                    RcpExportArgs exportArgs = new RcpExportArgs()
                    {
                        Caller = this.Name,
                        BatchId = batch.BatchId,
                        RcpDescr = batch.Description,
                        StartDate = dlg.RcpStartDate,
                        EndDate = dlg.RcpEndDate,
                        Revert = dlg.RevertToZaltevelSuggested,
                        PrintLabels = dlg.PrintLabels
                    };

                    // Only stores ticked as assigned in the store grid are exported, in list
                    // order.
                    List<short> storeIds = new List<short>();
                    foreach (DisplayStore str in _displayStores)
                        if (str.IsAssigned)
                            storeIds.Add(str.StoreId);

                    // The UPC list comes from the saved detail rows of this batch, not from the
                    // grid.
                    List<string> upcs = db.Cn.Query<string>("select Upc from ProductBatchDetail where BatchId=@p1", new { p1 = this.Args.BatchId }).ToList();

                    ProductService ps = new ProductService();
                    ProductBatchService pbs = new ProductBatchService();

                    // storeCount counts only stores whose item list was non-empty and uploaded; it
                    // drives the header update and the final message.
                    int storeCount = 0;
                    int storeCounter = 0;
                    int itemCounter = 0;

                    using (new CursorChanger())
                    {
                        using (DoubleLoopProgressForm progressForm = new DoubleLoopProgressForm("Stores", storeIds.Count, "Items", upcs.Count, "RCP Export"))
                        {
                            progressForm.Show(ParentForm);
                            foreach (short storeId in storeIds)
                            {
                                storeCounter++;
                                progressForm.OuterPosition = storeCounter;
                                progressForm.AddMessage(string.Format("Exporting for store {0} ({1}/{2})...", storeId, storeCounter, storeIds.Count));
                                exportArgs.StoreId = storeId;
                                // A fresh item list per store keeps each upload limited to that
                                // store's prices while the other arguments are reused.
                                exportArgs.Items = new List<Custom.TellaNex.PluginActions.RcpItem>();
                                foreach (string upc in upcs)
                                {
                                    itemCounter++;
                                    progressForm.InnerPosition = itemCounter;
                                    // A null item means the price calculation returned no row for
                                    // this UPC and store, and the UPC is left out of that store's
                                    // file.
                                    RcpItem item = GetRcpItem(upc, storeId, pbs);
                                    if (item == null)
                                        continue;

                                    if (exportArgs.PrintLabels)
                                    {
                                        // Each exported item gets one label unless its product
                                        // sign record exists, has a GroupPrintQty, and that
                                        // quantity is above 1. For example, a GroupPrintQty of 4
                                        // yields 4 labels.
                                        item.LabelCount = 1;
                                        var ps2 = ps.GetProductSignEntity(upc);
                                        if (!ps2.IsNew && !ps2.TestCurrentFieldValueForNull(ProductSignFieldIndex.GroupPrintQty) && (ps2.GroupPrintQty > 1))
                                            item.LabelCount = ps2.GroupPrintQty;
                                    }
                                    
                                    exportArgs.Items.Add(item);
                                }

                                // A store with no priced items only gets a warning, and it is not
                                // counted toward the files sent.
                                if (exportArgs.Items.Count == 0)
                                {
                                    Messenger.Warn(string.Format("No RCP price changes exported for store {0}", storeId), this.ParentForm);
                                }
                                else
                                {
                                    progressForm.AppendToLast("Done");
                                    progressForm.AddMessage("Uploading...");
                                    exporter.Export(exportArgs, db);
                                    progressForm.AppendToLast("Done");

                                    // With an end date equal to DateTime.MinValue, each exported
                                    // item's custom-priced flag is set for this store. It is set
                                    // to true normally and to false when the revert option was
                                    // chosen.
                                    if (exportArgs.EndDate == DateTime.MinValue)
                                    {
                                        progressForm.AddMessage("Changing custom price flags...");
                                        progressForm.InnerPosition = 0;
                                        foreach (RcpItem item in exportArgs.Items)
                                        {
                                            ps.ChangeIsCustomPriced(item.Upc, !exportArgs.Revert, storeId, UIController.UserName, "Price Batch RCP");
                                            progressForm.InnerPosition++;
                                        }
                                        progressForm.AppendToLast("Done");
                                    }

                                    storeCount++;
                                }
                            }
                        }
                    }

                    if (storeCount > 0)
                    {
                        // The send time is recorded only if at least one store file was uploaded.
                        // The grid is refreshed either way.
                        batch.DateSentToRCP = DateTime.Now;
                        db.ProductBatchHeader.Update(batch);
                        Messenger.Show(string.Format("{0} files sent to RCP", storeCount), this.ParentForm);
                    }
                    RefreshDetail();
                    RefreshItemControls();
                }
            }
        }

        /// <summary>
        /// Builds the RCP price for one UPC at one store from the first row returned by
        /// CalcPriceByBatchIdUpc. Returns null when no row comes back. The fallback values passed
        /// to MathUtils.IfNull are 0 for prices and the batch id, and 1 for quantities and
        /// multiples.
        /// </summary>
        private RcpItem GetRcpItem(string upc, short storeId, ProductBatchService batchService)
        {
            DataTable dt = batchService.CalcPriceByBatchIdUpc(this.Args.BatchId, upc, storeId);
            if (dt.Rows.Count == 0) return null;

            decimal regPrice = MathUtils.IfNull<decimal>(dt.Rows[0]["reg_price"], 0);
            int regDealQty = MathUtils.IfNull<int>(dt.Rows[0]["reg_dealqty"], 1);
            int batchId = MathUtils.IfNull<int>(dt.Rows[0]["batchid"], 0);
            // A null coupon UPC becomes an empty string through DBNull's ToString, so it is
            // treated the same as a blank coupon.
            string couponUpc = dt.Rows[0]["coupon_upc"].ToString().Trim();
            decimal batchPrice = MathUtils.IfNull<decimal>(dt.Rows[0]["batch_price"], 0);
            int batchMultiple = MathUtils.IfNull<int>(dt.Rows[0]["batch_multiple"], 1);

            RcpItem result = new RcpItem();
            result.Upc = upc;

            // Price selection: a batch id of 0 sends the regular price and deal quantity, and a
            // batch price with no coupon sends the batch price and multiple. With a coupon, it
            // sends the scan price at multiple 1, unless the scan price is 0.02 or less, in which
            // case the regular price is sent.
            if (batchId == 0)
            {
                result.PriceAmt = regPrice;
                result.PriceMult = regDealQty;
            }
            else
            {
                if (couponUpc == "")
                {
                    result.PriceAmt = batchPrice;
                    result.PriceMult = batchMultiple;
                }
                else
                {
                    // For example, a scan price of 0.01 falls back to the regular price, while
                    // 1.99 is sent as 1.99 for 1.
                    if ((decimal)dt.Rows[0]["scan_price"] <= 0.02M)
                    {
                        result.PriceAmt = regPrice;
                        result.PriceMult = regDealQty;
                    }
                    else
                    {
                        result.PriceAmt = (decimal)dt.Rows[0]["scan_price"];
                        result.PriceMult = 1;
                    }
                }
            }

            return result;
        }

        private void bciFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Find button and the grid's find panel stay in step: this pushes the button state
            // to the panel, and the handler below pushes panel changes back.
            this.itemsGridHelper.FindPanelVisible = this.bciFind.Checked;
        }

        private void itemsGridHelper_FindPanelVisibilityChanged(object sender, VisibilityEventArgs e)
        {
            this.bciFind.Checked = e.Visible;
        }

        private void biSelectNone_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.itemsGridView.ClearSelection();
        }

        /// <summary>
        /// A confirmed start date is copied to the auto-apply-on date only when that field already
        /// holds a value, so an empty auto-apply date stays empty.
        /// </summary>
        private void startDateDateEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Cancel)
                return;
            if (this.autoApplyOnDate.EditValue != null)
                this.autoApplyOnDate.EditValue = e.Value;
        }

        private void endDateDateEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Cancel)
                return;
            // The auto-apply-off fields follow the end date only when both the end date and the
            // auto-apply-off date already hold values.
            if ((this.endDateDateEdit.EditValue != null) && (this.endDateDateEdit.EditValue != DBNull.Value) && (autoApplyOffDate.EditValue != null))
            {
                if (e.Value != null)
                {
                    DateTime end = (DateTime)e.Value;
                    // The off date is the start of the day after the chosen end date; an end date
                    // of the 10th at 3 PM gives midnight on the 11th.
                    this.autoApplyOffDate.EditValue = end.Date.AddDays(1);
                }
                else
                {
                    // Picking no end date clears both the auto-apply-off date and time.
                    this.autoApplyOffDate.EditValue = null;
                    this.autoApplyOffTime.EditValue = null;
                }
            }
        }

        private void biSimplify_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<int> batchIds = new List<int>();
            batchIds.Add(this.Args.BatchId);
            // The simplify dialog takes a list of batch ids; here it holds only the current batch,
            // and the grid reloads only when the dialog returns OK.
            using (SimplifyPriceChangesForm dlg = new SimplifyPriceChangesForm(batchIds))
            {
                DialogResult resp = dlg.ShowDialog(this.ParentForm);
                if (resp != DialogResult.OK)
                    return;
                RefreshDetail();
            }
        }

        private void biDistribute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog's result is not used, and the screen is not refreshed afterwards.
            using (DistributeBatchForm dlg = new DistributeBatchForm(this.Args.BatchId))
            {
                DialogResult resp = dlg.ShowDialog(this.ParentForm);
            }
        }

        /// <summary>
        /// Before a display checkbox value is committed, every store currently flagged for display
        /// is cleared, so after the edit only the edited row can hold the flag.
        /// </summary>
        private void gvStores_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.gcIsDisplay)
            {
                foreach (DisplayStore store in _displayStores.Where(x => x.IsDisplay))
                    store.IsDisplay = false;
            }
        }

        private void gvStores_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // When the assignment box of the display store changes, the display flag moves to the
            // assigned store with the lowest StoreId. If no store is assigned, no store keeps the
            // flag and the detail is not refreshed.
            if (e.Column == this.gcIsChecked)
            {
                DisplayStore store = this.gvStores.GetRow(e.RowHandle) as DisplayStore;
                if (store.IsDisplay)
                {
                    store.IsDisplay = false;
                    DisplayStore target = _displayStores.Where(x => x.IsAssigned).OrderBy(x => x.StoreId).FirstOrDefault();
                    if (target != null)
                    {
                        target.IsDisplay = true;
                        this.RefreshDetail();
                    }
                }
            }

            if (e.Column == this.gcIsDisplay)
            {
                System.Diagnostics.Debug.WriteLine("RowHandle:{0}, Value:{1}", e.RowHandle, e.Value);
                // Changing the display store reloads the detail so the grid shows that store's
                // values.
                this.RefreshDetail();
            }
        }

        private void riIsAssigned_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor commits the checkbox at once, so the CellValueChanging and
            // CellValueChanged handlers run on the click instead of when the cell is left.
            this.gvStores.PostEditor();
            this.IsDirty = true;
        }

        private void riIsDisplay_EditValueChanged(object sender, EventArgs e)
        {
            this.gvStores.PostEditor();
            this.IsDirty = true;
        }

        private void storesPopupControlContainer_CloseUp(object sender, EventArgs e)
        {
            // The store count shown on screen is updated when the store popup closes, not on each
            // checkbox click.
            this.ShowStoreCount();
        }

        private void gvStores_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The display checkbox cannot be edited on an unassigned store, so only assigned
            // stores can be chosen for display.
            if (this.gvStores.FocusedColumn == this.gcIsDisplay)
            {
                DisplayStore store = gvStores.GetFocusedRow() as DisplayStore;
                if (!store.IsAssigned)
                    e.Cancel = true;
            }
        }

        private void riIsDisplay_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A ticked display box cannot be unticked directly; the flag moves only by ticking
            // another assigned store, which clears the old one.
            if ((bool)e.OldValue)
                e.Cancel = true;
        }

        /// <summary>
        /// Sets one link code on the Register4680 record of every selected UPC at every assigned
        /// store. It does so after asking for a code of up to four digits.
        /// </summary>
        private void bsiLinkCodeAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> selUpcs = this.GetSelectedUpcCodesAsList();
            if (selUpcs.Count == 0)
            {
                Messenger.Show("No items selected", this.ParentForm);
                return;
            }

            List<DisplayStore> assignedStores = _displayStores.Where(x => x.IsAssigned).ToList();
            if ((assignedStores == null) || (assignedStores.Count == 0))
            {
                Messenger.Show("No stores assigned", this.ParentForm);
                return;
            }

            MaskProperties mask = new MaskProperties();
            mask.MaskType = MaskType.RegEx;
            // The mask allows at most four digits, so the parsed value is at most 9999 and fits in
            // a short; an empty entry is treated as a cancel.
            mask.EditMask = @"\d{0,4}";
            string linkCode = "";
            DialogResult resp = Messenger.AskOkCancelStringMasked("Link Code:", "Assign Link Code", mask, this.ParentForm, ref linkCode);
            if (resp == DialogResult.Cancel)
                return;
            if (linkCode == "")
                return;
            short code = short.Parse(linkCode);

            using (new CursorChanger())
            {
                using (AppDb db = new AppDb(NewConnection(), this.Name, null, false, true))
                {
                    foreach (string upc in selUpcs)
                    {
                        foreach (var str in assignedStores)
                        {
                            Register4680 rec = db.Register4680.Get(upc, str.StoreId);
                            // UPC and store pairs without a Register4680 record are skipped and no
                            // record is created.
                            if (rec != null)
                            {
                                rec.LinkCode = code;
                                db.Register4680.Update(rec);
                            }
                        }
                    }
                }
            }

            this.RefreshDetail();
        }

        /// <summary>
        /// Queues an ESL update for the selected UPCs in the ReplenV2 database. It writes the UPCs
        /// into a temporary product tag group and inserts an "EslUpdate" job row that refers to
        /// that group id.
        /// </summary>
        private void bbiUpdateEsl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var upcs = this.GetSelectedUpcCodesAsList();
            if (upcs.Count == 0)
            {
                Messenger.Show("No items selected", this.ParentForm);
                return;
            }

            using (new Hourglass(this))
            {
                using (SqlConnection cn = CydeRex.Shared.Biz.Utils.NewConnection(ConnectionType.ReplenV2))
                {
                    using (AppDb db = new AppDb(cn, "PriceBatch"))
                    {
                        int groupId = db.ProductTag.CreateTemporaryGroup(upcs);
                        // The job row names the group through IntData1 and marks it with
                        // "TempGroup"; the other string fields are written as empty strings.
                        db.JobQueue.Insert(new JobQueue()
                        {
                            CreateTmspUtc = DateTime.UtcNow,
                            JobType = "EslUpdate",
                            IntData1 = groupId,
                            StringData1 = "TempGroup",
                            StringData2 = "",
                            StringData3 = "",
                            StringData4 = "",
                            StringData5 = ""
                        });
                    }
                }
            }

            // Humanizer's ToQuantity adds the count and pluralizes, giving "1 ESL" or "3 ESLs",
            // and the message reports how many were queued.
            Messenger.Show("ESL".ToQuantity(upcs.Count) + " will be updated.", this.ParentForm);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose call, not from
            // a finalizer, and the base class then releases its own resources.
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
