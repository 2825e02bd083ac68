/*
 * Runs the item maintenance screen's price-batch, save-prompt, history, search-launch and
 * field-validation handlers. Adding selected items to a price batch goes through a fixed sequence:
 * a focused UPC is required, pending edits are saved or discarded, a batch is picked or created, a
 * store is picked, pricing input is entered, and then each selected UPC gets a batch detail row.
 * The store list and batch price methods are loaded lazily into _stores and _batchPriceMethods and
 * reused on later clicks. Selection-based actions read UPCs through
 * GetSelectedUpcsFromSearchResultsGrid. The Validate methods return false on the first failed
 * rule, and ValidateLinkedItemCode can also prompt and save.
 */
#region Using directives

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

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraVerticalGrid.Rows;

using ICSharpCode.SharpZipLib.Zip;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Data.AppDb;
using CydeRex.Hq.Args;
using CydeRex.ImportLib;
using CydeRex.Pos;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.UiCore;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid;

#endregion
namespace CydeRex.Hq {
	public partial class HqItemMaint : PluginModule {

        /// <summary>
        /// Each step can end the action early. A detail row is written only for UPCs not already in
        /// the chosen batch; existing rows are left as they are. Per-item problems are collected in
        /// a warnings table and shown as a report after the completion message.
        /// </summary>
        private void addToPriceBatchButton_ItemClick(object sender, ItemClickEventArgs e) {
            // Before we even check any of the selected items for validity, check our current UPC.

            // If there's no "current" UPC, we must manually select some, so fail here.
            string focusedUpc = this.GetFocusedUpc();
            if (focusedUpc == "") return;
            // Cancel in the save prompt, or a failed save, stops the action before any batch is
            // chosen or created.
            if (!this.CheckForChangesAndContinue()) return;

            // The same service creates a new batch below and reads and saves every detail row in
            // the loop.
            ProductBatchService ss = new ProductBatchService();

            const string new_sql = @"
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
            DataTable dt = ExecuteDataTable(CommandType.Text, new_sql);
            // Sorting the default view by BatchId descending puts higher batch ids first wherever
            // this view is used.
            dt.DefaultView.Sort = "BatchId DESC";
            GenericLookup gl = new GenericLookup("Assign to Batch", "Choose a price batch to assign the selected items to", dt, this.ParentForm);
            DialogResult dr = gl.Show();

            int ultimateBatchId = 0;

            // Cancelling the batch lookup does not end the action: it offers to create a new batch
            // instead. Answering No, leaving the new-batch form without OK, or leaving its
            // description blank exits with nothing changed.
            if (dr == DialogResult.Cancel) {
                dr = Messenger.AskYesNo("Create new price batch?", this.ParentForm);
                if (dr == DialogResult.No) return;

                using (NewPriceBatchForm dlg = new NewPriceBatchForm(DateTime.Today, DateTime.Today)) {
                    DialogResult ritup = dlg.ShowDialog(this.ParentForm);
                    if (ritup != DialogResult.OK) return;
                    if (dlg.BatchDescription == "") return;
                    // CreateBatch returns the id that every detail row below is attached to. It
                    // records the current user's name and this module's Name.
                    ultimateBatchId = ss.CreateBatch(dlg.BatchDescription, UIController.CurrentPrincipal.Identity.Name, this.Name, dlg.ProductBatchTypeId, dlg.StartDate, dlg.EndDate);
                }
            } else {
                // gl._dr is the row picked in the lookup, and its BatchId column must hold an int
                // for this cast.
                ultimateBatchId = (int)gl._dr["BatchId"];
            }

            // One row is added per issue, so one UPC can add several rows. For example, a zero
            // deal quantity and a zero price give two rows.
            DataTable warningDataTable = new DataTable();
            warningDataTable.Columns.Add("Upc", typeof(string));
            warningDataTable.Columns.Add("Message", typeof(string));

            // Loaded only on the first click and reused afterwards, the same way as _stores below.
            if (this._batchPriceMethods == null) {
                PriceMethodService pms = new PriceMethodService();
                this._batchPriceMethods = pms.GetForPriceBatch();
            }

            short defaultStoreId = 0;
            if (this._stores == null) {
                StoreService ss2 = new StoreService();
                this._stores = ss2.GetStores();
            }
            gl = new GenericLookup("Price Batch", "Choose a store to use for pricing.", this._stores, this.ParentForm);
            dr = gl.Show();
            if (dr != DialogResult.OK) return;
            // The picked store's storeid must be a short. Regular-retail and MSRP pricing read
            // prices for this store.
            defaultStoreId = (short)gl._dr["storeid"];

            // Get pricing information.
            BatchPricingInputForm form = new BatchPricingInputForm(defaultStoreId, this._batchPriceMethods);
            DialogResult pricingResult = form.ShowDialog(this.ParentForm);
            if (pricingResult != DialogResult.OK) return;

            ProductService productService = new ProductService();
            int counter = 0;
            using (IProgressReporter ipr = this.CreateProgressReporter("Adding items to batch...", "")) {
                using (AppDb appDb = new AppDb(base.NewConnection(), base.Name, null, false, true)) {

                    // Only data rows of the selection are used; group rows are skipped.
                    List<string> upcs = this.GetSelectedUpcsFromSearchResultsGrid();

                    foreach (string upc in upcs) {

                        // These are reset for each UPC so that values from the previous item never
                        // carry over.
                        string priceMethod = "";
                        decimal price = 0.00M;
                        short dealQty = 0;
                        decimal dealPrice = 0.00M;
                        short mpGroup = 0;

                        // Specify-pricing mode applies the same form values to every UPC.
                        // dealPrice and mpGroup are set only in this mode and stay 0 in the
                        // others.
                        if (form.PricingMode == ItemPricingMode.SpecifyPricing) {
                            priceMethod = form.PriceMethod;
                            price = form.Price;
                            dealQty = (short)form.Multiple;
                            dealPrice = form.DealPrice;
                            mpGroup = (short)form.MpGroup;

                        } else if (form.PricingMode == ItemPricingMode.RegularRetail) {
                            // A missing price row for this UPC and store (IsNew) falls back to
                            // method "A", price 0 and quantity 1, which later adds a "Zero
                            // retail." warning.
                            ProductPriceEntity ppe = productService.GetProductPriceEntity(upc, "N", defaultStoreId); ;
                            if (!ppe.IsNew) {
                                priceMethod = ppe.PriceMethod;
                                price = ppe.Price;
                                dealQty = ppe.DealQty;
                            } else {
                                priceMethod = "A";
                                price = 0.0M;
                                dealQty = 1;
                            }
                        } else if (form.PricingMode == ItemPricingMode.ZeroRetail) {
                            priceMethod = "A";
                            price = 0.0M;
                            dealQty = 1;
                        } else if (form.PricingMode == ItemPricingMode.Msrp) {

                            // Base it off the main supplier info MSRP.
                            CydeRex.Data.AppDb.SupplierProduct sp = appDb.SupplierProduct.GetPrimary(upc, defaultStoreId);
                            // With a pack quantity above 1, that quantity becomes dealQty and the
                            // method is "B". For example, Msrp 5.00 with PackMsrpQty 3 gives price
                            // 5.00, dealQty 3 and "B". A null or zero pack quantity gives dealQty
                            // 1 and "A".
                            if (sp != null && sp.Msrp.HasValue) {
                                price = sp.Msrp.Value;
                                short ppi = 1;
                                if (sp.PackMsrpQty.HasValue && sp.PackMsrpQty.Value > 0) ppi = sp.PackMsrpQty.Value;
                                dealQty = ppi;
                                priceMethod = (ppi > 1 ? "B" : "A");

                            } else {
                                // If we didn't find them, set the zero retail values.
                                priceMethod = "A";
                                price = 0.0M;
                                dealQty = 1;
                            }
                        }

                        // An empty method can come from a stored price row with a blank method, or
                        // from a pricing mode that none of the branches above handles. It is
                        // replaced with "A" after a warning is logged.
                        if (priceMethod == "") {
                            warningDataTable.Rows.Add(new Object[] { upc, string.Format("Invalid regular retail price method..") });
                            priceMethod = "A";
                        }
                        // A zero deal quantity is forced to 1, while a zero price only adds a
                        // warning and is kept as zero.
                        if (dealQty == 0) {
                            warningDataTable.Rows.Add(new Object[] { upc, string.Format("Invalid regular retail deal quantity.  1 assumed.") });
                            dealQty = 1;
                        }
                        if (price == 0.0M) {
                            warningDataTable.Rows.Add(new Object[] { upc, string.Format("Zero retail.") });
                        }

                        // counter counts every UPC processed, including ones already in the batch,
                        // so the final message can report more items than were newly saved.
                        counter++;
                        // Shows the formatted UPC with its position, for example "3/10" for the
                        // third of ten selected items.
                        ipr.SetMsg2(string.Format("{0}  {1:n0}/{2:n0}", StringUtils.FormatUpc(upc), counter, upcs.Count));
                        // The detail is looked up by batch id and UPC. Only a new entity gets
                        // filled in and saved, so repeating the action never overwrites existing
                        // batch rows.
                        ProductBatchDetailEntity pdb = ss.GetDetailByBatchIdUpc(ultimateBatchId, upc);
                        if (pdb.IsNew) {
                            pdb.HasStarted = false;
                            pdb.HasEnded = false;
                            pdb.Advertised = form.Advertised;
                            pdb.BatchPriceMethod = priceMethod;
                            pdb.BatchDealQty = dealQty;
                            pdb.BatchSpecialPrice = price;
                            pdb.BatchDealPrice = dealPrice;
                            pdb.BatchMultiPriceGroup = mpGroup;
                            // The coupon UPC is stored in expanded form. A promo code is stored
                            // only if int.TryParse accepts it, so text such as "12A" is silently
                            // left out.
                            if (!string.IsNullOrEmpty(form.CouponUpc)) pdb.CouponUpc = StringUtils.ExpandUpc(form.CouponUpc);
                            if (!string.IsNullOrEmpty(form.PromoCode)) {
                                int promoCode = 0;
                                bool isNum = int.TryParse(form.PromoCode, out promoCode);
                                if (isNum) pdb.PromoCode = promoCode;
                            }
                            pdb.AuditSource = Name;
                            // Marks rows priced from MSRP through AuditRowDescr; other modes leave
                            // it unset.
                            if (form.PricingMode == ItemPricingMode.Msrp) pdb.AuditRowDescr = "MSRP";
                            ss.SaveEntity(pdb);
                        }
                    }
                }
            }


            // The focused UPC is read again after the loop, and the item data and batches tab are
            // reloaded for it.
            focusedUpc = this.GetFocusedUpc();
            this.LoadItemData(focusedUpc);
            this.RefreshBatchesTab(focusedUpc);

            // Answering Yes opens the batch in its own plugin, using the id chosen or created
            // above.
            dr = Messenger.AskYesNo(string.Format("{0:n0} items added to batch {1:n0}.\r\n\r\nOpen batch now?", counter, ultimateBatchId), this.ParentForm);
            if (dr == DialogResult.Yes)
                UIController.CreatePlugin(new PriceBatchStartArgs(ultimateBatchId));

            // The warnings report opens only if at least one warning was logged, after the
            // open-batch question.
            if (warningDataTable.Rows.Count > 0) {
                GenericReportArgs gra = new GenericReportArgs("WARNINGS: Add items to price batch", warningDataTable);
                UIController.CreatePlugin(gra);
            }
        }

