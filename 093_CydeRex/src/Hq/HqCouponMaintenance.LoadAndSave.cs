/*
 * Drives a coupon maintenance screen. A coupon is looked up by UPC, its product and per-store data
 * are shown, edited in a vertical store-flags grid, and written back. Loading runs the
 * Product_SelectAllInfoForCouponMaint procedure. It fills the header editors and feeds a store
 * table to the grid, then refreshes the batches, movement and audit views. The UPC of the loaded
 * coupon is kept in couponUpcTextEdit.Tag. Save, clear, lookup-all and close all use that Tag, not
 * the typed text, and prompt to save whenever IsDirty is set. Saving reads the header editors and
 * each store row back into ORM entities, and commits them together as one unit of work.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraVerticalGrid.Rows;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.Framework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.RelationClasses;
using Registry = Microsoft.Win32.Registry;

namespace CydeRex.Hq
{
    public partial class HqCouponMaintenance : PluginModule
    {
        /// <summary>
        /// Closing the module raises CouponMaintenance_Closing, which may still cancel the close if
        /// the user backs out of saving.
        /// </summary>
        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the save prompt first, so that Cancel or a failed save can set e.Cancel and leave
        /// the module open. Only after that does it stop the background queries and store the
        /// layout preferences.
        /// </summary>
        private void CouponMaintenance_Closing(object sender, CancelEventArgs e)
        {
            //we have unsaved changes to an upc, see if we need to save 
            if (IsDirty)
            {
                // The Tag holds the UPC that was actually loaded, so a UPC typed but not yet
                // looked up is never the one offered for saving.
                string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

                // With no coupon loaded there is nothing to save, and the close goes ahead without
                // a prompt.
                if (upc != "")
                {
                    DialogResult result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), ParentForm);

                    // Cancel keeps the module open with the unsaved edits still in place.
                    if (result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // No skips the save and closes. Yes closes only if SaveData returns true, so a
                    // failed validation keeps the user on the screen.
                    if (result == DialogResult.Yes)
                    {
                        bool saved = SaveData();
                        if (!saved)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }

            // Any running query is cancelled before it is disposed below, so that no result
            // arrives after the module has gone.
            if (bqBatches.IsRunning) bqBatches.CancelImmediately();
            if (bqMovement.IsRunning) bqMovement.CancelImmediately();
            if (bqAudit.IsRunning)    bqAudit.CancelImmediately();

            bqBatches.Dispose();
            bqMovement.Dispose();
            bqAudit.Dispose();

            // Record any user configurable settings
            UserConfig.ExpandCrPricing = crPricing.Expanded;
            // Saves the expanded or collapsed state of each category row in the store grid, so the
            // layout can be restored next time.
            UserConfig.ExpandCrCouponFamily = crCouponFamily.Expanded;
            UserConfig.ExpandCrFlags = crFlags.Expanded;
            UserConfig.ExpandCrTaxPlans = crTaxPlans.Expanded;
            UserConfig.ExpandCrUserOptions = crUserOptions.Expanded;
        }

        private void couponUpcTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a lookup; typing in the box alone does not change the
            // loaded coupon.
            if (e.KeyCode == Keys.Return)
            {
                LookupCoupon();
            }
        }

        public void LoadLookups()
        {
            // Starts the form's background worker first, so its work runs while the department and
            // price method lookups load on this thread.
            backgroundWorker1.RunWorkerAsync();

            using (NewConnection())
            {
                // The department list is sorted by name for the lookup popup; the editor's value
                // is the DepartmentId column.
                departmentIdGridLookupEdit.Properties.DataSource = ExecuteDataTable(CommandType.Text, "Select DepartmentId, DepartmentName from Department ORDER BY DepartmentName");
            }

            //Create a service and bind to repository price method
            PriceMethodService pmSvc = new PriceMethodService();
            // Binds only the price methods that GetForCoupon returns, so the grid's price method
            // picker offers that set.
            riPriceMethod.DataSource = pmSvc.GetForCoupon();
        }

        public void FocusUpc()
        {
            // Selects the text before focusing, so the next UPC typed replaces the old one instead
            // of being added to it.
            couponUpcTextEdit.SelectAll();
            couponUpcTextEdit.Focus();
        }

        public void ClearScreen()
        {
            // Returns the screen to its empty state. The Tag is cleared along with the text, so no
            // coupon counts as loaded afterward.
            Caption = "Coupon Maintenance";
            statusLabelLayoutItem.Visibility = LayoutVisibility.Never;

            couponUpcTextEdit.EditValue = null;
            couponUpcTextEdit.Tag = null;

            brandLookupEdit.EditValue = null;
            brandItemDescriptionTextEdit.EditValue = null;
            departmentIdGridLookupEdit.EditValue = null;
            productTypeRadioGroup.EditValue = null;
            itemAttribute1CheckEdit.EditValue = null;

            displayComment1MemoEdit.EditValue = null;
            displayComment2MemoEdit.EditValue = null;
            itemAttribute2CheckEdit.EditValue = null;

            IsDirty = false;

            storeFlagsVertGrid.DataSource = null;
            batchesGrid.DataSource        = null;
            movementPivotGrid.DataSource  = null;
            auditGrid.DataSource          = null;

            // Everything stays read-only until a coupon loads; ConfigureScreen unlocks the screen
            // only for UPCs in the editable range.
            ConfigureScreenForReadOnly(true);
        }

        private void RefreshData()
        {
            // Reads the UPC from the text box (EditValue), not from the Tag, because this method
            // is how a newly typed UPC gets loaded.
            string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.EditValue));

            if (upc == "")
            {
                ClearScreen();
                return;
            }

            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@upc",     upc);
            // A null store id asks the procedure for all store rows at once rather than a single
            // store.
            parms[1] = new SqlParameter("@storeId", DBNull.Value);//DBNull.Value stops us from getting sub-table data

            DataSet dataSet = ExecuteDataset(CommandType.StoredProcedure, "Product_SelectAllInfoForCouponMaint", parms);
            // No tables, or an empty first table, means the UPC is not on file. The screen is
            // cleared but the message label is left visible.
            if ((dataSet.Tables.Count == 0) || (dataSet.Tables[0].Rows.Count == 0))
            {
                statusLabel.Text = string.Format("Coupon {0} is NOT ON FILE", couponUpcTextEdit.EditValue);
                ClearScreen();
                couponUpcTextEdit.Focus();
                couponUpcTextEdit.SelectAll();
                statusLabelLayoutItem.Visibility = LayoutVisibility.Always;
            }
            else
            {
                DataTable viewTable = dataSet.Tables[0];
                ClearScreen();
                // The first row stands for the product. Any product type other than "6" or "7" is
                // rejected with a warning and the screen is cleared.
                string productType = (string)viewTable.Rows[0]["producttype"];
                if ((productType != "6") && (productType != "7"))
                {
                    MessageBox.Show(ParentForm, string.Format("{0} is not a coupon", upc), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClearScreen();
                    FocusUpc();
                    return;
                }

                using (new CursorChanger())
                {
                    statusLabelLayoutItem.Visibility = LayoutVisibility.Never;

                    string upc2 = ((string) viewTable.Rows[0]["upc"]);

                    // The caption shows only the last five characters of the UPC the database
                    // returned.
                    Caption = "Coupon: " + StringUtils.Right(upc2, 5);

                    couponUpcTextEdit.EditValue = upc2;
                    // Copying the loaded UPC into the Tag marks it as the coupon that save, clear
                    // and close will act on.
                    couponUpcTextEdit.Tag = couponUpcTextEdit.EditValue;

                    brandLookupEdit.EditValue = viewTable.Rows[0]["BrandId"];
                    brandItemDescriptionTextEdit.EditValue = viewTable.Rows[0]["branditemdescription"];
                    departmentIdGridLookupEdit.EditValue = viewTable.Rows[0]["departmentid"];
                    productTypeRadioGroup.EditValue = viewTable.Rows[0]["producttype"];
                    itemAttribute1CheckEdit.EditValue = viewTable.Rows[0]["ItemAttribute1"];

                    displayComment1MemoEdit.EditValue = viewTable.Rows[0]["DisplayComment1"];
                    displayComment2MemoEdit.EditValue = viewTable.Rows[0]["DisplayComment2"];
                    itemAttribute2CheckEdit.EditValue = viewTable.Rows[0]["ItemAttribute2"];

                    // multiply reg deal multiples by 100 for proper edit and display
                    for (int ix = 0; ix < viewTable.Rows.Count; ix++ )
                    {
                        // Scaling happens on load and SaveData divides by 100 again. A deal price
                        // of 1.25 is edited as 125, and 125 is stored back as 1.25. A null deal
                        // price becomes 0.
                        decimal regNumber = MathUtils.IfNull(viewTable.Rows[ix]["RegDealPrice"], 0m);
                        viewTable.Rows[ix]["RegDealPrice"] = regNumber * 100.00M;
                    }

                    // disable the added row - we are only adding stores data that is in the viewTable, not new stores
                    DataRow addedRow = viewTable.NewRow();
                    // Inserts a row with a null StoreId at position 0 and sorts the view by
                    // StoreId. SaveData skips any row whose storeid is null, so this row is never
                    // saved.
                    addedRow["StoreId"] = DBNull.Value;
                    viewTable.Rows.InsertAt(addedRow, 0);
                    viewTable.DefaultView.Sort = "StoreId";

                    RefreshStoreFlagsTab(viewTable);

                    // Captions depend on the focused store record, so they are set only after the
                    // grid has its data.
                    ResetCaptions();
                    // Filling the editors in code may have set IsDirty, so it is cleared here; a
                    // freshly loaded coupon has no pending changes.
                    IsDirty = false;

                    // The three refreshes take the expanded UPC that was asked for, not the upc2
                    // value the database returned.
                    RefreshBatches(upc);
                    RefreshMovement(upc);
                    RefreshAudit(upc);
                }

                // Runs outside the wait cursor block. ClearScreen has already made the screen
                // read-only, so this step only unlocks it for editable UPCs.
                ConfigureScreen(upc);
            }
        }

        private void ConfigureScreen(string upc)
        {
            // Coupons outside the editable range still load fully, but they stay read-only and
            // show NOT EDITABLE.
            if (!CouponIsInEditableRange(upc))
            {
                statusLabel.Text = "NOT EDITABLE";
                statusLabelLayoutItem.Visibility = LayoutVisibility.Always;
                ConfigureScreenForReadOnly(true);
            }
            else
                ConfigureScreenForReadOnly(false);
        }

        private void ConfigureGridForCouponInEditableRange()
        {
            // Locks the product-level fields (type, brand, description, department) in one chained
            // assignment.
            productTypeRadioGroup.Properties.ReadOnly = brandItemDescriptionTextEdit.Properties.ReadOnly = 
            brandLookupEdit.Properties.ReadOnly = departmentIdGridLookupEdit.Properties.ReadOnly = true;

            storeFlagsVertGrid.OptionsBehavior.Editable = false;//required for button & predefined values to work
        }

        private void ResetCaptions()
        {
            // Captions follow only the focused store record, so other stores may need different
            // captions than the ones shown.
            int recordIndex = storeFlagsVertGrid.FocusedRecord;

            // The min purchase amount is read from the UserData2 row. Null cells become 0 and an
            // empty price method, which keeps the default captions.
            short promoCode    = MathUtils.IfNull(storeFlagsVertGrid.GetCellValue(erPromoCode, recordIndex),  (short)0);
            short minPurch     = MathUtils.IfNull(storeFlagsVertGrid.GetCellValue(erUserData2, recordIndex),  (short)0);
            string priceMethod = StringUtils.IfNull(storeFlagsVertGrid.GetCellValue(erPriceMethod, recordIndex), "");

            SetCaptionsByMinPurchPromoPm(minPurch, promoCode, priceMethod);

            bool ratoZoneAdvertized = BooleanUtils.IfNull(storeFlagsVertGrid.GetCellValue(erAdvertized, recordIndex), false);

            SetCaptionsAdvertized(ratoZoneAdvertized);
        }

        /// <summary>
        /// Sets the Tax C and Tax D row captions from the min purchase, promo code and price
        /// method. For example, min purchase 5, promo 0 and method "D" give "Min by Mfr" and "Min
        /// by Dept". Min purchase 0 keeps "Tax C" and "Tax D".
        /// </summary>
        private void SetCaptionsByMinPurchPromoPm(short minPurchase, short promoCode, string priceMethod)
        {
            string taxCCaption = "Tax C";
            string taxDCaption = "Tax D";

            // With no minimum purchase, neither the promo code nor the price method changes the
            // captions.
            if (minPurchase > 0)
            {
                if (promoCode == 0)
                {
                    taxDCaption = "Min by Dept";
                    // With promo 0 and a price method other than A to E, Tax D is renamed but Tax
                    // C keeps its default caption.
                    if (priceMethod == "A" || priceMethod == "B" || priceMethod == "C")
                        taxCCaption = "Validate Dept";
                    else if (priceMethod == "D" || priceMethod == "E")
                        taxCCaption = "Min by Mfr";
                }
                else
                {
                    // Promo Method - min purch, always include
                    taxCCaption = "Min by Promo";
                    // A non-zero promo code sets both captions whatever the price method.
                    taxDCaption = "Min by Dept";
                }
            }
            // else - do nothing, captions are already set correctly

            erTaxC.Properties.Caption = taxCCaption;
            erTaxD.Properties.Caption = taxDCaption;
        }

        private void SetCaptionsAdvertized(bool advertized)
        {
            // The advertised flag switches the caption of the discountable row between two
            // meanings.
            if (advertized)
                erDiscountableItem.Properties.Caption = "Coupon Gives Points";
            else
                erDiscountableItem.Properties.Caption = "Discountable Item";
        }

        private void batchesGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Negative row handles are not data rows in a DevExpress grid, so they keep their
            // default text.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;

            // Only the UPC column gets FormatUpc; every other column shows its plain value.
            if (e.Column == colUPC)
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

        private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On success the coupon is reloaded from the database, so the screen shows the saved
            // values, including the rescaled deal price.
            if (!SaveData()) return;

            RefreshData();
            FocusUpc();
        }

        /// <summary>
        /// Returns false without saving when no coupon is loaded, the UPC is outside the editable
        /// range, the product is missing, or any validation fails. Returns true after the unit of
        /// work is committed.
        /// </summary>
        public bool SaveData()
        {
            // Closing the active editor and updating the focused record pushes any pending cell
            // edit into the DataTable; without this the last edit would not be saved.
            storeFlagsVertGrid.CloseEditor();
            storeFlagsVertGrid.UpdateFocusedRecord();

            // Saves the coupon named by the Tag, which is the loaded one, even if the text box has
            // been edited since.
            string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

            if (upc == "") return false;
            if (!CouponIsInEditableRange(upc))
            {
                Messenger.Warn(string.Format("Changes not allowed to this coupon because it is not within the editable range: {0}-{1}", Settings.Shared.EditableCouponRangeBeginUpc, Settings.Shared.EditableCouponRangeEndUpc), ParentForm);
                return false;
            }

            using (new CursorChanger())
            {
                // get the whole product entity
                ProductService productSvc = new ProductService();

                // The product is loaded with all its details, so the store, price and sign records
                // already in the database are updated rather than duplicated.
                ProductEntity product = productSvc.GetProductByUpcWithAllDetails(upc);
                if (product.IsNew)
                {
                    Messenger.Warn(string.Format("Coupon '{0}' not found.", upc), ParentForm);
                    return false;
                }

                //makes sure the linkcode does not exceed the maximum allowable network setting.
                if (!ValidateLinkCode()) return false;

                //validates that the promotional coupon code does not exceed the maximum allowable number of available cumcin records.
                if (!ValidatePromoCode()) return false;

                // makes sure that limit is not muliples of 100 when Big Cpn Limit is off
                if (!ValidateLimit())
                {
                    Messenger.Warn("'Limit' value is invalid. Second digit cannot be zero when 'Big Cpn Limit' is turned off.", ParentForm);
                    return false;
                }

                // makes sure that min purch is no bigger than 32767
                if (!ValidateMinPurch())
                {
                    Messenger.Warn("'Min Purch' value is invalid.  Cannot exceed 32767.", ParentForm);
                    return false;
                }

                // A failed brand check also focuses the brand lookup and opens its popup, so the
                // user can pick a brand at once.
                if (!ValidateBrand())
                {
                    Messenger.Warn("Select a valid Brand.", ParentForm);
                    brandLookupEdit.Focus();
                    brandLookupEdit.ShowPopup();
                    return false;
                }

                // Every entity below is queued into this one unit of work, so nothing is written
                // until SaveUnitOfWork runs.
                UnitOfWork2 uow = new UnitOfWork2();

                DataTable table = storeFlagsVertGrid.DataSource as DataTable;
                foreach (DataRow tableRow in table.Rows)
                {
                    //We can ignore this record completely since it is the record for 'new' stores
                    if (tableRow["storeid"] == DBNull.Value)
                        continue;

                    short storeId = (short)tableRow["storeid"];

                    //CMD - COUPON MASTER DATA
                    Register4680Entity cmd = productSvc.GetRegister4680Entity(product, storeId);
                    // A store with no register record gets a new one added to the product's
                    // collection, keyed by the product UPC and store id.
                    if (cmd.IsNew)
                    {
                        cmd = product.Register4680.AddNew();
                        cmd.Upc    = product.Upc;
                        cmd.StoreId = storeId;
                    }
                    cmd.Posdescription     = StringUtils.IfNull(tableRow["POSDescription"], "");
                    cmd.User1              = BooleanUtils.IfNull(tableRow["User1"], false);
                    cmd.User2              = BooleanUtils.IfNull(tableRow["User2"], false);
                    cmd.User3              = BooleanUtils.IfNull(tableRow["User3"], false);
                    cmd.User4              = BooleanUtils.IfNull(tableRow["User4"], false);
                    object userData1       = tableRow["UserData1"];
                    // A blank UserData1 cell (null, DBNull or whitespace) sets the field to null
                    // rather than 0. UserData2 and LinkCode below are handled the same way.
                    if (userData1 != null && userData1 != DBNull.Value && !String.IsNullOrEmpty(userData1.ToString().Trim()))
                        cmd.UserData1 = MathUtils.IfNull(userData1, (short)0);
                    else
                        cmd.SetNewFieldValue((int)Register4680FieldIndex.UserData1, null);
                    object userData2       = tableRow["UserData2"];
                    if (userData2 != null && userData2 != DBNull.Value && !String.IsNullOrEmpty(userData2.ToString().Trim()))
                        cmd.UserData2 = MathUtils.IfNull(userData2, (short)0);
                    else
                        cmd.SetNewFieldValue((int)Register4680FieldIndex.UserData2, null);
                    cmd.ApplyPoints        = BooleanUtils.IfNull(tableRow["ApplyPoints"], false);
                    cmd.Discountable       = BooleanUtils.IfNull(tableRow["Discountable"], false);
                    cmd.CouponMultiple     = BooleanUtils.IfNull(tableRow["CouponMultiple"], false);
                    cmd.ExceptLogItemSale  = BooleanUtils.IfNull(tableRow["ExceptLogItemSale"], false);
                    cmd.Advertized         = BooleanUtils.IfNull(tableRow["Advertized"], false);
                    cmd.QtyAllowed         = BooleanUtils.IfNull(tableRow["QtyAllowed"], false);
                    cmd.QtyRequired        = BooleanUtils.IfNull(tableRow["QtyRequired"], false);
                    cmd.AuthSale           = BooleanUtils.IfNull(tableRow["AuthSale"], false);
                    cmd.RestrictSaleHours  = BooleanUtils.IfNull(tableRow["RestrictSaleHours"], false);
                    cmd.AllowPrint         = BooleanUtils.IfNull(tableRow["AllowPrint"], false);
                    // The grid shows a checkbox, but the column is stored as a byte: 1 when
                    // checked, 0 otherwise.
                    cmd.ItemLinkToDeposit  = (Byte)(BooleanUtils.IfNull(tableRow["ItemLinkToDeposit"], false) ? 1 : 0);
                    cmd.CouponFamilyCurrent  = MathUtils.IfNull(tableRow["CouponFamilyCurrent"], (short)0);
                    cmd.CouponFamilyPrevious = MathUtils.IfNull(tableRow["CouponFamilyPrevious"], (short)0);
                    object linkCode        = tableRow["LinkCode"];
                    if (linkCode != null && linkCode != DBNull.Value && !String.IsNullOrEmpty(linkCode.ToString().Trim()))
                        cmd.LinkCode = MathUtils.IfNull(linkCode, (short)0);
                    else
                        cmd.SetNewFieldValue((int)Register4680FieldIndex.LinkCode, null);
                    cmd.PriceRequired    = BooleanUtils.IfNull(tableRow["PriceRequired"], false);
                    cmd.WeightPriceRequired = BooleanUtils.IfNull(tableRow["WeightPriceRequired"], false);
                    cmd.KeepItemMovement = BooleanUtils.IfNull(tableRow["KeepItemMovement"], false);
                    cmd.TerminalItemRecord = BooleanUtils.IfNull(tableRow["TerminalItemRecord"], false);
                    cmd.AuditSource = Name;
                    // Queues the whole register collection, including records added for new
                    // stores, without a refetch after the save.
                    uow.AddCollectionForSave(product.Register4680, false, false);

                    // PROD_STORE DATA
                    ProductStoreEntity ps = productSvc.GetProductStoreEntity(product, storeId);
                    if (ps.IsNew)
                    {
                        ps = product.ProductStore.AddNew();
                        ps.Upc    = product.Upc;
                        ps.StoreId = storeId;
                    }
                    ps.TaxA                = BooleanUtils.IfNull(tableRow["TaxA"], false);
                    ps.TaxB                = BooleanUtils.IfNull(tableRow["TaxB"], false);
                    ps.TaxC                = BooleanUtils.IfNull(tableRow["TaxC"], false);
                    ps.TaxD                = BooleanUtils.IfNull(tableRow["TaxD"], false);
                    // This screen does not edit Tax E, Tax F, trading stamp or the WIC flags;
                    // every save writes false or 0 to them.
                    ps.TaxE                = false;
                    ps.TaxF                = 0;
                    ps.FoodStamp           = BooleanUtils.IfNull(tableRow["FoodStamp"], false);
                    ps.Posvalid            = BooleanUtils.IfNull(tableRow["POSValid"], false);
                    ps.TradingStamp        = false;
                    ps.Wic                 = false;
                    ps.WicCvv              = false;
                    ps.AuditSource = Name;
                    uow.AddCollectionForSave(product.ProductStore, false, false);

                    //PRICING
                    ProductPriceEntity prod = productSvc.GetProductPriceEntity(product, "N", storeId);
                    // A missing normal price record is created with price type "N" for this store.
                    if (prod.IsNew)
                    {
                        prod = product.ProductPrice.AddNew();
                        prod.Upc            = product.Upc;
                        prod.StoreId        = storeId;
                        prod.PriceType      = "N";
                    }
                    else
                    {
                        // if this is not a new product price record, 
                        // only overwrite it if it is of type Normal ('N')
                        if (prod.PriceType != "N")
                            continue;
                    }
                    // Defaults used when a cell is empty: price method "A", price 0, deal quantity
                    // 1 and multi-price group 0.
                    prod.PriceMethod    = StringUtils.IfNull(tableRow["RegPM"],            "A");
                    prod.Price          = MathUtils.IfNull(tableRow["RegPrice"],            0.00M);
                    prod.DealQty        = MathUtils.IfNull(tableRow["RegMultiple"],        (short)1);
                    decimal dealPrice = MathUtils.IfNull(tableRow["RegDealPrice"], 0.00M);
                    // Undoes the times-100 scaling from RefreshData. Only positive values are
                    // divided; 0 stays 0.
                    if (dealPrice > 0M)
                        dealPrice = dealPrice / 100.00M;
                    prod.DealPrice      = dealPrice;
                    prod.MultiPriceGroup = ByteUtils.IfNull(tableRow["RegMultiPriceGroup"], (Byte)0);
                    prod.AuditSource = Name;
                    uow.AddCollectionForSave(product.ProductPrice, false, false);
                }

                // PRODUCT SIGN (passed to POS)
                if (product.ProductSign == null) product.ProductSign = new ProductSignEntity(product.Upc);
                product.ProductSign.ItemAttribute1 = itemAttribute1CheckEdit.Checked;
                product.ProductSign.ItemAttribute2 = itemAttribute2CheckEdit.Checked;
                // An empty comment is stored as null rather than as an empty string.
                if (displayComment1MemoEdit.EditValue != null && displayComment1MemoEdit.Text != "")
                    product.ProductSign.DisplayComment1 = (string) displayComment1MemoEdit.EditValue;
                else
                    product.ProductSign.SetNewFieldValue((int)ProductSignFieldIndex.DisplayComment1, null);
                if (displayComment2MemoEdit.EditValue != null && displayComment2MemoEdit.Text != "")
                    product.ProductSign.DisplayComment2 = (string)displayComment2MemoEdit.EditValue;
                else
                    product.ProductSign.SetNewFieldValue((int)ProductSignFieldIndex.DisplayComment2, null);
                product.ProductSign.AuditSource = Name;
                uow.AddForSave(product.ProductSign, false);

                // The header values are cast directly from the editors' EditValue and written onto
                // the product itself.
                product.DepartmentId = (short)departmentIdGridLookupEdit.EditValue;
                product.ProductType = (string)productTypeRadioGroup.EditValue;
                product.BrandId = (int)brandLookupEdit.EditValue;
                product.BrandItemDescription = (string)brandItemDescriptionTextEdit.EditValue;
                product.AuditSource = Name;
                uow.AddForSave(product, false);

                // save all in one transaction
                productSvc.SaveUnitOfWork(uow, Name, null);

                // just saved - no changes pending
                IsDirty = false;

                return true;
            }
        }

        //3. No coupons sold with a limit of 10,20,30, 40 or 50 if 'big cpn limit' is off
        private bool ValidateLimit()
        {
            // Starts at record 1, so record 0 is never checked.
            for (int ix = 1; ix < storeFlagsVertGrid.RecordCount; ix++)
            {
                string limitString = string.Format("{0}", storeFlagsVertGrid.GetCellValue(erLimit, ix));
                bool bigCoupon = BooleanUtils.IfNull(storeFlagsVertGrid.GetCellValue(erUserOption3, ix), false);

                // Any '0' in the limit text fails when the flag in the erUserOption3 row is off.
                // For example, "10" and "105" fail, and "15" passes. When the flag is on, any
                // limit passes.
                if (!bigCoupon && limitString.Contains("0"))
                {
                    // Focuses the offending limit cell so the user sees which store failed.
                    // SaveData then shows the warning.
                    storeFlagsVertGrid.FocusedRow    = erLimit;
                    storeFlagsVertGrid.FocusedRecord = ix;
                    return false;
                }
            }
            return true;
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Which link opens depends on the focused column. A UPC opens that product, and a
            // header batch id opens the price batch module.
            if (batchesGridView.FocusedColumn == colUPC)
            {
                CydeRex.Shared.SharedUtils.HandleOpenUpc((string) e.EditValue);
            }
            else if (batchesGridView.FocusedColumn == colHeaderBatchId)
            {
                UIController.CreatePlugin(new PriceBatchStartArgs((int) e.EditValue), false);
            }
            // Marks the event handled so the grid does not also try to open the value as a link.
            e.Handled = true;
        }

        private void clearButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // if we are going to clear out data that may be new, prompt to save
            if (IsDirty)
            {
                string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

                if (upc != "")
                {
                    DialogResult result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), ParentForm);

                    // Cancel, or a save that fails, leaves the screen and the unsaved edits as
                    // they are.
                    if (result == DialogResult.Cancel) return;
                    // The clear stops if SaveData does not succeed.
                    if (result == DialogResult.Yes && !SaveData()) return;
                }
            }

            // The UPC box is focused first and then cleared, so the user can type the next UPC
            // straight away.
            FocusUpc();
            ClearScreen();
        }

        private void lookupAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // if we are going to clear out data that may be new, prompt to save
            if (IsDirty)
            {
                // Uses the same save prompt as clear and close, so no unsaved edit is lost when
                // another coupon is loaded.
                string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));

                if (upc != "")
                {
                    DialogResult result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), ParentForm);

                    if (result == DialogResult.Cancel) return;
                    if (result == DialogResult.Yes && !SaveData()) return;
                }
            }

            ProductService productSvc = new ProductService();
            // Loads the full coupon list up front and passes it to the picker dialog as a table.
            DataTable dtProducts = productSvc.GetAllCouponsForHq();

            using (CpnLookupForm lookupForm = new CpnLookupForm("All Coupons", "Select a coupon to edit", dtProducts))
            {
                DialogResult result = lookupForm.ShowDialog(ParentForm);
                // Cancelling, or closing with no coupon chosen, leaves the current screen
                // untouched.
                if (result == DialogResult.Cancel || string.IsNullOrEmpty(lookupForm.SelectedCpnUpc))
                    return;

                // Sets only the text box. RefreshData then loads that UPC and sets the Tag, after
                // the dialog has been disposed.
                couponUpcTextEdit.EditValue = lookupForm.SelectedCpnUpc;
            }
            RefreshData();
        }
    }
}
