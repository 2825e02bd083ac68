/*
 * Backs a coupon maintenance screen: it fills the lookups, loads one coupon by UPC into the
 * editors, and sets the editors' read-only state from a configured UPC range and the store type. A
 * typed UPC flows through LookupCoupon, which first offers to save unsaved edits for the coupon
 * shown. It then goes to RefreshData, which reads one multi-table dataset, fills the editors,
 * resets the captions and starts the batch, movement and audit queries. Both ClearScreen and
 * RefreshData detach the advertized and promo-code change handlers while they write values, and
 * reattach them afterwards. Every load or clear ends with the screen locked or unlocked through
 * ConfigureScreenForReadOnly or ConfigureScreen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.UI;
using WELVANIX.Framework;
using WELVANIX.Common;
using WELVANIX.Reports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static CydeRex.Settings;
using CydeRex.Store.Args;
using DevExpress.XtraVerticalGrid.Events;
using CydeRex.Reports;
using Biz = CydeRex.Shared.Biz;

namespace CydeRex.Store
{
    public partial class CouponMaintenance : PluginModule
    {
        #region Public Members

        //-----------------------------------------------------------------------------------------
        /// <summary>
        /// Loads data for lookups.
        /// </summary>
        public void LoadLookups()
        {
			// query for brands
			backgroundWorker1.RunWorkerAsync();
			// set up department lookup
			using (NewConnection())
			{
				// The department lookup query runs inside the NewConnection scope, while the brand
				// query runs on the background worker started above. RunWorkerAsync throws if the
				// worker is still busy, so a second call to this method before the first brand
				// query ends will fail.
				departmentIdGridLookupEdit.Properties.DataSource = ExecuteDataTable(CommandType.Text, "Select DepartmentId, DepartmentName from Department ORDER BY DepartmentName");
			}

			// set up price method lookup
			Shared.Biz.PriceMethodService USBrandOwnerService = new Shared.Biz.PriceMethodService();
            // The price-method list comes from a service object rather than a query on this form's
            // connection.
            priceMethodLookupEdit.Properties.DataSource = USBrandOwnerService.GetForCoupon();

            // A regular-style copy of the tax A check box font is kept in a field for later use by
            // other members of the form.
            _uncheckedFont = new Font(taxACheckEdit.Font, FontStyle.Regular);
        }

        //-----------------------------------------------------------------------------------------

        public void FocusUpc()
        {
            // Selecting the text before focusing lets the next typed UPC replace the current one
            // instead of appending to it.
            couponUpcTextEdit.SelectAll();
            couponUpcTextEdit.Focus();
        }
        //-----------------------------------------------------------------------------------------
        
        /// <summary>
        /// clears all the data on the screen
        /// </summary>
        public void ClearScreen()
        {
	        Caption = "Coupon Maintenance";
            statusLabel.Visible = false;
			// Both handlers are detached so that nulling the advertized box and the promo code
			// below does not run them on a half-cleared screen. They are attached again at the end
			// of this method.
			advertizedCheckEdit.CheckedChanged -= advertizedCheckEdit_CheckedChanged;
            promoCodeEdit.EditValueChanged -= promoCodeEdit_EditValueChanged;
            
			// Tag holds the UPC of the coupon last loaded, and LookupCoupon uses it for its save
			// prompt. Clearing it means an empty screen never asks to save.
			couponUpcTextEdit.Tag = null;
			couponUpcTextEdit.EditValue = null;
			brandLookupEdit.EditValue = null;
			brandItemDescriptionTextEdit.EditValue = null;
            posDescriptionTextEdit.EditValue = null;
			departmentIdGridLookupEdit.EditValue = null;
			productTypeRadioGroup.EditValue = null;
            couponFamilyCurrentCalcEdit.EditValue = null;
            couponFamilyPreviousCalcEdit.EditValue = null;

			posValidCheckEdit.EditValue = null;
			priceRequiredCheckEdit.EditValue = null;
			keepItemMovementCheckEdit.EditValue = null;
			weightPriceRequiredCheckEdit.EditValue = null;
            terminalItemCheckEdit.EditValue = null;

            priceMethodLookupEdit.EditValue = null;
            priceCalcEdit.EditValue = null;
            dealPriceCalcEdit.EditValue = null;
			multiPriceGroupTextEdit.EditValue = null;
			priceMultCalcEdit.EditValue = null;

			linkCodeEdit.EditValue = null;
			userData2TextEdit.EditValue = null;
			promoCodeEdit.EditValue = null;

			taxACheckEdit.EditValue = null;
			taxBCheckEdit.EditValue = null;
			taxCCheckEdit.EditValue = null;
			taxDCheckEdit.EditValue = null;

			userOption1CheckEdit.EditValue = null;
			userOption2CheckEdit.EditValue = null;
			userOption3CheckEdit.EditValue = null;
			userOption4CheckEdit.EditValue = null;

			foodStampCheckEdit.EditValue = null;
			applyPointsCheckEdit.EditValue = null;
            discountableCheckEdit.EditValue = null;
            couponMultipleCheckEdit.EditValue = null;
            exceptLogItemSaleCheckEdit.EditValue = null;
			advertizedCheckEdit.EditValue = null;

			qtyAllowedCheckEdit.EditValue = null;
			qtyRequiredCheckEdit.EditValue = null;
			authSaleCheckEdit.EditValue = null;
            restrictSaleHours.EditValue = null;
			allowPrintCheckEdit.EditValue = null;
			itemLinkToDepositCheckEdit.EditValue = null;

			itemAttribute1CheckEdit.EditValue = null;
            displayComment1MemoEdit.EditValue = null;
            displayComment2MemoEdit.EditValue = null;
            itemAttribute2CheckEdit.EditValue = null;

            SetCheckEditFonts();

			// IsDirty is reset only after every editor has been nulled, so the clearing itself is
			// never reported as an unsaved change.
			IsDirty = false;
			_posUpdate = false;
            batchesGrid.DataSource = null;
            movementPivotGrid.DataSource = null;
			auditGrid.DataSource = null;
            // Clearing also locks the screen, leaving only the UPC box writable until a coupon in
            // the editable range is loaded.
            ConfigureScreenForReadOnly();

            advertizedCheckEdit.CheckedChanged += advertizedCheckEdit_CheckedChanged;
            promoCodeEdit.EditValueChanged += promoCodeEdit_EditValueChanged;
        }

        //-----------------------------------------------------------------------------------------

        /// <summary>
        /// ensures the range of allowed coupons is editable and writable
        /// </summary>
        /// <param name="upc"></param>
        /// <returns></returns>
        private bool CheckCouponRange(string upc, string productType = null)
        {
            // When productType is null, the range check falls back to the product type radio
            // group.
            if (!CouponIsInEditableRange(upc, productType))
            {
                // The warning shows the configured range so the user can see which UPCs are
                // allowed.
                Messenger.Warn("Unable to create coupons outside of the editable range: "
                               + Settings.Shared.EditableCouponRangeBeginUpc + "-" + Settings.Shared.EditableCouponRangeEndUpc, ParentForm);
                return false;
            }
            return true;
        }

        //--------------------------
        /**
        *  Disable all editors in the group controls.
        */
        private void ConfigureScreenForReadOnly()
        {
            // Only the direct children of these eight group controls are visited, so an editor
            // nested one level deeper inside a group is not locked.
            List<Control> allControlSets = new List<Control>();
            allControlSets.Add(groupControl2);
            allControlSets.Add(groupControl3);
            allControlSets.Add(groupControl4);
            allControlSets.Add(groupControl5);
            allControlSets.Add(groupControl6);
            allControlSets.Add(groupControl7);
            allControlSets.Add(groupControl8);
            allControlSets.Add(groupControl9);
            foreach (Control c in allControlSets)
                LockDownAllBaseEditControlsInContainer(c.Controls);

            // The product type radio group is locked explicitly, and the UPC box is then made
            // writable again so a new coupon can still be entered.
            productTypeRadioGroup.Properties.ReadOnly = true;
            couponUpcTextEdit.Properties.ReadOnly = false;
        }

        //--------------------------
        private bool CouponIsInEditableRange(string upc, string productType = null)
        {
            // If either bound of the editable range is an empty string, the range check is
            // switched off and every UPC counts as editable.
            if ((Settings.Shared.EditableCouponRangeBeginUpc == "") || (Settings.Shared.EditableCouponRangeEndUpc == ""))
                return true;
            // Product type "6" is always editable, whatever its UPC. A new coupon passes the type it
            // is given; otherwise the radio group's value is compared as a string, so it has to be
            // set before this runs.
            if ((productType ?? productTypeRadioGroup.EditValue + "") == "6")
                return true;
            // The bounds and the UPC are compared as numbers, so leading zeros do not matter. For
            // example, a begin of "100", an end of "200" and a UPC of "0150" give 100 <= 150 <=
            // 200, so the UPC is editable. A double holds whole numbers up to 2^53 exactly, so
            // UPC-length values compare without rounding. A value that is not numeric makes
            // Double.Parse throw FormatException.
            double beginning = Double.Parse(Settings.Shared.EditableCouponRangeBeginUpc);
            double ending = Double.Parse(Settings.Shared.EditableCouponRangeEndUpc);
            double test = Double.Parse(upc);
            return (test >= beginning && test <= ending);
        }
        
        private void LockDownAllBaseEditControlsInContainer(Control.ControlCollection collection)
        {
            foreach (Control cont in collection)
            {
                // In DevExpress, ButtonEdit derives from BaseEdit, so a button editor passes both
                // checks: it becomes read-only and its buttons are disabled as well.
                if (cont is BaseEdit)
                {
                    BaseEdit thisOne = cont as BaseEdit;
                    thisOne.Properties.ReadOnly = true;
                }
                if (cont is ButtonEdit)
                {
                    ButtonEdit thisOne = cont as ButtonEdit;
                    foreach (EditorButton eb in thisOne.Properties.Buttons)
                        eb.Enabled = false;
                }
            }
        }

        //----------------------------------------------------------------------------------
        /// <summary>
        /// Checks for dirty data, prompts for save, saves if needed and gets the coupon information for the new coupon
        /// </summary>
        private void LookupCoupon()
        {
            if (IsDirty)
            {
                // The prompt uses the UPC stored in Tag by the last load, not the text now typed,
                // so the question names the coupon whose edits would be saved.
                string upc = StringUtils.ExpandUpc("" + couponUpcTextEdit.Tag);
                if (upc != "")
                {
                    // Cancel leaves the screen unchanged, and so does Yes when SaveData returns
                    // false. No goes on and discards the edits.
                    DialogResult result = Messenger.AskYesNoCancel("Save changes to " + StringUtils.FormatUpc(upc), ParentForm);
                    if (result == DialogResult.Cancel) return;
                    if (result == DialogResult.Yes && !SaveData())
                        return;
                }
            }

            // Even after the screen is cleared for an empty UPC box, RefreshData still runs and
            // focus returns to the UPC box.
            if (couponUpcTextEdit.Text == "")
                ClearScreen();

            RefreshData();
            FocusUpc();
        }

        //--------------------------
        /**
        *  Check the UPC and if it is not within the allowed range then disable
        *  the UI controls.
        */
        private void ConfigureScreen(string upc)
        {
            // The unlock loop below depends on this array holding exactly eight group controls,
            // since it counts to 8 instead of using the array length.
            Control[] allControlSets = new Control[]
                {groupControl2, groupControl3, groupControl4, groupControl5, groupControl6, groupControl7, groupControl8, groupControl9};
            // No product type is passed here, so the check reads the radio group that RefreshData
            // has just filled.
            if (!CouponIsInEditableRange(upc))
            {
                statusLabel.Text = "NOT EDITABLE";
                statusLabel.Visible = true;
                ConfigureScreenForReadOnly();
            }
            else
            {
                // This unlock is overridden again below by costChange, so for a wholesale store
                // the product type stays read-only.
                productTypeRadioGroup.Properties.ReadOnly = false;
                for (int index = 0; index < 8; index++)
                    ConfigureGridForCouponInEditableRange(allControlSets[index].Controls);
                bool costChange = false;
                bool itemChange = true;
                // For a wholesale store, department, product type, brand, brand description and
                // both display comments become read-only. The two attribute check boxes are
                // disabled through Enabled rather than ReadOnly. Any other store type leaves all
                // of these editable.
                if (Licensing.StoreType == StoreType.Wholesale)
                {
                    costChange = true;
                    itemChange = false;
                }
                departmentIdGridLookupEdit.Properties.ReadOnly = costChange;
                productTypeRadioGroup.Properties.ReadOnly = costChange;
                brandLookupEdit.Properties.ReadOnly = costChange;
                brandItemDescriptionTextEdit.Properties.ReadOnly = costChange;
                itemAttribute1CheckEdit.Enabled = itemChange;
                itemAttribute2CheckEdit.Enabled = itemChange;
                displayComment1MemoEdit.Properties.ReadOnly = costChange;
                displayComment2MemoEdit.Properties.ReadOnly = costChange;
            }
        }

        /**
        * Reverse the lock down and allow all the things to be edited.
        */
        private void ConfigureGridForCouponInEditableRange(Control.ControlCollection collection)
        {
            // This mirrors LockDownAllBaseEditControlsInContainer. It also covers only direct
            // children, and a ButtonEdit is reached by both branches.
            foreach (Control cont in collection)
            {
                if (cont is BaseEdit)
                {
                    BaseEdit thisOne = cont as BaseEdit;
                    thisOne.Properties.ReadOnly = false;
                }
                if (cont is ButtonEdit)
                {
                    ButtonEdit thisOne = cont as ButtonEdit;
                    foreach (EditorButton eb in thisOne.Properties.Buttons)
                        eb.Enabled = true;
                }
            }
        }


        //-----------------------------------------------------------------------------------------

        private void RefreshAudit(string upc)
        {
            // Any audit query still running is cancelled before a new one starts, and this happens
            // even when the new UPC is empty and no query follows.
            if (bqAudit.IsRunning)
                bqAudit.CancelImmediately();
            if (string.IsNullOrEmpty(upc))
                return;
            // The grid is emptied before the new query is started.
            auditGrid.DataSource = null;
            SqlCommand cmd = new SqlCommand("ProductAudit_SelectByUpcStartDateEndDate");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@upc", upc);
            if (useDateRangeForAuditCheckedit.Checked)
            {
                cmd.Parameters.AddWithValue("@startDate", auditStartDateDateEdit.DateTime.Date);
                // A day is added to the chosen end date, so the upper bound is midnight after the
                // end day and the whole end day is covered. Without the date-range box checked, no
                // date parameters are sent at all.
                cmd.Parameters.AddWithValue("@endDate", auditEndDateDateEdit.DateTime.Date.AddDays(1));
            }
            bqAudit.Execute(cmd, this);
        }

        //-----------------------------------------------------------------------------------------

        private void RefreshBatches(string couponUpc)
        {
            // Unlike the audit refresh, this neither cancels a running query nor checks for an
            // empty UPC. The only caller here passes a non-empty UPC.
            SqlCommand cmd = new SqlCommand("ProductBatchDetail_SelectByCouponUpc");
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@couponUpc", couponUpc);
            bqBatches.Execute(cmd, this);
        }

        //-----------------------------------------------------------------------------------------
        /// <summary>
        /// resets the taxC and discountable captions
        /// </summary>
        private void ResetCaptions()
        {
            // PromoCode
            short promoCode=0;
            // The promo code is parsed only when the editor has a value and non-empty text. A
            // value that does not parse as a short leaves promoCode at 0, because TryParse writes
            // 0 on failure.
            if(promoCodeEdit.EditValue!=null && promoCodeEdit.EditValue!=DBNull.Value && string.Format("{0}", promoCodeEdit.Text) != string.Empty)
                 short.TryParse(promoCodeEdit.EditValue.ToString(), out promoCode);
            
            // MinPurchaseAmt
            int minPurchaseAmt=0;
            // The minimum purchase is parsed the same way, and a failed parse also gives 0.
            if(userData2TextEdit.EditValue!=null && userData2TextEdit.EditValue!=DBNull.Value && string.Format("{0}", userData2TextEdit.Text)!=string.Empty)
                int.TryParse(userData2TextEdit.EditValue.ToString(), out minPurchaseAmt);

            // PriceMethod
            string priceMethod = priceMethodLookupEdit.Text;

            // These defaults are kept whenever the minimum purchase is 0 or less. The second
            // variable sets the tax D caption, not the discountable check box caption.
            string taxCLabel="Tax C";
            string discountableLabel="Tax D";

            // Traces: a minimum of 500 with promo code 0 and price method "B" gives "Validate
            // Dept" and "Min by Dept". The same case with method "E" gives "Min by Mfr". Any other
            // method keeps "Tax C" but still gives "Min by Dept". A minimum of 500 with promo code
            // 3 gives "Min by Promo" and "Min by Dept" whatever the method.
            if (minPurchaseAmt > 0)
            {
                if (promoCode == 0) 
                {
                    discountableLabel = "Min by Dept";
                    if (priceMethod == "A" || priceMethod == "B" || priceMethod == "C") 
                        taxCLabel = "Validate Dept";
                    else if (priceMethod == "D" || priceMethod == "E")
                        taxCLabel = "Min by Mfr";
                }
                else
                {
                    taxCLabel="Min by Promo";
                    discountableLabel = "Min by Dept";
                }
            }

            taxCCheckEdit.Text = taxCLabel;
            taxDCheckEdit.Text = discountableLabel;
            
            // When the advertized box is checked, the discountable box is renamed and disabled.
            // When it is unchecked, the box is renamed back and enabled.
            if (advertizedCheckEdit.Checked)
                discountableCheckEdit.Text = "Coupon Gives Points";
            else
                discountableCheckEdit.Text = "Discountable Item";
            discountableCheckEdit.Enabled = !advertizedCheckEdit.Checked;
        }
        //-----------------------------------------------------------------------------------------
        /// <summary>
        /// refreshes the backing data for the screen from the database
        /// </summary>
        private void RefreshData()
        {
            // The UPC is read from EditValue and expanded before any lookup. An empty result
            // clears the screen without querying.
            string upc = StringUtils.ExpandUpc("" + couponUpcTextEdit.EditValue);
            if (upc == "")
            {
	            ClearScreen();
            }
            else
            {
                short storeId = Settings.Shared.StoreNumber;
                SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@upc", upc), new SqlParameter("@storeId", storeId) };
                // The dataset is read by table position. Table 0 holds product data, 1 the POS
                // item link, 2 the POS info and 3 the adjust coupon values, as the section
                // comments below label them.
                DataSet ds = ExecuteDataset(CommandType.StoredProcedure, "Product_SelectAllInfoForCouponMaint", parameters);
                
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    // The status text is set before ClearScreen, but ClearScreen hides the label,
                    // so the label is made visible only afterwards.
                    statusLabel.Text = string.Format("Coupon {0} is NOT ON FILE", couponUpcTextEdit.EditValue);
                    ClearScreen();
                    couponUpcTextEdit.Focus();
                    couponUpcTextEdit.SelectAll();
                    statusLabel.Visible = true;
                }
                else
                {
                    DataTable tbl = ds.Tables[0];
                    ClearScreen();
                    // Only product types "6" and "7" are loaded. Any other type shows a message
                    // and leaves the screen cleared and locked.
                    string kind = (string)tbl.Rows[0]["producttype"];
                    if (kind != "6" && kind != "7")
                    {
                        MessageBox.Show(ParentForm, upc + " is not a coupon", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ClearScreen();
                        FocusUpc();
                    }
                    else
                    {
	                    using (new CursorChanger())
	                    {
		                    statusLabel.Visible = false;
		                    advertizedCheckEdit.CheckedChanged -= advertizedCheckEdit_CheckedChanged;
                            promoCodeEdit.EditValueChanged -= promoCodeEdit_EditValueChanged;

                            string theUpc = (string) tbl.Rows[0]["upc"];
                            // Only the last five characters go into the caption. For example, a
                            // UPC of "0049000012345" gives "Coupon: 12345".
                            Caption = "Coupon: " + StringUtils.Right(theUpc, 5);
                            couponUpcTextEdit.EditValue = theUpc;
                            // Storing the loaded UPC in Tag marks which coupon any later save
                            // prompt refers to.
                            couponUpcTextEdit.Tag = couponUpcTextEdit.EditValue;

                            brandLookupEdit.EditValue = tbl.Rows[0]["BrandId"];
                            brandItemDescriptionTextEdit.EditValue = tbl.Rows[0]["branditemdescription"];
                            departmentIdGridLookupEdit.EditValue = tbl.Rows[0]["departmentid"];
                            productTypeRadioGroup.EditValue = tbl.Rows[0]["producttype"];

                            //  attribute grid and comments
                            itemAttribute1CheckEdit.EditValue = tbl.Rows[0]["ItemAttribute1"];
                            displayComment1MemoEdit.EditValue = tbl.Rows[0]["DisplayComment1"];
                            displayComment2MemoEdit.EditValue = tbl.Rows[0]["DisplayComment2"];
                            itemAttribute2CheckEdit.EditValue = tbl.Rows[0]["ItemAttribute2"];

                            // Adjust Coupon
                            tbl = ds.Tables[3];
                            // If the adjust-coupon table has no row, the editors it would fill
                            // stay null from the earlier ClearScreen.
                            if (tbl.Rows.Count > 0)
	                        {
	                            posDescriptionTextEdit.EditValue = tbl.Rows[0]["posdescription"];
	                            couponFamilyCurrentCalcEdit.EditValue = tbl.Rows[0]["couponfamilycurrent"];
	                            couponFamilyPreviousCalcEdit.EditValue = tbl.Rows[0]["couponfamilyprevious"];
	                            priceRequiredCheckEdit.EditValue = tbl.Rows[0]["pricerequired"];
	                            keepItemMovementCheckEdit.EditValue = tbl.Rows[0]["keepitemmovement"];
	                            weightPriceRequiredCheckEdit.EditValue = tbl.Rows[0]["WeightPriceRequired"];
								linkCodeEdit.EditValue = tbl.Rows[0]["linkcode"];
	                            userData2TextEdit.EditValue = tbl.Rows[0]["userdata2"];
	                            promoCodeEdit.EditValue = tbl.Rows[0]["userdata1"];

	                            userOption1CheckEdit.EditValue = tbl.Rows[0]["user1"];
	                            userOption2CheckEdit.EditValue = tbl.Rows[0]["user2"];
	                            userOption3CheckEdit.EditValue = tbl.Rows[0]["user3"];
	                            userOption4CheckEdit.EditValue = tbl.Rows[0]["user4"];
	                            applyPointsCheckEdit.EditValue = tbl.Rows[0]["applypoints"];

	                            advertizedCheckEdit.EditValue = tbl.Rows[0]["Advertized"];
                                discountableCheckEdit.EditValue = tbl.Rows[0]["discountable"];
                                couponMultipleCheckEdit.EditValue = tbl.Rows[0]["CouponMultiple"];
                                exceptLogItemSaleCheckEdit.EditValue = tbl.Rows[0]["ExceptLogItemSale"];

	                            qtyAllowedCheckEdit.EditValue = tbl.Rows[0]["qtyallowed"];
	                            qtyRequiredCheckEdit.EditValue = tbl.Rows[0]["qtyrequired"];
	                            authSaleCheckEdit.EditValue = tbl.Rows[0]["authsale"];
	                            restrictSaleHours.EditValue = tbl.Rows[0]["restrictsalehours"];
	                            allowPrintCheckEdit.EditValue = tbl.Rows[0]["allowprint"];
	                            // This column is read as a byte and shown as true only when it
	                            // equals 1. Any other byte value shows unchecked.
	                            itemLinkToDepositCheckEdit.EditValue = ((byte)tbl.Rows[0]["itemlinktodeposit"] == 1);
                                terminalItemCheckEdit.EditValue = tbl.Rows[0]["TerminalItemRecord"];

	                        }

                            // ProductPosInfo
	                        tbl = ds.Tables[2];
	                        // The POS item link table is read inside this block, so price method,
	                        // prices and deal quantity are filled only when the POS info table has
	                        // a row.
	                        if (tbl.Rows.Count > 0)
	                        {
	                            posValidCheckEdit.EditValue = tbl.Rows[0]["posvalid"];
	                            taxACheckEdit.EditValue = tbl.Rows[0]["taxa"];
	                            taxBCheckEdit.EditValue = tbl.Rows[0]["taxb"];
	                            taxCCheckEdit.EditValue = tbl.Rows[0]["taxc"];
	                            taxDCheckEdit.EditValue = tbl.Rows[0]["taxd"];
	                            foodStampCheckEdit.EditValue = tbl.Rows[0]["foodstamp"];

	                            // PosItemLink
	                            tbl = ds.Tables[1];
	                            priceMethodLookupEdit.EditValue = tbl.Rows[0]["PriceMethod"];
	                            priceCalcEdit.EditValue = tbl.Rows[0]["Price"];
	                            // The stored deal price is multiplied by 100 before it is shown.
	                            // For example, 0.25 appears as 25.00.
	                            dealPriceCalcEdit.EditValue = (decimal)tbl.Rows[0]["DealPrice"] * 100.00M;
	                            multiPriceGroupTextEdit.EditValue = tbl.Rows[0]["MultiPriceGroup"];
	                            priceMultCalcEdit.EditValue = tbl.Rows[0]["DealQty"];
	                        }

	                        // Captions are reset only after the promo code, minimum purchase and
	                        // price method have been loaded, because ResetCaptions reads those
	                        // editors.
	                        ResetCaptions();

	                        // The handlers are reattached only after all values are in place, so
	                        // loading a coupon does not run them.
	                        advertizedCheckEdit.CheckedChanged += advertizedCheckEdit_CheckedChanged;
                            promoCodeEdit.EditValueChanged += promoCodeEdit_EditValueChanged;

                            SetCheckEditFonts();

	                        // The dirty flag is cleared last, so loading the values never counts
	                        // as an edit.
	                        IsDirty = false;
	                        _posUpdate = false;

	                        // The batch, movement and audit queries are only started here, each
	                        // through its own query object.
	                        RefreshBatches(upc);
	                        RefreshMovement(upc);
							RefreshAudit(upc);
						}
                        // This runs after productTypeRadioGroup has been set, because the range
                        // check reads that value when deciding whether to lock the screen.
                        ConfigureScreen(upc);
                    }
                }
            }
        }

        //-----------------------------------------------------------------------------------------

        private void RefreshMovement(string couponUpc)
        {
            SqlCommand cmd = new SqlCommand("ItemSales_SelectByUpcStoreDateRange");
            cmd.CommandType = CommandType.StoredProcedure;
            // Both date editors are sent as eight-digit year-month-day strings, while the store
            // key is always sent as a database null.
            cmd.Parameters.AddWithValue("@startDateKey", startDateDateEdit.DateTime.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@endDateKey", endDateDateEdit.DateTime.ToString("yyyyMMdd"));
            cmd.Parameters.AddWithValue("@storeKey", DBNull.Value);
            cmd.Parameters.AddWithValue("@upc", couponUpc);
            bqMovement.Execute(cmd, this, "Dw");
        }
		#endregion
	}

}