        /// <summary>
        /// Returns true when the caller may go on. It returns true without asking when nothing is
        /// dirty or no UPC is focused. Yes returns SaveItem's result, so a failed save blocks the
        /// caller just like Cancel.
        /// </summary>
        private bool CheckForChangesAndContinue() {
            if (!base.IsDirty) {
                return true;
            } else {
                string currentUpc = GetFocusedUpc();
                if (currentUpc == string.Empty) {
                    return true;
                } else {
                    string msg = string.Format("Save changes to {0}?", currentUpc);
                    DialogResult dr = Messenger.AskYesNoCancel(msg, this.ParentForm);
                    // "No" continues without saving; "Yes" goes to SaveItem.
                    if (dr == DialogResult.Cancel) {
                        return false;
                    } else if (dr == DialogResult.No) {
                        return true;
                    } else {
                        return SaveItem();												// This saves changes by any existing connections.
                    }
                }
            }
        }

        /// <summary>
        /// Asks the same save question as CheckForChangesAndContinue, but Cancel or a failed save
        /// sets e.Cancel, so the form stays open. Because that check runs first, a cancelled close
        /// returns before any background query is stopped or disposed.
        /// </summary>
        private void HqItemMaint_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
            string currentUpc = this.GetFocusedUpc();
            if (base.IsDirty && currentUpc != string.Empty) {
                DialogResult dr = MessageBox.Show(
                    this.ParentForm
                    , string.Format("Save changes to {0}?", StringUtils.FormatUpc(currentUpc))
                    , Application.ProductName
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question
                    );
                if (dr == DialogResult.Cancel) {
                    e.Cancel = true;
                    return;
                } else if (dr == DialogResult.Yes) {
                    if (!SaveItem()) {											// This saves changes by any existing connections.
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // Each background query is cancelled if it is still running and then disposed, in the
            // order audit, search, xref.
            if (this.bqAudit.IsRunning) {
                this.bqAudit.CancelImmediately();
            }
            this.bqAudit.Dispose();
            if (this.bqSearch.IsRunning) {
                this.bqSearch.CancelImmediately();
            }
            this.bqSearch.Dispose();
            if (this.bqXref.IsRunning) {
                this.bqXref.CancelImmediately();
            }
            this.bqXref.Dispose();

            // Save grid expansion state to the user config.
            UserConfig.ExpandCrPrNormalPricing = crPrNormalPricing.Expanded;
            UserConfig.ExpandCrPrCurrentPricing = crPrCurrentPricing.Expanded;
            UserConfig.ExpandCrPrSupplierInfo = crPrSupplierInfo.Expanded;
            UserConfig.ExpandCrPrMiscellaneous = crPrMisc.Expanded;
            UserConfig.ExpandCrIbmAllowPaymentBy = crIbmAllowPaymentBy.Expanded;
            UserConfig.ExpandCrIbmRestrictions = crIbmRestrictions.Expanded;
            UserConfig.ExpandCrIbmTaxFlags = crIbmTaxFlags.Expanded;
            UserConfig.ExpandCrIbmOtherFlags = crIbmOtherFlags.Expanded;
            UserConfig.ExpandCrIbmCoupons = crIbmCoupons.Expanded;
            UserConfig.ExpandCrIbmMiscellaneous = crIbmMisc.Expanded;

            UserConfig.IncludePricing = this.displayPrices.Checked;
        }

        /// <summary>
        /// A result with no tables clears the grid and resets the tab caption. Otherwise the first
        /// table is bound and the caption shows its row count, for example "Xref (12)", or plain
        /// "Xref" when it is empty.
        /// </summary>
        private void bqXref_QueryCompleted(object sender, QueryCompletedEventArgs e) {
            if (e.DataSet.Tables.Count == 0) {
                xrefUpcGrid.DataSource = null;
                xrefTab.Text = "Xref";

            } else {
                DataTable dt = e.DataSet.Tables[0];
                xrefUpcGrid.DataSource = dt;
                xrefUpcGridView.BestFitColumns();
                if (dt.Rows.Count > 0)
                    xrefTab.Text = string.Format("Xref ({0:n0})", dt.Rows.Count);
                else
                    xrefTab.Text = "Xref";
            }
        }

        private void refreshAuditButton_Click(object sender, System.EventArgs e) {
            string upc = this.GetFocusedUpc();
            if (upc == "") return;
            // The CursorChanger is disposed when the using block ends, so it applies only while
            // the audit refresh runs.
            using (new CursorChanger()) {
                this.RefreshAudit(upc);
            }
        }

        private void searchResultsGrid_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Handled keeps the grid from acting on Tab itself, so Tab jumps from the results grid
            // to the brand lookup.
            if (e.KeyCode == Keys.Tab) {
                this.brandLookupEdit.Focus();
                e.Handled = true;
            }
        }

        private void riAbhBatchId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            // A link with no value is ignored. Otherwise EditValue must be an int batch id.
            if (e.EditValue == null) return;
            UIController.CreatePlugin(new AllowanceBatchStartArgs((int)e.EditValue));
        }

