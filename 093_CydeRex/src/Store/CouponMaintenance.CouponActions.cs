/*
 * Event handlers for the coupon maintenance screen. They clone a coupon, create store or
 * manufacturer coupons from the configured default coupon, delete a coupon, fill the audit, batch
 * and movement views from background queries, and handle the brand, link code, promo code and flag
 * editors. Actions that create or clone first offer to save unsaved edits, then ask for a masked
 * UPC and call ProductService. The new coupon is then reloaded into this screen or opened in a new
 * plugin. Edits mark the screen dirty, and promo code changes also flag that a POS update is due.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Store {
    public partial class CouponMaintenance : PluginModule {

        #region Event Handlers

        /// <summary>
        /// Copies the loaded coupon to a new UPC entered by the user, then reloads the screen on
        /// the copy. Answering No to the save prompt continues without saving.
        /// </summary>
        void cloneButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (IsDirty) {
                DialogResult result = Messenger.AskYesNo("Save changes before cloning?", ParentForm);
                if (result == DialogResult.Yes) SaveData();
            }
            // An empty text box expands to an empty UPC, so with no coupon loaded there is nothing
            // to clone and the handler stops.
            string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.EditValue));
            if (upc == "")
                return;

            string newCouponUpc = "";
            MaskProperties mask = new MaskProperties { MaskType = MaskType.RegEx };
            // The allowed length follows the product type of the coupon being cloned. Type "7"
            // uses the StoreCoupon_UpcMaxLength setting; any other type allows up to 13 digits.
            if (string.Format("{0}", productTypeRadioGroup.EditValue) == "7") {
                mask.EditMask = string.Format(@"\d{{0,{0}}}", Settings.Shared.StoreCoupon_UpcMaxLength);
            }
            else {
                mask.EditMask = @"\d{0,13}";
            }

            DialogResult dialogResult = Messenger.AskOkCancelStringMasked("New Coupon Upc:", "Clone Coupon", mask, ParentForm, ref newCouponUpc);
            if (dialogResult == DialogResult.Cancel) return;
            if (newCouponUpc == "") return;
            // CheckCouponRange can stop the clone after the user has entered a UPC; it runs before
            // any service call.
            if (!CheckCouponRange(newCouponUpc)) return;

            ServiceResult serviceResult = null;
            // The service call runs inside the CursorChanger block so the cursor is restored
            // before any warning appears.
            using (CursorChanger changeCursor = new CursorChanger()) {
                var db = new ProductService();
                serviceResult = db.CloneItem(upc, newCouponUpc, this.Name);
            }
            if (!serviceResult.Successful) {
                Messenger.Warn(serviceResult.MessagesToString(), ParentForm);
                return;
            }
            // The screen shows the new UPC, and LookupCoupon loads the clone in place of the
            // source coupon.
            couponUpcTextEdit.Text = newCouponUpc;
            LookupCoupon();
        }

        /// <summary>
        /// Creates a store coupon by cloning the Default Coupon setting's product to a new UPC,
        /// then forcing its ProductType to "7".
        /// </summary>
        void newCouponButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (IsDirty) {
                DialogResult result = Messenger.AskYesNo("Save changes before creating a new store coupon?", ParentForm);
                if (result == DialogResult.Yes) SaveData();
            }

            if (Settings.Shared.DefaultCoupon == "") {
	            Messenger.Show("The setting 'Default Coupon' must be set before creating a new coupon.", ParentForm);
                return;
            }

			var productService = new ProductService();
			// An IsNew result means the configured default UPC was not found, so no template
			// exists to clone from.
			ProductEntity defaultCoupon = productService.GetProductByUpc(Settings.Shared.DefaultCoupon);

            if (defaultCoupon.IsNew) {
                var message = $"Unable to create new coupon because default coupon '{Settings.Shared.DefaultCoupon}' is not on file.  This setting must be corrected.";
				Messenger.Show(message, ParentForm);
                return;
            }
            
            {
	            string newCouponUpc = "";
	            MaskProperties mask = new MaskProperties {MaskType = MaskType.RegEx};
	            mask.EditMask = string.Format(@"\d{{0,{0}}}", Settings.Shared.StoreCoupon_UpcMaxLength);

	            DialogResult dialogResult = Messenger.AskOkCancelStringMasked("New Coupon Upc:", "Clone Coupon", mask, ParentForm, ref newCouponUpc);
	            if (dialogResult == DialogResult.Cancel) return;
	            if (newCouponUpc == "") return;
	            // The explicit "7" passes the store coupon type to CheckCouponRange, since the new
	            // product does not exist yet.
	            if (!CheckCouponRange(newCouponUpc, "7")) return;

	            using (var progress = CreateProgressReporter("Creating coupon...")) {
		            string templateUpc = StringUtils.ExpandUpc(Settings.Shared.DefaultCoupon);
		            ServiceResult getResult = productService.CloneItem(templateUpc, newCouponUpc, this.Name);
		            if (!getResult.Successful) {
			            // The progress display is hidden before the warning so the message is not
			            // left behind it.
			            progress.HideProgress();
			            Messenger.Warn(getResult.MessagesToString(), ParentForm);
			            return;
		            }

		            // The clone carries the template's ProductType, so it is read back and saved
		            // again only when it differs from "7".
		            var coupon = productService.GetProductByUpc(StringUtils.ExpandUpc(newCouponUpc));
		            if (coupon.ProductType != "7") {
			            coupon.ProductType = "7";
			            productService.SaveEntity(coupon);
		            }

		            string currentUpc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.EditValue));

		            // With no coupon loaded, the new one opens in this screen. Otherwise a new
		            // coupon maintenance plugin opens, so the current coupon and any unsaved edits
		            // stay as they are.
		            if (string.IsNullOrEmpty(currentUpc)) {
			            couponUpcTextEdit.EditValue = newCouponUpc;
			            RefreshData();
		            }
		            else
			            UIController.CreatePlugin(new CouponMaintStartArgs(StringUtils.ExpandUpc(newCouponUpc)));
	            }
            }
        }

        /// <summary>
        /// Same flow as the store coupon handler, but for manufacturer coupons. The UPC is limited
        /// to 13 digits, no range check runs, and the ProductType is forced to "6".
        /// </summary>
        void newMfgCouponButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (IsDirty) {
                DialogResult result = Messenger.AskYesNo("Save changes before creating a new mfg coupon?", ParentForm);
                if (result == DialogResult.Yes) SaveData();
            }

            if (Settings.Shared.DefaultCoupon == "") {
	            Messenger.Show("The setting 'Default Coupon' must be set before creating a new mfg coupon.", ParentForm);
                return;
            }

			var productService = new ProductService();
			ProductEntity defaultCoupon = productService.GetProductByUpc(Settings.Shared.DefaultCoupon);

            if (defaultCoupon.IsNew) {
                var message = $"Unable to create new mfg coupon because default coupon '{Settings.Shared.DefaultCoupon}' is not on file.  This setting must be corrected.";
				Messenger.Show(message, ParentForm);
                return;
            }
            
            {
	            string newCouponUpc = "";
	            MaskProperties mask = new MaskProperties {MaskType = MaskType.RegEx};
	            mask.EditMask = @"\d{0,13}";

	            DialogResult dialogResult = Messenger.AskOkCancelStringMasked("New Mfg Coupon Upc:", "New Mfg Coupon", mask, ParentForm, ref newCouponUpc);
	            if (dialogResult == DialogResult.Cancel) return;
	            if (newCouponUpc == "") return;

	            using (var progress = CreateProgressReporter("Creating mfg coupon...")) {
		            string templateUpc = StringUtils.ExpandUpc(Settings.Shared.DefaultCoupon);
		            ServiceResult getResult = productService.CloneItem(templateUpc, newCouponUpc, this.Name);
		            if (!getResult.Successful) {
			            progress.HideProgress();
			            Messenger.Warn(getResult.MessagesToString(), ParentForm);
			            return;
		            }

		            var coupon = productService.GetProductByUpc(StringUtils.ExpandUpc(newCouponUpc));
		            // The template's type is replaced by "6" only when it differs, so an unchanged
		            // clone is not saved a second time.
		            if (coupon.ProductType != "6") {
			            coupon.ProductType = "6";
			            productService.SaveEntity(coupon);
		            }

		            string currentUpc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.EditValue));

		            if (string.IsNullOrEmpty(currentUpc)) {
			            couponUpcTextEdit.EditValue = newCouponUpc;
			            RefreshData();
		            }
		            else
			            UIController.CreatePlugin(new CouponMaintStartArgs(StringUtils.ExpandUpc(newCouponUpc)));
	            }
            }
        }

        /// <summary>
        /// Deletes the loaded coupon after two eligibility checks and a confirmation. It then
        /// queues POS update batches for affected products and for the coupon itself.
        /// </summary>
        void deleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
	        // The UPC comes from the text box's Tag, not its editable text, so a value typed but
	        // not loaded is never deleted.
	        string upc = string.Format("{0}", couponUpcTextEdit.Tag);
	        if (string.IsNullOrEmpty(upc))
		        return;
	        upc = StringUtils.ExpandUpc(upc);

	        var posQueueService = new PosQueueService();
            var productService = new ProductService();
            // The AppDb connection is opened only for the CanDeleteProduct check and is disposed
            // before the service-level check and the prompt.
            using (AppDb db = new AppDb(this.NewConnection(), this.Name, null, false, true)) {
                var canDelete = SharedUtils.CanDeleteProduct(upc, db);
                if (!canDelete.Item1) {
                    Messenger.Warn(canDelete.Item2, ParentForm);
                    return;
                }
            }
            ServiceResult result = productService.IsOkToDeleteCoupon(upc);
            if (!result.Successful) {
                Messenger.Warn(result.MessagesToString(), ParentForm);
                return;
            }

            string message = String.Format("Delete coupon {0}?", StringUtils.FormatUpc(upc));
            DialogResult dialogResult = MessageBox.Show(ParentForm, message, "Delete Coupon", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialogResult != DialogResult.OK)
                return;

            using (new CursorChanger()) {
                // Store product records that point to this coupon are collected before the coupon
                // is deleted, so their UPCs can go into a POS batch.
                var storeUpcs = productService.GetProductStoreEntitiesByCouponUpc(upc);
                if (storeUpcs.Count > 0) {
                    var upcList = new List<string>();
                    for (int i = 0; i < storeUpcs.Count; i++) {
                        string storeUpc = storeUpcs[i].Upc;
                        // Several store entities can share a UPC; the Contains check keeps each
                        // UPC once in the batch list.
                        if (!upcList.Contains(storeUpc)) upcList.Add(storeUpc);
                    }
                    posQueueService.CreatePosUpdateBatch(upcList, this.Name, "Coupon Deleted", UIController.UserName);
                }

                productService.DeleteProduct(upc, this.Name, UIController.UserName);
                // A second batch is queued for the coupon UPC itself after the delete, with the
                // same reason text.
                posQueueService.CreatePosUpdateBatch(upc, this.Name, "Coupon Deleted", UIController.UserName);
            }
            // After deletion the screen is cleared and focus returns to the UPC box, ready for the
            // next lookup.
            ClearScreen();
            couponUpcTextEdit.Focus();
        }

        /// <summary>
        /// Binds the audit query result to the audit grid. The tab caption shows the first row's
        /// audit time as MM/dd/yy, or plain "Audit" when no rows came back.
        /// </summary>
        void bqAudit_QueryCompleted(object sender, QueryCompletedEventArgs e) {
            // A result with no tables clears the grid. The tab caption keeps whatever text it
            // already had.
            if (e.DataSet.Tables.Count == 0) {
                auditGrid.DataSource = null;
            }
            else {
                auditGrid.DataSource = e.DataSet.Tables[0];

                if (auditGridView.RowCount > 0) {
                    auditTab.Text = $"Audit: {auditGridView.GetRowCellValue(0, colAudit_AuditTime):MM/dd/yy}";
                }
                else {
                    auditTab.Text = "Audit";
                }
            }
        }

        /// <summary>
        /// Binds the first result table to the batches grid, or clears the grid when the query
        /// returned no tables.
        /// </summary>
        void bqBatches_QueryCompleted(object sender, QueryCompletedEventArgs e) {
            if (e.DataSet.Tables.Count > 0)
                batchesGrid.DataSource = e.DataSet.Tables[0];
            else
                batchesGrid.DataSource = null;
        }

        void bqBatches_QueryFailed(object sender, QueryFailedEventArgs e) {
            // When a query is cancelled, it shows a failed query message too.  The exception is the SqlException, and the class and the message is:
            // Operation cancelled by user.    Class = 11
            if (e.Exception is SqlException) {
                SqlException sqlEx = e.Exception as SqlException;
                if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11)
                    return;
            }

            // Any other failure is wrapped with the command text and this handler's method before
            // going to the shared exception handler.
            WinFormExceptionHandler.HandleException(AsyncQueryException.Create(e.Exception, e.CommandText, System.Reflection.MethodBase.GetCurrentMethod()));
        }

        /// <summary>
        /// Binds the first result table to the movement pivot grid, or clears it when no tables
        /// came back.
        /// </summary>
        void bqMovement_QueryCompleted(object sender, QueryCompletedEventArgs e) {
            if (e.DataSet.Tables.Count > 0)
                movementPivotGrid.DataSource = e.DataSet.Tables[0];
            else
                movementPivotGrid.DataSource = null;
        }

        void bqMovement_QueryFailed(object sender, QueryFailedEventArgs e) {
            // When a query is cancelled, it shows a failed query message too.  The exception is the SqlException, and the class and the message is:
            // Operation cancelled by user.    Class = 11
            if (e.Exception is SqlException) {
                SqlException sqlEx = e.Exception as SqlException;
                if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11)
                    return;
            }

            // Failures other than user cancellation are wrapped with the SQL text and reported
            // through the shared handler.
            WinFormExceptionHandler.HandleException(AsyncQueryException.Create(e.Exception, e.CommandText, System.Reflection.MethodBase.GetCurrentMethod()));
        }

        /// <summary>
        /// Puts the coupon UPC and POS description in the right header cell of the batches grid
        /// printout.
        /// </summary>
        void batchesGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e) {
            e.HeaderCRightText = $"{couponUpcTextEdit.Text}: {posDescriptionTextEdit.Text}";
        }

        /// <summary>
        /// Discountable always follows Advertized, so checking or unchecking one sets the other the
        /// same way before the captions are refreshed.
        /// </summary>
        void advertizedCheckEdit_CheckedChanged(object sender, EventArgs e) {
            discountableCheckEdit.Checked = advertizedCheckEdit.Checked;
            ResetCaptions();
        }

        /// <summary>
        /// Changes to either display comment mark the screen dirty so the save prompts in the
        /// action handlers will appear.
        /// </summary>
        void displayComment1MemoEdit_EditValueChanged(object sender, EventArgs e) {
            this.IsDirty = true;
        }

        void displayComment2MemoEdit_EditValueChanged(object sender, EventArgs e) {
            this.IsDirty = true;
        }

        /// <summary>
        /// Sends the loaded coupon to the POS on demand. Nothing is sent when the Tag holds no UPC,
        /// meaning no coupon is loaded.
        /// </summary>
        private void updatePosButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (couponUpcTextEdit.Tag == null || couponUpcTextEdit.Tag.ToString().Trim() == "")
                return;

            UpdatePos("Manually Sent");
        }

        /// <summary>
        /// Only the shown text is formatted. The edit value keeps the raw digits, and null, DBNull
        /// or empty values are displayed unchanged.
        /// </summary>
        void couponUpcTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
            if (e.Value != null && e.Value != DBNull.Value && e.Value.ToString() != string.Empty)
                e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
        }

        /// <summary>
        /// Button 0 picks another coupon's UPC as the link code; button 1 resets the link code to
        /// zero.
        /// </summary>
        void linkCodeEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            switch (e.Button.Index) {
                case 0: //Lookup
                    ProductService productService = new ProductService();
                    DataTable dtCoupons = productService.GetAllCoupons();

                    //Remove current coupon
                    string filter = string.Format("CouponUpc='{0}'", couponUpcTextEdit.EditValue);
                    DataRow[] removeRows = dtCoupons.Select(filter);
                    if (removeRows.Length > 0)
                        dtCoupons.Rows.Remove(removeRows[0]);

                    GenericLookup lookup = new GenericLookup("Coupons", "Select a coupon to use for Link Code.", dtCoupons, this.ParentForm);
                    DialogResult result = lookup.Show();
                    if (result == DialogResult.Cancel)
                        return;

                    string newLinkCodeStr = (string)lookup._dr["CouponUpc"];
                    short newLinkCode = 0;
                    // The link code must fit a 16-bit signed value. For example, "40000" fails
                    // Int16 but parses as Int64, so the warning says it exceeds 32767; a value
                    // with non-digits fails both and gets the digits warning.
                    bool success = Int16.TryParse(newLinkCodeStr, out newLinkCode);
                    if (!success) {
                        long newLongValue = 0;
                        success = Int64.TryParse(newLinkCodeStr, out newLongValue);
                        if (!success)
                            Messenger.Warn(string.Format("Link code '{0}' can only contain digits", newLinkCodeStr), this.ParentForm);
                        else
                            Messenger.Warn(string.Format("Link code '{0:g0}', can not exceed 32767", newLongValue), this.ParentForm);
                    }
                    // A failed TryParse leaves newLinkCode at 0, so after either warning the link
                    // code is set to 0.
                    linkCodeEdit.EditValue = newLinkCode;
                    break;
                case 1: //Clear
                    linkCodeEdit.EditValue = (short)0;
                    break;
            }
        }

        void refreshButton_Click(object sender, EventArgs e) {
            LookupCoupon();
        }

        /// <summary>
        /// Button 1 adds a brand typed by the user, who may enter 1 to 30 characters of any kind.
        /// Other buttons are not handled here.
        /// </summary>
        void brandLookupEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            switch (e.Button.Index) {
                case 1: //Add
                    var mask = new MaskProperties {MaskType = MaskType.RegEx};
                    mask.EditMask = @".{1,30}";
                    string newBrand = string.Empty;
                    DialogResult dialogResult = Messenger.AskOkCancelStringMasked("Brand", "New Brand", mask, ParentForm, ref newBrand);
                    if (dialogResult == DialogResult.Cancel) return;

                    var productService = new ProductService();
                    BrandEntity existingBrand = productService.GetBrand(newBrand);
                    // IsNew means no brand with that name exists. An existing brand is selected by
                    // its ID instead of being created again.
                    if (!existingBrand.IsNew) {
                        Messenger.Warn(string.Format("Brand '{0}' is already on-fiile.", newBrand), ParentForm);
                        //Look up the brand
                        brandLookupEdit.EditValue = existingBrand.BrandId;
                        break;
                    }

                    using (new CursorChanger()) {
                        int newBrandId = productService.CreateBrand(newBrand);
                        // The new row is added to the lookup's own DataTable so the new BrandId
                        // has a display name without reloading the list.
                        var brandDataTable = brandLookupEdit.Properties.DataSource as DataTable;
                        DataRow newbrandDr = brandDataTable.NewRow();
                        newbrandDr["BrandId"] = newBrandId;
                        newbrandDr["BrandName"] = newBrand;
                        brandDataTable.Rows.Add(newbrandDr);

                        brandLookupEdit.EditValue = newBrandId;
                    }
                    break;
            }
        }

        /// <summary>
        /// Empty values pass. Any other value must satisfy ValidateMinPurch, and setting Cancel
        /// keeps focus in the editor until it does.
        /// </summary>
        void userData2TextEdit_Properties_Validating(object sender, CancelEventArgs e) {
            if (userData2TextEdit.EditValue == null || userData2TextEdit.EditValue == DBNull.Value)
                return;

            if (!ValidateMinPurch())
                e.Cancel = true;
        }

        /// <summary>
        /// Button 0 picks another coupon's UPC as the promo code; button 1 resets it to zero.
        /// </summary>
        void promoCodeEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            switch (e.Button.Index) {
                case 0: //Lookup
                    ProductService productService = new ProductService();
                    DataTable dtCoupons = productService.GetAllCoupons();

                    //Remove current coupon
                    string filter = string.Format("CouponUpc='{0}'", couponUpcTextEdit.EditValue);
                    DataRow[] removeRows = dtCoupons.Select(filter);
                    if (removeRows.Length > 0)
                        dtCoupons.Rows.Remove(removeRows[0]);

                    GenericLookup lookup = new GenericLookup("Coupons", "Select a coupon to use for Promo Code.", dtCoupons, this.ParentForm);
                    DialogResult result = lookup.Show();
                    if (result == DialogResult.Cancel)
                        return;

                    string newPromoCodeStr = (string)lookup._dr["CouponUpc"];
                    short newPromoCode = 0;
                    // Promo codes share the 16-bit limit of link codes. For example, "99999"
                    // reports that it exceeds 32767, and text with letters reports the digits
                    // rule.
                    bool success = Int16.TryParse(newPromoCodeStr, out newPromoCode);
                    if (!success) {
                        long newLongValue = 0;
                        success = Int64.TryParse(newPromoCodeStr, out newLongValue);
                        if (!success)
                            Messenger.Warn(string.Format("Promo code '{0}' can only contain digits", newPromoCodeStr), this.ParentForm);
                        else
                            Messenger.Warn(string.Format("Promo code '{0:g0}', can not exceed 32767", newLongValue), this.ParentForm);
                    }
                    // When parsing fails, newPromoCode is still 0 from TryParse, so the editor is
                    // set to 0 after the warning.
                    promoCodeEdit.EditValue = newPromoCode;
                    break;
                case 1: //Clear
                    promoCodeEdit.EditValue = (short)0;
                    break;
            }
        }

        /// <summary>
        /// A promo code change refreshes the captions, marks the screen dirty and sets _posUpdate
        /// so a later save knows the POS needs the change.
        /// </summary>
        private void promoCodeEdit_EditValueChanged(object sender, EventArgs e) {
            ResetCaptions();

            this.IsDirty = true;
            _posUpdate = true;
        }
        #endregion

        /// <summary>
        /// Reloads audit rows for the loaded coupon, using the Tag's UPC expanded to full form
        /// rather than the typed text.
        /// </summary>
        void refreshAuditButton_Click(object sender, EventArgs e) {
            string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));
            RefreshAudit(upc);
        }
    }
}
