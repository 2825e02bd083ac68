/*
 * Drives the coupon maintenance screen's start-up, brand creation, audit history query and
 * per-store flags grid. The flags grid's record 0 is an editor row for all stores: a change made
 * there is copied to every record, and record 1 onward hold the real stores. Cell edits keep
 * dependent captions, cell colours and the dirty flag current, and blank numeric entries become 0.
 * The audit tab is filled by a background query whose results arrive through completion and
 * failure events. On restore, lookups load before RefreshData, and the screen is then either
 * configured for the given UPC or made read-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.Framework;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraReports.UI;

using CydeRex.Shared.Biz;
using CydeRex.Hq.Args;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Hq
{
    public partial class HqCouponMaintenance : PluginModule
    {
        private void CouponMaintenance_RestoreUISettings(object sender, EventArgs e)
        {
            // Restores the expanded state of each category row from the saved user options, so the
            // layout matches what the user left.
            this.crPricing.Expanded = UserConfig.ExpandCrPricing;
            this.crCouponFamily.Expanded = UserConfig.ExpandCrCouponFamily;
            this.crFlags.Expanded = UserConfig.ExpandCrFlags;
            this.crTaxPlans.Expanded = UserConfig.ExpandCrTaxPlans;
            this.crUserOptions.Expanded = UserConfig.ExpandCrUserOptions;

            // Reasonable default the audit report-range
            this.startDateDateEdit.DateTime = DateTime.Today.AddDays(-31);
            // With these offsets the report range covers the 31 days before today, from 31 days
            // back to yesterday, so today's incomplete activity is left out.
            this.endDateDateEdit.DateTime = DateTime.Today.AddDays(-1);

            // Lookups load before RefreshData so the lookup editors have their data sources when
            // record values are bound.
            LoadLookups();

            // Load the Audit Date-range dateedits
            this.auditStartDateDateEdit.DateTime = DateTime.Today.AddDays(-365);
            // The audit range defaults to the past year up to and including today.
            this.auditEndDateDateEdit.DateTime = DateTime.Today;

            // Refresh the data.
            if (this.Args.Upc != "")
                this.couponUpcTextEdit.EditValue = this.Args.Upc;

            // The UPC edit is filled before RefreshData so the refresh can pick up a UPC passed in
            // through Args.
            RefreshData();

            FocusUpc();

            // Without a UPC there is no coupon to edit, so the screen stays read-only until one is
            // entered.
            if (this.Args.Upc != null && this.Args.Upc != "")
                ConfigureScreen(this.Args.Upc);
            else
                ConfigureScreenForReadOnly(true);
        }

        private void brandLookupEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 is the "add new brand" button; the other buttons keep their default
            // lookup behaviour.
            if (e.Button.Index == 1)
            {
                MaskProperties mp = new MaskProperties();
                mp.MaskType = MaskType.RegEx;
                // The regex mask limits the name to 1 to 30 characters of any kind, so an empty
                // name cannot be confirmed.
                mp.EditMask = ".{1,30}";

                // Prompt for a new brand name
                String newName = String.Empty;
                DialogResult result = Messenger.AskOkCancelStringMasked("Brand", "New Brand", mp, this.ParentForm, ref newName);
                if (result == DialogResult.Cancel)
                    return;

                // If we already have this name, just set it
                ProductService ps = new ProductService();
                BrandEntity be = ps.GetBrand(newName);
                // A brand that is not new already exists, so its ID is assigned instead of
                // creating a duplicate.
                if (!be.IsNew)
                {
                    Messenger.Warn(String.Format("Brand '{0}' is already on-fiile.", newName), this.ParentForm);
                    this.brandLookupEdit.EditValue = be.BrandId;
                    return;
                }

                // The new brand is created, then added as a row to the lookup's own DataTable,
                // then selected. Without the added row the lookup could not display the new ID
                // until its data source was reloaded.
                using (BusyCursor.Set())
                {
                    // It's really a new name, create it and get it's ID
                    int newBrandId = ps.CreateBrand(newName);

                    // Add it to the combo's data source
                    DataTable brandDt = this.brandLookupEdit.Properties.DataSource as DataTable;
                    DataRow brandDr = brandDt.NewRow();
                    brandDr["BrandId"] = newBrandId;
                    brandDr["BrandName"] = newName;
                    brandDt.Rows.Add(brandDr);

                    // Now set it as the edit-value for the lookupedit
                    this.brandLookupEdit.EditValue = newBrandId;
                }
            }
        }

        private bool ValidateMinPurch()
        {
            // The loop starts at record 1 because record 0 is the shared editor row, not a store.
            for (int i = 1; i < this.storeFlagsVertGrid.RecordCount; i++)
            {
                // Copy Null minpurch to value 0
                String minPurchStr = String.Format("{0}", storeFlagsVertGrid.GetCellValue(erUserData2, i));
                if (String.IsNullOrEmpty(minPurchStr))
                {
                    // The handler is detached while the blank is replaced with 0, so this fix-up
                    // does not run the copy, caption and dirty-flag logic in
                    // storeFlagsVertGrid_CellValueChanged.
                    storeFlagsVertGrid.CellValueChanged -= new CellValueChangedEventHandler(storeFlagsVertGrid_CellValueChanged);
                    storeFlagsVertGrid.SetCellValue(erUserData2, i, (Int16)0);
                    storeFlagsVertGrid.CellValueChanged += new CellValueChangedEventHandler(storeFlagsVertGrid_CellValueChanged);
                    minPurchStr = "0";
                }

                // Verify the value can be turned into a short
                Int16 minPurch;
                // minPurchStr is set to "0" along with the fix-up, so a blank cell passes this
                // parse just as the stored 0 does.
                Boolean success = Int16.TryParse(minPurchStr, out minPurch);
                // Values outside the Int16 range fail here. For example, "40000" is above 32767,
                // so the offending cell is focused and validation stops at the first bad record.
                if (success == false)
                {
                    storeFlagsVertGrid.FocusedRow = erUserData2;
                    storeFlagsVertGrid.FocusedRecord = i;
                    return false;
                }
            }
            return true;
        }

        private bool ValidateBrand()
        {
            // A cleared lookup gives DBNull, which means no brand is chosen.
            Object value = this.brandLookupEdit.EditValue;
            if (value == DBNull.Value)
                return false;

            int brandId = -1;
            // Only an integer ID counts as a valid brand; a value such as 12 gives "12", which
            // parses, so the method returns true.
            Boolean success = Int32.TryParse(value.ToString(), out brandId);
            if (success == false)
                return false;

            return true;
        }

        private void refreshAuditButton_Click(object sender, EventArgs e)
        {
            // Extract the Upc from the Tag field.
            String upc = StringUtils.ExpandUpc(String.Format("{0}", this.couponUpcTextEdit.Tag));
            RefreshAudit(upc);
        }

        /// <summary>
        /// Starts an asynchronous audit query for the UPC. Results come back through
        /// bqAudit_QueryCompleted or bqAudit_QueryFailed.
        /// </summary>
        private void RefreshAudit(String upc)
        {
            // Cancel the previous reload
            if (this.bqAudit.IsRunning)
                this.bqAudit.CancelImmediately();

            // Sanity
            if (String.IsNullOrEmpty(upc))
                return;

            // Now, create a new query
            this.auditGrid.DataSource = null;

            // The grid was cleared just above, so an empty grid shows while the query runs.
            SqlCommand command = new SqlCommand("ProductAudit_SelectByUpcStartDateEndDate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@upc", upc);

            // When the checkbox is off, no date parameters are sent, and the procedure is called
            // with the UPC alone.
            if (this.useDateRangeForAuditCheckedit.Checked)
            {
                command.Parameters.AddWithValue("@startDate", this.auditStartDateDateEdit.DateTime.Date);
                // The end bound is midnight at the start of the day after the chosen end date, so
                // entries made during the chosen end day fall before it.
                command.Parameters.AddWithValue("@endDate", this.auditEndDateDateEdit.DateTime.Date.AddDays(1));
            }

            this.bqAudit.Execute(command, this);
        }

        private void bqAudit_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            // A result set with no tables leaves the grid empty, and the tab caption is left as it
            // was.
            if (e.DataSet.Tables.Count == 0)
            {
                this.auditGrid.DataSource = null;
            }
            else
            {
                this.auditGrid.DataSource = e.DataSet.Tables[0];
                if (this.auditGridView.RowCount > 0)
                {
                    // The tab caption carries the audit time of the grid's first row, formatted
                    // MM/dd/yy. An empty result resets the caption to plain "Audit".
                    this.auditTab.Text = String.Format("Audit: {0:MM/dd/yy}", this.auditGridView.GetRowCellValue(0, this.colAudit_AuditTime));
                }
                else
                {
                    this.auditTab.Text = "Audit";
                }
            }
        }

        private void bqAudit_QueryFailed(object sender, QueryFailedEventArgs e)
        {
            // A cancellation caused by RefreshAudit surfaces as a SqlException. It is ignored only
            // when both the message text and severity class 11 match, and every other failure goes
            // to the shared handler with the command text.
            if (e.Exception is System.Data.SqlClient.SqlException)
            {
                // 11 is the severity used when user cancels the query
                System.Data.SqlClient.SqlException ex = e.Exception as System.Data.SqlClient.SqlException;
                if (ex.Message == "Operation cancelled by user." && ex.Class == 11)
                    return;
            }
            WinFormExceptionHandler.HandleException(AsyncQueryException.Create(e.Exception, e.CommandText, System.Reflection.MethodInfo.GetCurrentMethod()));
        }


        /// <summary>
        /// Button 0 lets the user pick another coupon whose UPC becomes the focused store's promo
        /// code, and button 1 clears the code to 0.
        /// </summary>
        private void riPromoCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Which store?
            Int16 storeId = 0;
            // Record 0, the editor row, leaves storeId at 0, so the HQ coupon list is offered
            // instead of one store's list.
            if (this.storeFlagsVertGrid.FocusedRecord > 0)
                storeId = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erStore, this.storeFlagsVertGrid.FocusedRecord), (Int16)0);

            switch (e.Button.Index)
            {
                case 0:
                    ProductService ps = new ProductService();
                    DataTable cpnData = null;
                    if (storeId > 0)
                        cpnData = ps.GetAllCoupons(storeId);
                    else
                        cpnData = ps.GetAllCouponsForHq();

                    // Single quotes are doubled so the DataTable.Select filter stays valid. The
                    // current coupon's first matching row is removed, so a coupon cannot choose
                    // itself.
                    string filter = string.Format(@"CouponUpc='{0}'", String.Format("{0}", this.couponUpcTextEdit.EditValue).Replace("'", "''"));
                    DataRow[] rows = cpnData.Select(filter);
                    if (rows.Length > 0)
                        cpnData.Rows.Remove(rows[0]);

                    String selectedUpc = "";
                    using (CpnLookupForm cn = new CpnLookupForm("Coupons", "Select a coupon to use for Promo Code", cpnData))
                    {
                        DialogResult result = cn.ShowDialog(this.ParentForm);
                        // Cancelling or picking nothing returns before the grid is touched, so the
                        // existing code stays.
                        if (result == DialogResult.Cancel || string.IsNullOrEmpty(cn.SelectedCpnUpc))
                            return;

                        selectedUpc = cn.SelectedCpnUpc;
                    }
                    Int16 code = 0;
                    // The UPC must fit an Int16. Parsing it again as a long only chooses the
                    // warning: "40000" parses as a long and gets the 32767 message, while "12A"
                    // fails both and gets the digits message.
                    Boolean isInRange = Int16.TryParse(selectedUpc, out code);
                    if (!isInRange)
                    {
                        long codeLong = 0;
                        isInRange = long.TryParse(selectedUpc, out codeLong);
                        if (!isInRange)
                            Messenger.Warn(string.Format("Promo code '{0}' can only contain digits", selectedUpc), this.ParentForm);
                        else
                            Messenger.Warn(string.Format("Promo code '{0:g0}', can not exceed 32767", codeLong), this.ParentForm);
                    }
                    // After a failed parse, TryParse has left code at 0, so the cell is set to 0
                    // as well as the warning being shown.
                    this.storeFlagsVertGrid.SetCellValue(erPromoCode, this.storeFlagsVertGrid.FocusedRecord, code);
                    break;
                case 1:
                    this.storeFlagsVertGrid.SetCellValue(erPromoCode, this.storeFlagsVertGrid.FocusedRecord, (Int16)0);
                    break;
            }
            // Closing the editor and updating the focused record pushes the value set above into
            // the bound table.
            this.storeFlagsVertGrid.CloseEditor();
            this.storeFlagsVertGrid.UpdateFocusedRecord();
        }

        /// <summary>
        /// Works like riPromoCode_ButtonClick but fills the link code row: button 0 picks a coupon
        /// whose UPC becomes the code, and button 1 clears it to 0.
        /// </summary>
        private void riLinkCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Which store?
            Int16 storeId = 0;
            // Record 0 is the editor row, so storeId stays 0 and the HQ coupon list is used.
            if (this.storeFlagsVertGrid.FocusedRecord > 0)
                storeId = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erStore, this.storeFlagsVertGrid.FocusedRecord), (Int16)0);

            switch (e.Button.Index)
            {
                case 0:
                    ProductService ps = new ProductService();
                    DataTable cpnData = null;
                    if (storeId > 0)
                        cpnData = ps.GetAllCoupons(storeId);
                    else
                        cpnData = ps.GetAllCouponsForHq();


                    // The current coupon's first match is removed from the list, and quotes are
                    // doubled to keep the Select filter valid.
                    string filter = string.Format(@"CouponUpc='{0}'", String.Format("{0}", this.couponUpcTextEdit.EditValue).Replace("'", "''"));
                    DataRow[] rows = cpnData.Select(filter);
                    if (rows.Length > 0)
                        cpnData.Rows.Remove(rows[0]);

                    String selectedUpc = "";
                    using (CpnLookupForm cn = new CpnLookupForm("Coupons", "Select a coupon to use for Link Code", cpnData))
                    {
                        DialogResult result = cn.ShowDialog(this.ParentForm);
                        if (result == DialogResult.Cancel || string.IsNullOrEmpty(cn.SelectedCpnUpc))
                            return;

                        selectedUpc = cn.SelectedCpnUpc;
                    }
                    Int16 code = 0;
                    // A UPC above 32767, or one that is not all digits, produces a warning, and
                    // the cell is then set to 0 because the failed TryParse zeroed code.
                    Boolean isInRange = Int16.TryParse(selectedUpc, out code);
                    if (!isInRange)
                    {
                        long codeLong = 0;
                        isInRange = long.TryParse(selectedUpc, out codeLong);
                        if (!isInRange)
                            Messenger.Warn(string.Format("Link code '{0}' can only contain digits", selectedUpc), this.ParentForm);
                        else
                            Messenger.Warn(string.Format("Link code '{0:g0}', can not exceed 32767", codeLong), this.ParentForm);
                    }
                    this.storeFlagsVertGrid.SetCellValue(erLinkCode, this.storeFlagsVertGrid.FocusedRecord, code);
                    break;
                case 1:
                    this.storeFlagsVertGrid.SetCellValue(erLinkCode, this.storeFlagsVertGrid.FocusedRecord, (Int16)0);
                    break;
            }
            // Commits the new cell value to the data source.
            this.storeFlagsVertGrid.CloseEditor();
            this.storeFlagsVertGrid.UpdateFocusedRecord();
        }

        /// <summary>
        /// Binds a store-flags table and builds a new colour mapper over it, so any mapping from a
        /// previous table is discarded.
        /// </summary>
        private void RefreshStoreFlagsTab(DataTable table)
        {
            this.storeFlagsVertGrid.DataSource = table;

            _storeFlagsColorMapper = new DataTableColumnColorMapper(table);

            // Loop thru every column and setup the color-mapper
            foreach (DataColumn dc in table.Columns)
            {
                if (dc.ColumnName == "StoreId")
                    continue;  // skip the "ID" column since it will be column 0 in the grid

                // Every column except StoreId is registered with the mapper using argument 1, the
                // same argument used when an edited column is reconfigured.
                _storeFlagsColorMapper.ConfigureColumn(dc.ColumnName, 1);
            }

            // The empty BeginUpdate/EndUpdate pair makes the grid refresh once against the new
            // source and colour mapping.
            this.storeFlagsVertGrid.BeginUpdate();
            this.storeFlagsVertGrid.EndUpdate();
        }

        private void storeFlagsVertGrid_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Can't edit the store ID
            if (this.storeFlagsVertGrid.FocusedRow == erStore)
            {
                // Store IDs identify the records, so their cells are never editable.
                e.Cancel = true;

            }
            else if (this.storeFlagsVertGrid.FocusedRow == erDealPrice)
            {
                // Disable DealPrice edit when promodeal or sale price
                String priceMethod = StringUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPriceMethod, this.storeFlagsVertGrid.FocusedRecord), "");
                // Deal price cannot be edited when the price method is "A" or "B". The method is
                // read from the same record being edited.
                if ((priceMethod == "A") || (priceMethod == "B"))
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erMultiPriceGroup)
            {
                // Disable MultiPrice group # when TPR
                String priceMethod = StringUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPriceMethod, this.storeFlagsVertGrid.FocusedRecord), "");
                // The multi-price group is locked only for price method "A", while "B" still
                // allows editing.
                if (priceMethod == "A")
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erDiscountableItem)
            {
                // Disable when advertized is checked
                Boolean disAdvertized = BooleanUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erAdvertized, this.storeFlagsVertGrid.FocusedRecord), false);
                // An advertised item has its discountable flag driven by the advertised checkbox,
                // through storeFlagsVertGrid_CellValueChanging, so it cannot be edited directly.
                if (disAdvertized == true)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles every non-Boolean edit. Boolean checkbox edits are handled in
        /// storeFlagsVertGrid_CellValueChanging instead, so this handler exits early for them.
        /// </summary>
        private void storeFlagsVertGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // HACK: There's some weird problem with XtraGrid control where it 
            // -SOMEIMES- (rarely) gets two value changed events when a checkbox
            // editor is used.  As a result, we need to skip the second event.
            if (e.Value is Boolean)
                return;

            // Since they're all linked, as soon as one is changed, update the others
            // Note that we only update rows 1+ because row 0 is the just-a-editor row.
            if (e.RecordIndex == 0)
            {
                // Copy that change to all the other records
                CopyChanges(this.storeFlagsVertGrid, e.Row.Properties.FieldName, e.Value);
            }

            // Each branch recomputes the captions from three values: the edited one taken from
            // e.Value, and the other two read from the same record. A min purch that does not
            // parse counts as 0.
            if (this.storeFlagsVertGrid.FocusedRow == erUserData2)   // Min purch
            {
                Int16 promoCode = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPromoCode, e.RecordIndex), (Int16)0);
                String priceMethod = StringUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPriceMethod, e.RecordIndex), "");
                Int16 minPurch = 0;
                Int16 resultShort = 0;
                Boolean success = Int16.TryParse(String.Format("{0}", e.Value), out resultShort);
                if (success)
                    minPurch = resultShort;
                SetCaptionsByMinPurchPromoPm(minPurch, promoCode, priceMethod);
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erPromoCode)
            {
                Int16 minPurch = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erUserData2, e.RecordIndex), (Int16)0);
                String priceMethod = StringUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPriceMethod, e.RecordIndex), "");
                Int16 newValue = MathUtils.IfNull(String.Format("{0}", e.Value), (Int16)0);
                SetCaptionsByMinPurchPromoPm(minPurch, newValue, priceMethod);
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erPriceMethod)
            {
                Int16 promoCode = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPromoCode, e.RecordIndex), (Int16)0);
                Int16 minPurch = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erUserData2, e.RecordIndex), (Int16)0);
                String priceMethod = String.Format("{0}", e.Value);
                SetCaptionsByMinPurchPromoPm(minPurch, promoCode, priceMethod);
            }

            // The edited column is reconfigured against its new values and the grid repainted, so
            // cell colours follow the edit at once.
            if (_storeFlagsColorMapper != null)
            {
                _storeFlagsColorMapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                this.storeFlagsVertGrid.Invalidate();
            }
            IsDirty = true;
        }

        /// <summary>
        /// Handles Boolean checkbox edits as they change, rather than after commit, so the change
        /// takes effect immediately. Non-Boolean values are left to
        /// storeFlagsVertGrid_CellValueChanged.
        /// </summary>
        private void storeFlagsVertGrid_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Since they're all linked, as soon as one is changed, update the others
            // Note that we only update rows 1+ because row 0 is the just-a-editor row.
            if (!(e.Value is Boolean))
                return;

            if (e.RecordIndex == 0)
            {
                // Copy that change to all the other records
                CopyChanges(this.storeFlagsVertGrid, e.Row.Properties.FieldName, e.Value);

                // Ticking advertised on the editor row also sets the discountable flag to the same
                // value on every record, and updates the captions.
                if (e.Row == this.erAdvertized)   // advertized
                {
                    Boolean newValue = (Boolean)e.Value;
                    // Set the discountble field to the same value
                    this.storeFlagsVertGrid.SetCellValue(this.erDiscountableItem, this.storeFlagsVertGrid.FocusedRecord, newValue);
                    CopyChanges(this.storeFlagsVertGrid, this.erDiscountableItem.Properties.FieldName, newValue);

                    SetCaptionsAdvertized(newValue);
                }
            }
            else
            {
                // For a single store, only the focused record's discountable flag follows its
                // advertised checkbox.
                if (e.Row == this.erAdvertized)   // advertized
                {
                    Boolean newValue = (Boolean)e.Value;
                    // Set the discountble field to the same value
                    this.storeFlagsVertGrid.SetCellValue(this.erDiscountableItem, this.storeFlagsVertGrid.FocusedRecord, newValue);

                    SetCaptionsAdvertized(newValue);
                }
            }

            // As in storeFlagsVertGrid_CellValueChanged, the column's colours are recomputed and
            // the screen marked dirty.
            if (_storeFlagsColorMapper != null)
            {
                _storeFlagsColorMapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                this.storeFlagsVertGrid.Invalidate();
            }
            IsDirty = true;
        }

        /// <summary>
        /// Writes the value straight into every row of the bound table, editor row 0 included.
        /// Nothing happens if the grid is not bound to a DataTable.
        /// </summary>
        private void CopyChanges(VGridControl vgrid, string fieldName, object newValue)
        {
            DataTable table = vgrid.DataSource as DataTable;
            if (table == null)
                return;

            // Loop thru all rows and copy the newValue into the fieldName column.
            vgrid.BeginUpdate();
            // BeginUpdate/EndUpdate wrap the loop so the grid repaints once rather than once per
            // row.
            for (int i = 0; i < table.Rows.Count; i++)
                table.Rows[i][fieldName] = newValue;
            vgrid.EndUpdate();
        }

        /// <summary>
        /// Turns blank entries into 0 before they reach the bound table: Int16 0 for codes, min
        /// purch and family codes, and decimal 0.00 for price. Limit alone may stay blank.
        /// </summary>
        private void storeFlagsVertGrid_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Prevent null values by turning them into 0
            if (this.storeFlagsVertGrid.FocusedRow == erLimit)
            {
                // can be null
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erPromoCode)
            {
                // String.Format turns both null and DBNull into an empty string, so one test
                // covers every kind of blank.
                if ((e.Value == null) || (string.IsNullOrEmpty(String.Format("{0}", e.Value))))
                    e.Value = (Int16)0;
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erUserData2)  // Min purch
            {
                if ((e.Value == null) || (string.IsNullOrEmpty(String.Format("{0}", e.Value))))
                    e.Value = (Int16)0;
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erCouponFamilyCurrent)  // Coupon Family code
            {
                if ((e.Value == null) || (string.IsNullOrEmpty(String.Format("{0}", e.Value))))
                    e.Value = (Int16)0;
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erCouponFamilyPrevious)   // Coupon Family code
            {
                if ((e.Value == null) || (string.IsNullOrEmpty(String.Format("{0}", e.Value))))
                    e.Value = (Int16)0;
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erPrice)
            {
                if ((e.Value == null) || (string.IsNullOrEmpty(String.Format("{0}", e.Value))))
                    e.Value = 0.00M;
            }
            else if (this.storeFlagsVertGrid.FocusedRow == erLinkCode)  // link code
            {
                if ((e.Value == null) || (string.IsNullOrEmpty(String.Format("{0}", e.Value))))
                    e.Value = (Int16)0;
            }
        }

        /// <summary>
        /// Each of these editors only marks the screen as having unsaved changes.
        /// </summary>
        private void itemAttribute1CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void itemAttribute2CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void brandLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Moving to another store recomputes both caption sets from that record's min purch, price
        /// method, promo code and advertised values. This is skipped while no UPC is entered.
        /// </summary>
        private void storeFlagsVertGrid_FocusedRecordChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e)
        {
            String upc = StringUtils.ExpandUpc(String.Format("{0}", this.couponUpcTextEdit.EditValue));
            if (String.IsNullOrEmpty(upc))
                return;

            Int16 minPurch = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erUserData2, e.NewIndex), (Int16)0);
            String priceMethod = StringUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPriceMethod, e.NewIndex), "");
            Int16 primaryCpnTag = MathUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erPromoCode, e.NewIndex), (Int16)0);
            SetCaptionsByMinPurchPromoPm(minPurch, primaryCpnTag, priceMethod);

            Boolean isAdvertized = BooleanUtils.IfNull(this.storeFlagsVertGrid.GetCellValue(erAdvertized, e.NewIndex), false);
            SetCaptionsAdvertized(isAdvertized);
        }

        private void storeFlagsVertGrid_RecordCellStyle(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventArgs e)
        {
            // Shade the text if readonly 
            if ((e.Row.Properties.ReadOnly.HasValue) && (e.Row.Properties.ReadOnly.Value) && (e.RecordIndex == 0))
            {
                // The label in the left
                e.Appearance.BackColor = e.Appearance.BackColor2 = Color.LightGray;
            }
            else
            {
                // Dont shade the editor-row
                if (e.RecordIndex < 1)
                    return;

                if (_storeFlagsColorMapper == null)
                    return;

                // Shade the all the cell accordingly.
                string fieldName = e.Row.Properties.FieldName;
                // Take care of a computed cell by grabing the "foul-thru" property
                if (e.Row is DevExpress.XtraVerticalGrid.Rows.MultiEditorRow)
                {
                    DevExpress.XtraVerticalGrid.Rows.MultiEditorRow mrow = e.Row as DevExpress.XtraVerticalGrid.Rows.MultiEditorRow;
                    // A multi-editor row holds several fields, so the field for the cell being
                    // drawn is taken from its cell index.
                    DevExpress.XtraVerticalGrid.Rows.RowProperties prop = mrow.PropertiesCollection[e.CellIndex];
                    fieldName = prop.FieldName;
                }
                // Columns the mapper has not registered, such as StoreId, keep the default back
                // colour.
                if (_storeFlagsColorMapper.IsConfiguredColumn(fieldName))
                    e.Appearance.BackColor = e.Appearance.BackColor2 = _storeFlagsColorMapper.GetColumnBackColor(fieldName, this.storeFlagsVertGrid.GetCellValue(e.Row, e.RecordIndex));
            }
        }

        // User Configuration
        private class HqCouponMaintenanceUserConfig : UserOptions
        {
            /// <summary>
            /// Saved user options holding whether each category row is expanded;
            /// CouponMaintenance_RestoreUISettings copies them onto crPricing, crTaxPlans,
            /// crUserOptions, crFlags and crCouponFamily.
            /// </summary>
            public Boolean ExpandCrPricing { get; set; }
            public Boolean ExpandCrTaxPlans { get; set; }
            public Boolean ExpandCrUserOptions { get; set; }
            public Boolean ExpandCrFlags { get; set; }
            public Boolean ExpandCrCouponFamily { get; set; }
        }
    }
}