        private void openSpecialNewItemsButton_ItemClick(object sender, ItemClickEventArgs e) {
            OpenSpecialNewItemForm osnif = new OpenSpecialNewItemForm();
            DialogResult dr = osnif.ShowDialog(base.ParentForm);
            // Any result other than Cancel runs the new-item search with the dialog's dates,
            // reviewed flag and source.
            if (dr == DialogResult.Cancel) return;
            this.DoNewItemSearch(osnif.StartDate, osnif.EndDate, osnif.IncludeReviewed, osnif.Source);
        }

        private void setNewItemReviewDate_ItemClick(object sender, ItemClickEventArgs e) {
            // The count in the prompt is SelectedRowsCount, while the list processed below keeps
            // only data rows.
            string msg = string.Format("Update the 'New Item Review Date' for {0:n0} selected items?", searchResultsGridView.SelectedRowsCount);
            DialogResult dr = Messenger.AskOkCancel(msg, this.ParentForm);
            if (dr == DialogResult.Cancel) return;

            List<string> upcs = this.GetSelectedUpcsFromSearchResultsGrid();
            ProductService productService = new ProductService();
            using (IProgressReporter irp = this.CreateProgressReporter("Processing...", "")) {
                foreach (string upc in upcs) {
                    irp.SetMsg2(StringUtils.FormatUpc(upc));
                    // UPCs with no product (IsNew) are skipped. Each found product is stamped with
                    // the current time and saved on its own, and the focused item is reloaded at
                    // the end.
                    ProductEntity pe = productService.GetProductByUpc(upc);
                    if (pe.IsNew) {
                        continue;
                    } else {
                        pe.NewItemReviewDate = DateTime.Now;
                        pe.AuditSource = Name;
                        productService.SaveEntity(pe);
                    }
                }
            }
            this.LoadFocusedItem();
        }

