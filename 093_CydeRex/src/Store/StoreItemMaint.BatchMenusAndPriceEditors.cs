/*
 * Runs the bulk actions and field editors of the store item maintenance screen. Most batch actions
 * read the UPCs selected in the search results grid and change them one by one through
 * ProductService, ProductBatchService or AppDb. They report progress through
 * CreateProgressReporter or show a wait cursor while they run. Every handler in the first region
 * first needs a focused row and calls CheckForChangesAndContinue, so unsaved edits to the shown
 * item are resolved before bulk changes touch the database. The editor handlers validate price
 * fields and set IsDirty and _wantPosUpdate. The closing handler asks to save pending edits and
 * then stops and disposes the background search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid.Rows;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.TypedViewClasses;
using CydeRex.Store.Args;


namespace CydeRex.Store
{
	public partial class StoreItemMaint : WELVANIX.UI.PluginModule
	{
        #region UI Menu Handlers

        /// <summary>
        /// Assigns one section to every selected item. The category dialog opens on the section
        /// stored in the hyperlink's Tag when there is one. Each product is then loaded, given the
        /// section and saved.
        /// </summary>
        private void assignCategoryButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty focused UPC means no item row is shown, so the handler does nothing.
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            // A false result means the user cancelled the save prompt or the save failed, so the
            // focused item's edits are still pending and the bulk change is skipped.
            if (!CheckForChangesAndContinue()) return;

            // Ask the user what he wants to do first.
            object sectionId = categoryClassDescHyperLinkEdit.Tag;
            // The connection and dialog are disposed as soon as the choice is read. sectionId is
            // overwritten with the dialog's result, so the later (int) cast needs a boxed int from
            // the form.
            using (var dbConn = NewConnection())
            using (var dialog = (sectionId != null) ? new CategoryClassForm(dbConn, (int)sectionId) : new CategoryClassForm(dbConn))
            {
                DialogResult res = dialog.ShowDialog(ParentForm);
                // Only Cancel aborts. Any other result takes dialog.SectionId.
                if (res == DialogResult.Cancel) return;
                sectionId = dialog.SectionId;
            }

            using (var progress = CreateProgressReporter("Assigning category...", ""))
            {
                ProductService ps = new ProductService();
                var upcs = GetSelectedUpcsFromSearchResultsGrid();
                var n = 0;
                foreach (var upc in upcs)
                {
                    n++;
                    // Progress shows the UPC and a running count, e.g. the third of 12 items reads
                    // "<upc> 3/12".
                    progress.SetMsg2(String.Format("{0} {1:n0}/{2:n0}", upc, n, upcs.Count));
                    var product = ps.GetProductByUpc(upc);
                    product.AuditSource = this.Name;
                    // IsNew means no stored product exists for this UPC, so it is skipped rather
                    // than inserted as a new product.
                    if (product.IsNew) continue;
                    product.SectionId = (int)sectionId;
                    ps.SaveEntity(product);
                }
            }
        }

        /// <summary>
        /// Links every selected UPC to one product group (tag) chosen in the lookup. The lookup
        /// must return OK.
        /// </summary>
        private void assignGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            if (!CheckForChangesAndContinue()) return;

            using (var lookup = new ProductGroupLookupForm())
            {
                DialogResult res = lookup.ShowDialog(ParentForm);
                if (res != DialogResult.OK) return;
                int tagId = lookup.SelectedTagId;

                using (new CursorChanger())
                using (var appDb = new AppDb(App.Instance.Connection.NewConnection(), this.Name))
                {
                    var upcs = GetSelectedUpcsFromSearchResultsGrid();
                    foreach (string upc in upcs)
                    {
                        // A null result means the UPC is not yet in the group. Only then is a row
                        // inserted, so UPCs already in the group get no second row.
                        var productTag = appDb.ProductTag.Get(tagId, upc);

                        if (productTag == null)
                        {
                            appDb.ProductTag.Insert(new ProductTag {TagId = tagId, UPC = upc});
                        }
                    }
                    // Only the focused item's group display is refreshed. The other selected items
                    // show their new group when they are next loaded.
                    RefreshGroups(focusedUpc);
                }
            }
        }

        /// <summary>
        /// Removes the chosen group from each selected UPC. Delete is called for every UPC without
        /// first checking that a link exists.
        /// </summary>
        private void unassignGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            if (!CheckForChangesAndContinue()) return;

            using (var lookup = new ProductGroupLookupForm())
            {
                DialogResult res = lookup.ShowDialog(ParentForm);
                if (res != DialogResult.OK) return;
                int tagId = lookup.SelectedTagId;

                using (new CursorChanger()) 
                using (var appDb = new AppDb(App.Instance.Connection.NewConnection(), this.Name))
                {
                    var upcs = GetSelectedUpcsFromSearchResultsGrid();
                    foreach (string upc in upcs)
                    {
                        appDb.ProductTag.Delete(new ProductTag {TagId = tagId, UPC = upc});
                    }
                    RefreshGroups(focusedUpc);
                }
            }
        }

        /// <summary>
        /// Builds a label batch from the selected UPCs after a count confirmation and a comments
        /// prompt. It then offers to open the new batch.
        /// </summary>
        private void createLabelBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            if (!CheckForChangesAndContinue()) return;

            DialogResult res;

            var upcs = GetSelectedUpcsFromSearchResultsGridAsArrayList();
            res = MessageBox.Show(ParentForm,
                String.Format("Create Label batch with {0:n0} items?", upcs.Count),
                Application.ProductName,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question
                );
            if (res != DialogResult.OK) return;

            int batchId = -1;
            var memo = String.Format("  Label Batch from Item Maintenance");
            // memo is passed by ref, so the default text shown in the prompt is replaced by
            // whatever the user leaves in it.
            res = Messenger.AskOkCancelMemo("Enter any comments about this label batch:", "Label Batch Comments", ParentForm, ref memo);
            if (res != DialogResult.OK) return;

            using (var progress = CreateProgressReporter("Creating label batch", ""))
            {
                // CreateLabelBatch returns the new batch id that the follow-up prompt displays and
                // opens. The progress reporter is disposed before that prompt appears.
                batchId = StoreUtils.CreateLabelBatch(memo, Settings.Shared.StoreNumber, upcs, progress);
            }

            res = Messenger.AskYesNo(String.Format("New Label Batch Id: {0:n0}\r\n\r\nOpen batch now?", batchId), "Label Batch Created", ParentForm);
            if (res == DialogResult.Yes) SharedUtils.HandleOpenLabelBatch(batchId);
        }

        /// <summary>
        /// Builds a sign batch from the selected UPCs. It can take its pricing from an existing
        /// product batch picked in a lookup. productBatchId stays -1 when the user declines to pick
        /// one and chooses to continue.
        /// </summary>
        private void createSignBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            if (!CheckForChangesAndContinue()) return;

            ArrayList upcs = GetSelectedUpcsFromSearchResultsGridAsArrayList();

            DialogResult dr;
            dr = MessageBox.Show(ParentForm,
                String.Format("Create Sign batch with {0:n0} items?", upcs.Count),
                Application.ProductName,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question
                );
            if (dr != DialogResult.OK) return;

            GenericLookup li = null;
            int productBatchId = -1;
            int batchId = -1;
            using (new Hourglass(this))
            {
                ProductBatchService svc = new ProductBatchService();
                // Lists every batch header with its type group and name. The left outer join keeps
                // headers that have no matching type, and the newest batch ids come first.
                string sql = @"
SELECT 
	pbh.BatchId
	,pbh.Description
	,pbh.StartDate
	,pbh.EndDate
	,pbt.GroupName AS BatchGroup
	,pbt.TypeName AS BatchType
FROM 
	ProductBatchHeader pbh 
LEFT OUTER JOIN ProductBatchType pbt ON
	pbt.ProductBatchTypeId = pbh.ProductBatchTypeId
ORDER BY 
	BatchId DESC
";
                li = new GenericLookup("Sign Batch", "Choose a batch to use for pricing in the Sign batch.", sql, WELVANIX.Data.DataController.DefaultConnection.ConnectString, ParentForm);
                dr = li.Show();
                // _dr holds the row chosen in the lookup, and its BatchId becomes the pricing
                // source.
                if (dr == DialogResult.OK)
                    productBatchId = (int)li._dr["BatchId"];
                else
                {
                    // Yes continues with productBatchId left at -1, which also appears in the memo
                    // as "(BatchId:-1)".
                    dr = Messenger.AskYesNo("You did not specify a batch to use for pricing.  Continue anyway?", "Sign Batch", ParentForm);
                    if (dr == DialogResult.No) return;
                }

                string memo = String.Format("  Sign Batch from Item Maintenance (BatchId:{0:n0})", productBatchId);

                dr = Messenger.AskOkCancelMemo("Enter any comments about this Sign batch:", "Sign Batch Comments", ParentForm, ref memo);
                if (dr != DialogResult.OK) return;

                using (var progress = CreateProgressReporter("Creating sign batch...", ""))
                {
                    batchId = StoreUtils.CreateSignBatch(memo, Settings.Shared.StoreNumber, upcs, productBatchId, progress);
                }

                dr = Messenger.AskYesNo(String.Format("New Sign Batch Id: {0:n0}\r\n\r\nOpen batch now?", batchId), "Sign Batch Created", ParentForm);
                // The new sign batch is opened through the same HandleOpenLabelBatch call that the
                // label batch handler uses.
                if (dr == DialogResult.Yes) SharedUtils.HandleOpenLabelBatch(batchId);
            }
        }

        /// <summary>
        /// Opens the price comparison pivot for the chosen UPCs.
        /// </summary>
        private void comparePricingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            if (!CheckForChangesAndContinue()) return;

            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            // A single selected row is widened to every UPC in the results grid, so comparing one
            // item shows the whole search.
            if (upcs.Count == 1) upcs = GetAllUpcsFromSearchResultsGrid();

            ItemPricePivotGridStartArgs args = new ItemPricePivotGridStartArgs(upcs);
            UIController.CreatePlugin(args, false);
        }

        /// <summary>
        /// Adds the selected items to a price batch. The user picks an existing batch or creates
        /// one, then chooses a pricing mode. Each UPC's batch price is worked out from that mode,
        /// and a detail row is written only for UPCs not already in the batch. Any fallbacks used
        /// along the way are collected into a warnings report.
        /// </summary>
        private void addToPriceBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            if (!CheckForChangesAndContinue()) return;

            ProductBatchService svcB = new ProductBatchService();
            ProductService svcP = new ProductService();

            string sql = @"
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
            DataTable batchOptions = base.ExecuteDataTable(CommandType.Text, sql);
            // The list is sorted through DefaultView, so the lookup shows the newest batch ids
            // first.
            batchOptions.DefaultView.Sort = "BatchId DESC";

            GenericLookup li = new GenericLookup("Assign to Batch", "Choose a price batch to assign the selected items to", batchOptions, ParentForm);
            DialogResult dr = li.Show();
            int batchId = 0;
            // Only Cancel leads to the create-new-batch path. Any other result reads the batch
            // from the selected lookup row.
            if (dr == DialogResult.Cancel)
            {
                dr = Messenger.AskYesNo("Create new price batch?", ParentForm);
                if (dr == DialogResult.No) return;
                using (NewPriceBatchForm f = new NewPriceBatchForm(DateTime.Today, DateTime.Today))
                {
                    DialogResult newBatchResult = f.ShowDialog(ParentForm);
                    if (newBatchResult != DialogResult.OK) return;
                    // A blank description ends the action without creating a batch.
                    if (f.BatchDescription == "") return;
                    batchId = svcB.CreateBatch(f.BatchDescription, UIController.CurrentPrincipal.Identity.Name, this.Name, f.ProductBatchTypeId, f.StartDate, f.EndDate);
                }
            }
            else
            {
                batchId = (int)li._dr["BatchId"];
            }


            DataTable dtWarnings = new DataTable();
            dtWarnings.Columns.Add("Upc", typeof(string));
            dtWarnings.Columns.Add("Message", typeof(string));

            // Price methods are fetched once and then cached in _batchPriceMethods, so later uses
            // of this action skip the query.
            if (_batchPriceMethods == null)
            {
                PriceMethodService svcPriceMethod = new PriceMethodService();
                _batchPriceMethods = svcPriceMethod.GetForPriceBatch();
            }

            BatchPricingInputForm pricingForm = new BatchPricingInputForm(Settings.Shared.StoreNumber, _batchPriceMethods);

            DialogResult pricingResult = pricingForm.ShowDialog(ParentForm);
            if (pricingResult != DialogResult.OK) return;

            var n = 0;
            using (var progress = CreateProgressReporter("Adding items to batch...", ""))
            using (var appDb = new AppDb(NewConnection(), this.Name))
            {

                var upcs = GetSelectedUpcsFromSearchResultsGrid();
                foreach (string upc in upcs)
                {

                    
                    // Per-UPC defaults. dealPrice and mpGroup stay 0 in every mode except
                    // SpecifyPricing.
                    string priceMethod = "";
                    decimal price = 0;
                    short dealQty = 0;
                    decimal dealPrice = 0;
                    short mpGroup = 0;

                    switch (pricingForm.PricingMode)
                    {
                        // SpecifyPricing applies the same values from the input form to every UPC.
                        // Multiple and MpGroup are cast to short.
                        case ItemPricingMode.SpecifyPricing:
                            priceMethod = pricingForm.PriceMethod;
                            price = pricingForm.Price;
                            dealQty = (short)pricingForm.Multiple;
                            dealPrice = pricingForm.DealPrice;
                            mpGroup = (short)pricingForm.MpGroup;
                            break;
                        // RegularRetail copies the item's stored "N" price record for this store.
                        // With no such record it falls back to method "A", price 0 and quantity 1.
                        case ItemPricingMode.RegularRetail:
                            ProductPriceEntity ppe = svcP.GetProductPriceEntity(upc, "N", Settings.Shared.StoreNumber);
                            if (!ppe.IsNew)
                            {
                                priceMethod = ppe.PriceMethod;
                                price = ppe.Price;
                                dealQty = ppe.DealQty;
                            }
                            else
                            {
                                priceMethod = "A";
                                price = 0.0M;
                                dealQty = 1;
                            }
                            break;
                        case ItemPricingMode.ZeroRetail:
                            priceMethod = "A";
                            price = 0.0M;
                            dealQty = 1;
                            break;
                        // Msrp takes the primary supplier's MSRP. A pack quantity above 0 becomes
                        // the deal quantity, and method "B" is used when that quantity exceeds 1.
                        // E.g. Msrp 5.00 with PackMsrpQty 3 gives price 5.00, dealQty 3, method
                        // "B". A null or 0 pack quantity gives quantity 1 and method "A".
                        case ItemPricingMode.Msrp:
                            SupplierProduct supplierProduct = appDb.SupplierProduct.GetPrimary(upc, Settings.Shared.StoreNumber);
                            if (supplierProduct != null && supplierProduct.Msrp != null)
                            {
                                price = (decimal)supplierProduct.Msrp;
                                short pmQty = 1;
                                if (supplierProduct.PackMsrpQty != null && supplierProduct.PackMsrpQty.Value > 0) pmQty = supplierProduct.PackMsrpQty.Value;
                                dealQty = pmQty;
                                priceMethod = pmQty > 1 ? "B" : "A";
                            }
                            else
                            {
                                priceMethod = "A";
                                price = 0.0M;
                                dealQty = 1;
                            }
                            break;
                    }

                    // An empty method can come from a stored price record with no method or from a
                    // mode the switch does not handle. It is logged as a warning and replaced with
                    // "A".
                    if (priceMethod == "")
                    {
                        dtWarnings.Rows.Add(new object[2] { upc, String.Format("Invalid regular retail price method..") });
                        priceMethod = "A";
                    }

                    if (dealQty == 0)
                    {
                        dtWarnings.Rows.Add(new object[2] { upc, String.Format("Invalid regular retail deal quantity.  1 assumed.") });
                        dealQty = 1;
                    }

                    // A zero price is only reported. The item is still added at 0.
                    if (price == 0.0M)
                    {
                        dtWarnings.Rows.Add(new object[2] { upc, String.Format("Zero retail.") });
                    }

                    // n counts every UPC processed, including ones already in the batch, and that
                    // count appears in the final message.
                    n++;
                    progress.SetMsg2(String.Format("{0}  {1:n0}/{2:n0}", StringUtils.FormatUpc(upc), n, upcs.Count));
                    // An IsNew entity means the UPC is not yet in this batch. Existing detail rows
                    // are left unchanged.
                    ProductBatchDetailEntity pbde = svcB.GetDetailByBatchIdUpc(batchId, upc);
                    if (pbde.IsNew)
                    {
                        pbde.HasStarted = false;
                        pbde.HasEnded = false;

                        pbde.Advertised = pricingForm.Advertised;
                        pbde.BatchPriceMethod = priceMethod;
                        pbde.BatchDealQty = dealQty;
                        pbde.BatchSpecialPrice = price;
                        pbde.BatchDealPrice = dealPrice;
                        pbde.BatchMultiPriceGroup = mpGroup;
                        // The coupon UPC is expanded through StringUtils.ExpandUpc before it is
                        // stored. A promo code that does not parse as an int is silently left
                        // unset.
                        if (!String.IsNullOrEmpty(pricingForm.CouponUpc)) pbde.CouponUpc = StringUtils.ExpandUpc(pricingForm.CouponUpc);
                        if (!String.IsNullOrEmpty(pricingForm.PromoCode))
                        {
                            int promoCode = 0;
                            bool isInt = Int32.TryParse(pricingForm.PromoCode, out promoCode);
                            if (isInt) pbde.PromoCode = promoCode;
                        }

                        pbde.AuditSource = this.Name;
                        // AuditRowDescr marks rows whose price came from the MSRP mode.
                        if (pricingForm.PricingMode == ItemPricingMode.Msrp) pbde.AuditRowDescr = "MSRP";
                        svcB.SaveEntity(pbde);
                    }

                }

            }

            // The focused item and its batches tab are reloaded after the loop so they show the
            // new batch rows.
            focusedUpc = GetFocusedUpc();
            LoadItemData(focusedUpc);
            RefreshBatchesTab(focusedUpc);

            dr = Messenger.AskYesNo(String.Format("{0:n0} items added to batch {1:n0}.\r\n\r\nOpen batch now?", n, batchId), ParentForm);
            if (dr == DialogResult.Yes)
                UIController.CreatePlugin(new PriceBatchStartArgs(batchId), false);

            // The warnings report opens after the open-batch prompt. A UPC can have several rows
            // in it, one per fallback applied.
            if (dtWarnings.Rows.Count > 0)
            {
                GenericReportArgs args = new GenericReportArgs("WARNINGS: Add items to price batch", dtWarnings);
                UIController.CreatePlugin(args, false);
            }

        }



        #endregion

        #region UI Event Handlers

        /// <summary>
        /// Empty text passes. Otherwise the value is read as a short, with 0 used when it is null,
        /// and a negative value cancels validation, which raises the InvalidValue handler below.
        /// </summary>
        private void multiPriceGroupTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (multiPriceGroupTextEdit.Text != "")
            {
                short mpGroup = MathUtils.IfNull(multiPriceGroupTextEdit.EditValue, (short)0);
                if (mpGroup < 0 || mpGroup > short.MaxValue) e.Cancel = true;
            }
        }

        private void multiPriceGroupTextEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Shows the allowed range and selects the text, so the user can retype it at once.
            e.ErrorText = "Enter a value between 1 - 32,767";
            e.ExceptionMode = ExceptionMode.DisplayError;
            multiPriceGroupTextEdit.SelectAll();
        }

        /// <summary>
        /// Empty text or a lone "." is replaced with the configured minimum price before parsing.
        /// Text that fails to parse, or a value outside the configured minimum and maximum, cancels
        /// validation. Values equal to either bound pass.
        /// </summary>
        private void priceTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (priceTextEdit.Text == "" || priceTextEdit.Text.Trim() == ".") priceTextEdit.EditValue = Settings.Shared.Pricing_MinPrice;
            decimal d;
            bool ok = decimal.TryParse(String.Format("{0}", priceTextEdit.EditValue), out d);
            if (!ok)
            {
                e.Cancel = true;
            }
            else if (d < Settings.Shared.Pricing_MinPrice || d > Settings.Shared.Pricing_MaxPrice)
            {
                e.Cancel = true;
            }
        }

        private void priceTextEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // The {0:n0} format shows the bounds without decimal places.
            e.ErrorText = String.Format("Enter a value between {0:n0} and {1:n0}", Settings.Shared.Pricing_MinPrice, Settings.Shared.Pricing_MaxPrice);
            e.ExceptionMode = ExceptionMode.DisplayError;
            priceTextEdit.SelectAll();
        }

        private void dealPriceTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Whatever is entered is stored back as the decimal that MathUtils.IfNull returns,
            // with 0 given as the fallback. This handler never cancels.
            decimal d = MathUtils.IfNull(dealPriceTextEdit.EditValue, 0M);
            dealPriceTextEdit.EditValue = d;
        }

        private void dealPriceTextEdit_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when nothing is pending or no item is focused. Otherwise it asks the user:
        /// Cancel returns false, No continues without saving, and Yes returns SaveItem's result.
        /// Callers abort on false.
        /// </summary>
        private bool CheckForChangesAndContinue()
        {
            if (!IsDirty) return true;
            string upc = GetFocusedUpc();
            if (upc == string.Empty) return true;

            string message = string.Format("Save changes to {0}?", upc);
            DialogResult res = Messenger.AskYesNoCancel(message, ParentForm);
            if (res == DialogResult.Cancel) return false; else if (res == DialogResult.No) return true; else return SaveItem();
        }

        private void dealQtyTextEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            // Any deal quantity change marks the item dirty, flags it for a POS update and
            // recalculates the normal margin.
            IsDirty = true;
            _wantPosUpdate = true;
            RefreshNormalMargin();
        }

        private void priceMethodLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            _wantPosUpdate = true;
            // Methods "A" and "B" disable the deal price editor, and "C" through "E" enable it.
            // Any other value leaves the editor as it was.
            switch (String.Format("{0}", priceMethodLookupEdit.EditValue))
            {
                case "A":
                case "B":
                    dealPriceTextEdit.Enabled = false;
                    return;
                case "C":
                case "D":
                case "E":
                    dealPriceTextEdit.Enabled = true;
                    return;
                default:
                    return;
            }
        }

        private void wicCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made while an item is loading are ignored, so loading alone neither rewrites
            // the POS description nor marks the item dirty.
            if (_loadingItem) return;
            ProductService svc = new ProductService();
            // The POS description is rewritten through CleanPosDescriptionForWic using the new
            // checkbox state.
            posDescriptionTextEdit.Text = svc.CleanPosDescriptionForWic(posDescriptionTextEdit.Text, wicCheckEdit.Checked);
            IsDirty = true;
            _wantPosUpdate = true;
            SetFontForCheckEdit(sender);
        }

        /// <summary>
        /// Asks to save a dirty focused item before the screen closes. Cancel, or a save that
        /// fails, keeps the screen open. Otherwise any running background search is cancelled
        /// before it is disposed, and _lastSearch is cleared.
        /// </summary>
        private void StoreItemMaint_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (IsDirty && focusedUpc != string.Empty)
            {
                DialogResult result = MessageBox.Show(
                    ParentForm,
                    String.Format("Save changes to {0}?", StringUtils.FormatUpc(focusedUpc)),
                    Application.ProductName,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question
                    );

                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (result == DialogResult.Yes) if (!SaveItem())
                {
                    e.Cancel = true;
                    return;
                }
            }

            if (bqSearch.IsRunning) bqSearch.CancelImmediately();
            bqSearch.Dispose();
            _lastSearch = null;
        }

        /// <summary>
        /// Reloads the daily sales grid for the focused item on demand. With no item focused it
        /// does nothing. The yearly, weekly and audit refresh handlers below work the same way.
        /// </summary>
        private void refreshDailySalesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            using (new Hourglass(this))
            {
                RefreshDailySalesGrid(focusedUpc);
            }
        }

        private void refreshYearlySales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            using (new Hourglass(this))
            {
                RefreshYearlySalesGrid(focusedUpc);
            }
        }

        private void refreshWeeklySalesbutton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            using (new Hourglass(this))
            {
                RefreshWeeklySalesGrid(focusedUpc);
            }
        }

        private void refreshAuditButton_Click(object sender, System.EventArgs e)
        {
            string focusedUpc = GetFocusedUpc();
            if (focusedUpc == "") return;
            using (new Hourglass(this))
            {
                RefreshAudit(focusedUpc);
            }
        }

        /// <summary>
        /// Tab in the results grid moves focus to the brand editor. Handled stops the grid from
        /// applying its own Tab navigation.
        /// </summary>
        private void searchResultsGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                brandLookupEdit.Focus();
                e.Handled = true;
            }
        }

        private void riOhOrdId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The link cell's value is cast to int and used as the order id.
            OrderPageStartArgs args = new OrderPageStartArgs((int)e.EditValue);
            UIController.CreatePlugin(args, false);
        }

        private void riCbhBatchId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Cost and allowance batch links also pass the focused UPC to the plugin they open.
            UIController.CreatePlugin(new CostBatchStartArgs((int)e.EditValue, GetFocusedUpc()), false);
        }

        private void riAbhBatchId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            UIController.CreatePlugin(new AllowanceBatchStartArgs((int)e.EditValue, GetFocusedUpc()), false);
        }

        #endregion

        #region New Items UI

        /// <summary>
        /// Collects a date range, a reviewed flag and a source, then runs the new-item search. Only
        /// Cancel aborts.
        /// </summary>
        private void openSpecialNewItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenSpecialNewItemForm f = new OpenSpecialNewItemForm();
            DialogResult dr = f.ShowDialog(ParentForm);
            if (dr == DialogResult.Cancel) return;
            DoNewItemSearch(f.StartDate, f.EndDate, f.IncludeReviewed, f.Source);
        }

        /// <summary>
        /// Stamps the current time as the new-item review date on every selected product and on its
        /// store record. UPCs with no stored product are skipped, and the focused item is reloaded
        /// at the end.
        /// </summary>
        private void setNewItemReviewDate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string message = string.Format("Update the 'New Item Review Date' for {0:n0} selected items?", searchResultsGridView.SelectedRowsCount);
            DialogResult dr = Messenger.AskOkCancel(message, ParentForm);
            if (dr == DialogResult.Cancel) return;

            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            ProductService custSvc = new ProductService();

            using (IProgressReporter prog = CreateProgressReporter("Processing...", ""))
            {
                // One timestamp is taken before the loop, so every item in the run gets the same
                // review date.
                DateTime reviewDate = DateTime.Now;
                foreach (string upc in upcs)
                {
                    prog.SetMsg2(StringUtils.FormatUpc(upc));
                    ProductEntity prod = custSvc.GetProductByUpc(upc);
                    if (prod.IsNew) continue;
                    prod.NewItemReviewDate = reviewDate;
                    custSvc.SaveEntity(prod);

                    ProductStoreEntity pse = custSvc.GetProductStoreEntity(upc);
                    pse.NewItemReviewDate = reviewDate;

                    if (pse.IsNew)
                    {
                        // A new store record gets every flag set to false and TaxF set to 0, so it
                        // is saved with defined values.
                        pse.Posvalid = pse.TaxA = pse.TaxB = pse.TaxC = pse.TaxD = pse.TaxE = pse.Wic = pse.TradingStamp = pse.FoodStamp = false;
                        pse.TaxF = 0;
                    }

                    custSvc.SaveEntity(pse);
                }
            }

            // Reloading the focused item shows its new review date if it was among those updated.
            LoadFocusedItem();
        }

        #endregion
    }
}