        /// <summary>
        /// Returns the colUpc values of the selected data rows in the order GetSelectedRows gives,
        /// or an empty list when nothing is selected.
        /// </summary>
        private List<string> GetSelectedUpcsFromSearchResultsGrid() {
            int[] rowsSelected = searchResultsGridView.GetSelectedRows();
            List<string> upcs = new List<string>();
            for (int i = 0; i < rowsSelected.Length; i++) {
                if (!searchResultsGridView.IsDataRow(rowsSelected[i])) continue;
                upcs.Add((string)searchResultsGridView.GetRowCellValue(rowsSelected[i], colUpc));
            }
            return upcs;
        }

        /// <summary>
        /// Same selection logic as GetSelectedUpcsFromSearchResultsGrid, returning an ArrayList of
        /// strings.
        /// </summary>
        private ArrayList GetSelectedUpcsFromSearchResultsGridAsArrayList() {
            int[] rowsSelected = searchResultsGridView.GetSelectedRows();
            ArrayList upcs = new ArrayList();
            for (int i = 0; i < rowsSelected.Length; i++) {
                if (!searchResultsGridView.IsDataRow(rowsSelected[i])) continue;
                upcs.Add((string)searchResultsGridView.GetRowCellValue(rowsSelected[i], colUpc));
            }
            return upcs;
        }

        private void refreshCostPriceHistory_Click(object sender, EventArgs e) {
            RefreshCostAndPriceHistory();
        }
        private void RefreshCostAndPriceHistory() {
            // Both history grids need a chosen store. EditValue must be a short, and both grids
            // load with that store under one wait cursor.
            if (storeIdForCostPriceHistoryLookupEdit.EditValue == null) {
                Messenger.Show("Choose a store first.", this.ParentForm);
                return;
            }
            short storeId = (short)storeIdForCostPriceHistoryLookupEdit.EditValue;
            using (new CursorChanger()) {

                this.RefreshPriceHistory(storeId);
                this.RefreshCostHistory(storeId);
            }
        }
        /// <summary>
        /// With no focused UPC the grid is left unchanged. The picker dates are formatted as
        /// yyyyMMdd and parsed to eight-digit ints, which sort in date order. They are passed with
        /// the UPC and store to a stored procedure on the "Dw" connection, and the grid is bound to
        /// the result.
        /// </summary>
        private void RefreshPriceHistory(short storeKey) {
            string upc = GetFocusedUpc();
            if (upc == string.Empty) return;
            int startDate = int.Parse(string.Format("{0:yyyyMMdd}", costPriceHistoryStartDate.DateTime.Date));
            int endDate = int.Parse(string.Format("{0:yyyyMMdd}", costPriceHistoryEndDate.DateTime.Date));
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@upc", upc),
				new SqlParameter("@storeKey", storeKey)			
				,new SqlParameter("@startDateKey", startDate)
				,new SqlParameter("@endDateKey", endDate)
			};
            DataTable dt = ExecuteDataTable("Dw", CommandType.StoredProcedure, "Product_SelectSparsePriceHistory", parameters);
            priceHistoryGrid.DataSource = dt;
        }

        /// <summary>
        /// Takes the same UPC, store and date-key inputs as RefreshPriceHistory, but calls a
        /// different procedure and binds the cost grid.
        /// </summary>
        private void RefreshCostHistory(short storeKey) {
            string upc = GetFocusedUpc();
            if (upc == string.Empty) return;
            int startDate = int.Parse(string.Format("{0:yyyyMMdd}", costPriceHistoryStartDate.DateTime.Date));
            int endDate = int.Parse(string.Format("{0:yyyyMMdd}", costPriceHistoryEndDate.DateTime.Date));
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@upc", upc),
				new SqlParameter("@storeKey", storeKey),
				new SqlParameter("@startDateKey", startDate),
				new SqlParameter("@endDateKey", endDate)
			};
            DataTable dt = ExecuteDataTable("Dw", CommandType.StoredProcedure, "Product_SelectSparseCostHistory", parameters);
            costHistoryGrid.DataSource = dt;
        }

        private void bbiOpenSpecial_ProductType_DepositItem_ItemClick(object sender, ItemClickEventArgs e) {
            // Each product-type menu item passes a one-character type code. Code "1" is also the
            // type that ValidateDepositUpc requires.
            this.DoProductTypeSearch("1");
        }

        private void bbiOpenSpecial_ProductType_Refund_ItemClick(object sender, ItemClickEventArgs e) {
            this.DoProductTypeSearch("2");
        }

        private void bbiOpenSpecial_ProductType_DepositReturn_ItemClick(object sender, ItemClickEventArgs e) {
            this.DoProductTypeSearch("3");
        }

        private void bbiOpenSpecial_ProductType_MiscSale_ItemClick(object sender, ItemClickEventArgs e) {
            this.DoProductTypeSearch("4");
        }

        private void bbiOpenSpecial_ProductType_MiscReturn_ItemClick(object sender, ItemClickEventArgs e) {
            this.DoProductTypeSearch("5");
        }

        private void bbiOpenSpecial_ProductType_Container_ItemClick(object sender, ItemClickEventArgs e) {
            this.DoProductTypeSearch("9");
        }

        private void supplierGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Each focus change in the supplier grid reloads the vendor details for the new row.
            this.RefreshFocusedVendor();
        }

        private bool ValidateDepartment() {
            // Both null and DBNull count as no department chosen.
            if (departmentLookupEdit.EditValue == null || departmentLookupEdit.EditValue == DBNull.Value) return false;
            return true;
        }

        /// <summary>
        /// The UPC is expanded before checking. An empty result, or thirteen zeros, passes without
        /// a lookup. Any other value must exist as a product whose ProductType is "1".
        /// </summary>
        private bool ValidateDepositUpc(string upc) {
            string upcExpanded = StringUtils.ExpandUpc(upc);
            if (upcExpanded == string.Empty || upcExpanded == string.Empty.PadLeft(13, '0')) return true;
            ProductService ps = new ProductService();
            ProductEntity pe = ps.GetProductByUpc(upcExpanded);
            if (pe.IsNew) return false;
            if (pe.ProductType != "1") return false;
            return true;
        }

        private bool ValidateItemDescription() {
            // Text made only of whitespace fails.
            if (this.itemDescriptionTextEdit.Text.Trim() == "") return false;
            return true;
        }

        /// <summary>
        /// A blank POS description fails only for a store marked PosValid in the pricing grid, and
        /// a store missing from that map counts as not PosValid. Formatting with "{0}" turns DBNull
        /// into an empty string. For example, store 3 marked PosValid with a blank description
        /// returns false.
        /// </summary>
        private bool ValidatePosDescription() {
            Dictionary<short, bool> storePosValidDictionary = this.BuildPosValidDictionary();
            DataTable dt = posDescrGrid.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows) {
                short storeId = (short)dr["storeid"];
                string posDescription = string.Format("{0}", dr["POSDescription"]);
                bool posValid = false;
                if (storePosValidDictionary.ContainsKey(storeId)) posValid = storePosValidDictionary[storeId];
                if (string.IsNullOrEmpty(posDescription.Trim()) & posValid) return false;
            }
            return true;
        }

        /// <summary>
        /// Maps each store id to the PosValid flag of its first row. Rows without a storeid are
        /// skipped, and a null PosValid counts as false.
        /// </summary>
        private Dictionary<short, bool> BuildPosValidDictionary() {
            Dictionary<short, bool> dic = new Dictionary<short, bool>();
            DataTable dt = this.pricingVertGrid.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows) {
                if (dr["storeid"] == DBNull.Value) continue;
                short storeId = (short)dr["storeid"];
                bool posValid = BooleanUtils.IfNull(dr["PosValid"], false);
                if (!dic.ContainsKey(storeId)) dic.Add(storeId, posValid);
            }
            return dic;
        }

        private bool ValidatePrice() {
            // Records from index 1 upward are checked. A PosValid record with a zero or null price
            // fails unless PriceRequired is set.
            for (int x = 1; x < this.pricingVertGrid.RecordCount; x++) {
                decimal price = MathUtils.IfNull(this.pricingVertGrid.GetCellValue(erPrPrice, x), 0.00M);
                bool priceRequired = BooleanUtils.IfNull(this.ibm1VertGrid.GetCellValue(erPrPriceRequired, x), false);
                bool posValid = BooleanUtils.IfNull(this.ibm1VertGrid.GetCellValue(erPrPosValid, x), false);

                if (posValid && price == 0.00M && !priceRequired) return false;
            }
            return true;
        }

        /// <summary>
        /// For each record with a positive link code, the linked UPC must exist and must have
        /// register, price and store rows for that record's store. The first problem shows a
        /// message and returns false. This check can also save the linked item's PosValid flag when
        /// the user agrees, and it continues checking after that save.
        /// </summary>
        private bool ValidateLinkedItemCode() {
            for (int x = 1; x < this.ibm1VertGrid.RecordCount; x++) {
                short linkCode = MathUtils.IfNull(this.pricingVertGrid.GetCellValue(erPrLinkCode, x), (short)0);
                short storeId = (short)this.ibm1VertGrid.GetCellValue(erIbm1StoreId, x);

                if (linkCode > 0) {

                    // The numeric link code is turned into text and then expanded to a full UPC
                    // before lookup.
                    string linkUpc = string.Format("{0}", linkCode);
                    linkUpc = StringUtils.ExpandUpc(linkUpc);

                    DialogResult dr = DialogResult.None;
                    ProductService ps = new ProductService();
                    ProductEntity pe = ps.GetProductByUpc(linkUpc);
                    if (pe.IsNew) {
                        Messenger.Warn(string.Format("Link '{0}' is NOF.  Verify item.", StringUtils.FormatUpc(linkUpc)), this.ParentForm);
                        return false;
                    }

                    ProductPriceEntity ppe = ps.GetProductPriceEntity(linkUpc, "N", storeId);
                    ProductStoreEntity pse = ps.GetProductStoreEntity(linkUpc, storeId);
                    Register4680Entity reg = ps.GetRegister4680Entity(linkUpc, storeId);


                    // If any of the three per-store rows is missing, the user is offered to open
                    // the linked item. Validation fails whether or not it is opened.
                    if (
                        reg.IsNew || ppe.IsNew || pse.IsNew
                        ) {
                        dr = Messenger.AskYesNo(string.Format("Link '{0}' has incomplete data for store {1:n0}.  Open item now?", StringUtils.FormatUpc(linkUpc), storeId), this.ParentForm);
                        if (dr == DialogResult.Yes) SharedUtils.HandleOpenUpc(linkUpc);
                        return false;
                    }

                    // OK sets PosValid on the linked item's store row and saves it at once. Any
                    // other answer fails validation.
                    if (!pse.Posvalid) {
                        dr = Messenger.AskOkCancel(string.Format("Link '{0}' is not PosValid at store {1}. Set item PosValid?", StringUtils.FormatUpc(linkUpc), storeId), this.ParentForm);
                        if (dr != DialogResult.OK) return false;
                        pse.Posvalid = true;
                        ps.SaveEntity(pse, false);
                    }

                }
            }
            return true;
        }

        private bool ValidateSize() {
            // "." and empty fail first. Other text goes to Convert.ToDecimal, which throws on
            // non-numeric text instead of returning false. A parsed zero fails.
            if (this.sizeTextEdit.Text == "." || this.sizeTextEdit.Text == "") return false;
            decimal size = Convert.ToDecimal(this.sizeTextEdit.Text);
            if (size == 0.0M) return false;
            return true;
        }

        private void openSpecialBySupplier_ItemClick(object sender, ItemClickEventArgs e) {
            SupplierService ss = new SupplierService();
            DataTable suppliers = ss.FindAll(true);
            // Suppliers are listed by their numeric id in ascending order. The chosen supplierid
            // is converted to text for the search.
            suppliers.DefaultView.Sort = "NumericSupplierId ASC";

            GenericLookup gl = new GenericLookup("Choose Supplier", "", suppliers, this.ParentForm);
            DialogResult dr = gl.Show();
            if (dr == DialogResult.Cancel) return;

            string supplierId = gl._dr["supplierid"].ToString();
            this.DoSupplierSearch(supplierId);

        }

        private void bbiOpenSpecialProductGroup_ItemClick(object sender, ItemClickEventArgs e) {
            ProductGroupService ss = new ProductGroupService();
            DataTable pgs = ss.GetProductGroups();

            GenericLookup gl = new GenericLookup("Product Groups", "Select a product group.", pgs, this.ParentForm);
            DialogResult dr = gl.Show();
            if (dr == DialogResult.Cancel) return;
            // TagId of the chosen group must be an int and becomes the product group search key.
            int tagid = (int)gl._dr["TagId"];
            this.DoProductGroupSearch(tagid);
        }
    }
}
