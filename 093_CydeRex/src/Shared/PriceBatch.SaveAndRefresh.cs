/*
 * Saves a price batch header that has been edited on this form, reloads the form from the stored
 * batch, and writes each edited item detail row back to the database as soon as it is committed.
 * SaveBatch runs the validators, handles release and the default auto-apply times, then copies the
 * controls into the header entity. At chain HQ it also syncs the batch's store rows and records a
 * changed display store as an audit row. RefreshData does the reverse, then picks the display
 * store from the newest DisplayStoreId audit row (HQ) or the local store number. That choice lives
 * in the IsDisplay flags of _displayStores, which GetDisplayStoreId reads, so RefreshData must set
 * them before it calls RefreshDetail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.Common;
using WELVANIX.UI;
using CydeRex;
using CydeRex.Biz;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Args;
using CydeRex.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared
{
    public partial class PriceBatch : WELVANIX.UI.PluginModule
    {
        // Special-case batch save operation that allows the release prompt to be skipped
        // which prevents user from seeing a prompt
        bool SaveBatch(bool promptForReleaseTime)
        {
            // result is set to true only after the entity save returns; every early return and any
            // exception leave the method without reporting success.
            bool result = false;

            // Commits any open cell edit in the items grid to its bound DataTable before the
            // header is saved, which can raise table_RowChanged and save that detail row first.
            itemsGridView.CloseEditor();
            itemsGridView.UpdateCurrentRow();

            // Validate dates must be specified
            if (!this.ValidateBatchDates())
            {
                // The checks run in order and the first failure stops the save before any database
                // work, so later checks are not reached.
                return false;
            }

            // Validate Item Price Methods
            if (!this.ValidateItemPriceMethods())
            {
                return false;
            }

            // Validate that a batch cannot be for zero stores
            if (!this.ValidateStores())
            {
                return false;
            }

            // Validate that a Type must be selected
            if (!this.ValidateBatchType())
            {
                return false;
            }

            // If the batch has not yet been released prompt to ask if they 
            // would like to release it now.
            if (promptForReleaseTime && Settings.Shared.AutoReleasePriceBatchWhenSaving == false)
            {
                if (releaseTimeDateEdit.EditValue == null)
                {
                    // Asked only when the caller allows the prompt, auto-release is off and no
                    // release time is shown; Cancel aborts the whole save, Yes marks the batch
                    // released and No saves it unreleased.
                    DialogResult r = Messenger.AskYesNoCancel(
                        "This batch is not released.  Release now?", ParentForm);

                    if (r == DialogResult.Cancel)
                        return false;
                    if (r == DialogResult.Yes)
                        this.MarkBatchReleased();
                }
            }

            //if settings is true than lets make sure the batch has been released
            if (releaseTimeDateEdit.EditValue == null && Settings.Shared.AutoReleasePriceBatchWhenSaving == true)
            {
                // With auto-release on, an unreleased batch is marked released whatever
                // promptForReleaseTime says; this runs before the header copy below, which reads
                // releaseTimeDateEdit.
                this.MarkBatchReleased();
            }

            //set the autoOn and autoOff dates
            //Verify wihthr the user supplied datetimes reflect the desired auto apply times
            //if they were not specified we use the defaults.

            if (this.endDateDateEdit.EditValue != null)
            {
                // Defaults are filled only for a batch with an end date, only when the matching
                // default is enabled, and only when the user left that date empty; the on date
                // copies the start date.
                if (Settings.Shared.DefaultAutoApplyOnTimeEnabled)
                {
                    if (this.autoApplyOnDate.EditValue == null)
                    {
                        autoApplyOnDate.EditValue = startDateDateEdit.EditValue;
                        autoApplyOnTime.EditValue = Settings.Shared.DefaultAutoApplyOnTime;
                    }
                }

                if (this.endDateDateEdit.EditValue != null)
                {
                    if (Settings.Shared.DefaultAutoApplyOffTimeEnabled)
                    {
                        if (this.autoApplyOffDate.EditValue == null)
                        {
                            // DateTime.Date drops the time, so an end date of 10 March at 14:00
                            // gives an off date of 11 March at the default off time.
                            autoApplyOffDate.EditValue = endDateDateEdit.DateTime.Date.AddDays(1);
                            autoApplyOffTime.EditValue = Settings.Shared.DefaultAutoApplyOffTime;
                        }
                    }
                }
            }

            // Both the progress reporter and the AppDb connection are disposed on leaving this
            // block, including the early return when the batch is missing; the connection is used
            // here only for audit reads and inserts.
            using (CreateProgressReporter("Saving", ""))
            using (AppDb db = new AppDb(NewConnection(), this.Name))
            {
                ProductBatchService s = new ProductBatchService();
                ProductBatchHeaderEntity pb = s.GetByBatchId(Args.BatchId, true);
                // An entity that comes back new means no stored batch has this id, so nothing is
                // saved.
                if (pb.IsNew)
                {
                    Messenger.Warn(String.Format("Batch Id {0:n0} not found", Args.BatchId), ParentForm);
                    return false;
                }

                // HEADER

                // Set LastChangeTime
                pb.LastChangeTime = DateTime.Now;

                // Unboxing cast: EditValue must hold a boxed short or this throws.
                pb.StoreId = (short)storeIdTextEdit.EditValue;
                pb.IsReadOnly = isReadOnlyCheckEdit.Checked;

                // Checked stores 1; unchecked turns a stored 1 into null rather than 0, and leaves
                // any other stored value as it is.
                if (showInProcessItemUpdatesCheckEdit.Checked)
                {
                    pb.ShowInProcessItemUpdates = 1;
                }
                else if (pb.ShowInProcessItemUpdates == 1)
                {
                    pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates, null);
                }

                pb.StartDate = startDateDateEdit.DateTime;

                if (endDateDateEdit.EditValue != null)
                    pb.EndDate = endDateDateEdit.DateTime;
                else
                    pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.EndDate, null);

                // While the stored type is null, it is set only when the lookup has a value.
                if (pb.TestCurrentFieldValueForNull(ProductBatchHeaderFieldIndex.ProductBatchTypeId))
                {
                    if (batchTypeGridLookupEdit.EditValue != null)
                        pb.ProductBatchTypeId = (int)batchTypeGridLookupEdit.EditValue;
                }
                else
                {
                    if (batchTypeGridLookupEdit.EditValue == null && pb.ProductBatchTypeId == (int)batchTypeGridLookupEdit.EditValue)
                        ;
                    else
                        pb.ProductBatchTypeId = (int)batchTypeGridLookupEdit.EditValue;
                }

                // Clearing the release time on the form clears ReleasedTime in the database.
                if (releaseTimeDateEdit.EditValue != null)
                    pb.ReleasedTime = (DateTime)releaseTimeDateEdit.EditValue;
                else
                    pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.ReleasedTime, null);

                // Joins the date part of the date edit with the time part of the time edit; the
                // field is assigned only when this differs from the stored value, so an unchanged
                // time is not rewritten.
                var autoApplyOnDateTimeSpecified = new DateTime(autoApplyOnDate.DateTime.Year, autoApplyOnDate.DateTime.Month, autoApplyOnDate.DateTime.Day, autoApplyOnTime.Time.Hour, autoApplyOnTime.Time.Minute, autoApplyOnTime.Time.Second);
                if (autoApplyOnDate.EditValue != null)
                {
                    if (autoApplyOnDateTimeSpecified != pb.AutoApplyOnTime)
                    {
                        var ON = ((DateTime)autoApplyOnDate.EditValue);
                        var ONTime = autoApplyOnTime.EditValue != null ? ((DateTime)autoApplyOnTime.EditValue) : Settings.Shared.DefaultAutoApplyOnTime;
                        // If the time edit is empty, the default on time supplies hour, minute and
                        // second, e.g. 5 May plus a default of 06:00:00 gives 5 May 06:00:00;
                        // milliseconds are dropped.
                        pb.AutoApplyOnTime = new DateTime(ON.Year, ON.Month, ON.Day, ONTime.Hour, ONTime.Minute, ONTime.Second);
                    }
                }
                else
                    pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.AutoApplyOnTime, null);

                // Same comparison and rebuild as the on time, for the auto-apply off time.
                var autoApplyOffDateTimeSpecified = new DateTime(autoApplyOffDate.DateTime.Year, autoApplyOffDate.DateTime.Month, autoApplyOffDate.DateTime.Day, autoApplyOffTime.Time.Hour, autoApplyOffTime.Time.Minute, autoApplyOffTime.Time.Second);
                if (autoApplyOffDate.EditValue != null)
                {
                    if (autoApplyOffDateTimeSpecified != pb.AutoApplyOffTime)
                    {
                        var OFF = ((DateTime)autoApplyOffDate.EditValue);
                        var OffTime = autoApplyOffTime.EditValue != null ? ((DateTime)autoApplyOffTime.EditValue) : Settings.Shared.DefaultAutoApplyOffTime;
                        pb.AutoApplyOffTime = new DateTime(OFF.Year, OFF.Month, OFF.Day, OffTime.Hour, OffTime.Minute, OffTime.Second);
                    }
                }
                else
                    pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.AutoApplyOffTime, null);

                // Blank or whitespace-only notes are stored as null; other notes are saved
                // untrimmed.
                if (storeNotesMemoEdit.EditValue != null && storeNotesMemoEdit.Text.Trim() != "")
                    pb.StoreNotes = storeNotesMemoEdit.Text;
                else
                    pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.StoreNotes, null);

                if (Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    // HQ notes are written only at chain HQ; elsewhere the stored value is left
                    // untouched.
                    if (hqNotesMemoEdit.EditValue != null && hqNotesMemoEdit.Text.Trim() != "")
                        pb.HqNotes = hqNotesMemoEdit.Text;
                    else
                        pb.SetNewFieldValue((int)ProductBatchHeaderFieldIndex.HqNotes, null);
                }

                // Set up the BatchStore records according to which grids have items checked
                if (Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    //run through each checkbox in the grid and evaluate the corresponding batchstore record
                    for (int i = 0; i < _displayStores.Count; i++)
                    {
                        // Each displayed store is matched against the batch's ProductBatchStore
                        // rows by StoreId.
                        DisplayStore store = _displayStores[i];
                        short storeId = store.StoreId;

                        //look for this store in the ProductBatchStore collection
                        PredicateExpression predStore = new PredicateExpression(ProductBatchStoreFields.StoreId == storeId);
                        // FindMatches returns collection indexes; only the first match is ever
                        // used below.
                        List<int> pbsIndex = pb.ProductBatchStore.FindMatches(predStore);

                        //if this store is shown as isassigned, but there is not productbatchstore entry than create one
                        if (store.IsAssigned)
                        {
                            if (pbsIndex.Count == 0)
                            {
                                var pbs = pb.ProductBatchStore.AddNew();
                                pbs.StoreId = storeId;
                                pb.ProductBatchStore.Add(pbs);
                            }

                            //if the store is assigned and isdisplay then look to see if that is what the audit rows say
                            if (store.IsDisplay)
                            {
                                // An audit row is written only when the newest audited display
                                // store differs from the one now flagged, and it is inserted
                                // before the header save below; RefreshData reads it back to
                                // restore the display store.
                                var auditDisplayStore = GetDisplayStoreIdFromAudit(pb.BatchId, db);
                                if (auditDisplayStore != store.StoreId)
                                {
                                    db.Audit.Insert(new Audit
                                    {
                                        AuditType = AuditType.PriceBatch,
                                        AuditAction = "Update Header",
                                        Key1 = string.Format("{0:g0}", pb.BatchId),
                                        ColName = "DisplayStoreId",
                                        NewVal = string.Format("{0:g0}", store.StoreId),
                                        AppName = App.Instance.EntryAssemblyName,
                                        AppContext = "PriceBatch",
                                        AppUser = App.Instance.User,
                                        StoreId = Settings.Shared.StoreNumber
                                    });
                                }
                            }
                        }
                        else
                        {
                            //this store is unchecked, so there should not be a pbs entry.  If there is one then delete it.
                            if (pbsIndex.Count > 0)
                                pb.ProductBatchStore.RemoveAt(pbsIndex[0]);
                        }
                    }
                }

                // The form's Name is recorded as the audit source of this header save.
                pb.AuditSource = this.Name;
                s.SaveEntity(pb, false, true);

                // The form is marked clean only after SaveEntity returns.
                this.IsDirty = false;
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Fills the batch price method lookup; a batch with an end date gets the price-batch list,
        /// one without gets the item list, so it must run after endDateDateEdit is set.
        /// </summary>
        void LoadPriceMethodLookup()
        {
            PriceMethodService s = new PriceMethodService();

            if (endDateDateEdit.EditValue != null)
                batchPriceMethodLookup.DataSource = s.GetForPriceBatch();
            else
                batchPriceMethodLookup.DataSource = s.GetForItem();

            batchPriceMethodLookup.DisplayMember = "PriceMethod";
            // Display and value both use the PriceMethod column, so the grid cell holds the method
            // code itself.
            batchPriceMethodLookup.ValueMember = "PriceMethod";
        }

        /// <summary>
        /// Loads the batch header into the form, restores store assignments and the display store,
        /// then reloads the detail grid and control state.
        /// </summary>
        void RefreshData()
        {
            ProductBatchHeaderEntity pb = null;

            using (new CursorChanger())
            {
                ProductBatchService s = new ProductBatchService();
                pb = s.GetByBatchId(this.Args.BatchId, true);
                // A missing batch shows a message and returns before Caption and IsDirty are
                // touched.
                if (pb.IsNew)
                {
                    MessageBox.Show(ParentForm, String.Format("Batch Id {0:n0} not found.", this.Args.BatchId),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                batchIdTextEdit.EditValue = pb.BatchId;
                startDateDateEdit.EditValue = pb.StartDate;
                // The original field value is tested, so a null type loads as an empty lookup
                // instead of a number.
                if (!pb.TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex.ProductBatchTypeId))
                    batchTypeGridLookupEdit.EditValue = pb.ProductBatchTypeId;
                else
                    batchTypeGridLookupEdit.EditValue = null;
                descriptionTextEdit.EditValue = pb.Description;

                isReadOnlyCheckEdit.Checked = pb.IsReadOnly;
                showInProcessItemUpdatesCheckEdit.Checked = pb.ShowInProcessItemUpdates == 1;

                storeNotesMemoEdit.EditValue = pb.StoreNotes;
                hqNotesMemoEdit.EditValue = pb.HqNotes;

                SetStoreId(pb.StoreId);

                // A stored 1900-01-01 or DateTime.MinValue end date is treated as no end date.
                if (pb.EndDate != new DateTime(1900, 1, 1) && pb.EndDate != DateTime.MinValue)
                    endDateDateEdit.EditValue = pb.EndDate;
                else
                    endDateDateEdit.EditValue = null;

                LoadPriceMethodLookup();

                // A released batch shows its time with no highlight; an unreleased one gets the
                // back colour highlight and the warning image.
                if (!pb.TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex.ReleasedTime))
                {
                    releaseTimeDateEdit.DateTime = pb.ReleasedTime;
                    releaseTimeDateEdit.Properties.Appearance.Options.UseBackColor = false;
                    releaseTimeLabel.Appearance.Image = null;
                }
                else
                {
                    releaseTimeDateEdit.EditValue = null;
                    releaseTimeDateEdit.Properties.Appearance.Options.UseBackColor = true;
                    releaseTimeLabel.Appearance.Image = CydeRex.UI.Properties.Resources.warning;
                }

                // The date edit gets only the date part, the time edit the full value; a null
                // stored time leaves both controls as they were.
                if (!pb.TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex.AutoApplyOnTime))
                {
                    autoApplyOnDate.EditValue = pb.AutoApplyOnTime.Date;
                    autoApplyOnTime.EditValue = pb.AutoApplyOnTime;
                }

                if (!pb.TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex.AutoApplyOffTime))
                {
                    autoApplyOffDate.EditValue = pb.AutoApplyOffTime.Date;
                    autoApplyOffTime.EditValue = pb.AutoApplyOffTime;
                }

                // load UI for selected stores
                foreach (ProductBatchStoreEntity pbs in pb.ProductBatchStore)
                {
                    // SingleOrDefault throws if two displayed stores share a StoreId.
                    DisplayStore store = _displayStores.Where(x => x.StoreId == pbs.StoreId).SingleOrDefault();
                    if (store != null)
                        store.IsAssigned = true;
                }

                //Pull the display store from the most recent audit record for DisplayStoreId
                int displayStoreId = 0;
                if (Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    if (Settings.Licensing.StoreType == StoreType.ChainHq)
                    {
                        //Does audit record exist?
                        using (var db = new AppDb(NewConnection(), this.Name))
                        {
                            // Zero means no DisplayStoreId audit row was found or its value did
                            // not parse.
                            var retAudit = GetDisplayStoreIdFromAudit(pb.BatchId, db);
                            if (retAudit != 0)
                                displayStoreId = retAudit;
                        }
                    }
                }
                else
                {
                    displayStoreId = Settings.Shared.StoreNumber;
                }

                // All IsDisplay flags are cleared first so that at most one store ends up flagged.
                foreach (var store in _displayStores.Where(x => x.IsDisplay))
                    store.IsDisplay = false;

                DisplayStore display = null;

                if (displayStoreId != 0)
                {
                    // If the audited id is not among the displayed stores, none is flagged and
                    // GetDisplayStoreId falls back to the local store number.
                    display = _displayStores.Where(x => x.StoreId == displayStoreId).OrderBy(x => x.StoreId).FirstOrDefault();
                    if (display != null)
                        display.IsDisplay = true;
                }
                else
                {
                    // Without an audited display store, the assigned store with the lowest StoreId
                    // is used.
                    display = _displayStores.Where(x => x.IsAssigned).OrderBy(x => x.StoreId).FirstOrDefault();
                    if (display != null)
                        display.IsDisplay = true;
                }

                grdStores.RefreshDataSource();
                gvStores.FocusedRowHandle = gvStores.FindRow(display);
                ShowStoreCount();

                SetControlVisibility(pb);
                // RefreshDetail runs after the IsDisplay flags are final, since it loads detail
                // for that store.
                RefreshDetail();
                RefreshItemControls();
            }

            this.Caption = String.Format("Price Batch: {0}", this.Args.BatchId);
            // IsDirty is cleared last, after every control has been filled.
            this.IsDirty = false;
        }

        /// <summary>
        /// Returns the NewVal of the DisplayStoreId audit row with the highest RowId for this
        /// batch; Key1 uses the same format as the insert in SaveBatch so the strings match, and a
        /// missing row or an unparsable value gives 0.
        /// </summary>
        short GetDisplayStoreIdFromAudit(int batchId, AppDb db)
        {
            short storeId = 0;

            Audit retDisplayStore = db.Audit.Where("AuditType=@p1 and Key1=@p2 and ColName=@p3",
                new { p1 = string.Format("{0}", AuditType.PriceBatch), p2 = string.Format("{0:g0}", batchId), p3 = "DisplayStoreId" }).OrderByDescending(x => x.RowId).FirstOrDefault();

            if (retDisplayStore != null)
                short.TryParse(retDisplayStore.NewVal, out storeId);

            return storeId;
        }

        /// <summary>
        /// For example 3 of 5 assigned shows "3/5 stores" in the regular font, while 5/5 uses the
        /// bold font; an empty store list shows "0/0 stores" in bold.
        /// </summary>
        void ShowStoreCount()
        {
            int assignedStores = _displayStores.Where(x => x.IsAssigned).Count();
            storesBarButtonItem.Caption = string.Format("{0:g0}/{1:g0} stores", assignedStores, _displayStores.Count);

            if (assignedStores == _displayStores.Count)
                storesBarButtonItem.Appearance.Font = _storesButtonBoldFont;
            else
                storesBarButtonItem.Appearance.Font = _storesButtonRegularFont;
        }

        /// <summary>
        /// Reloads the item detail grid for the current display store and keeps focus on the
        /// previously focused UPC.
        /// </summary>
        void RefreshDetail()
        {
            var s = new ProductBatchService();

            var displayStoreId = GetDisplayStoreId();
            DataTable table = s.GetDetailByBatchIdStoreId(Args.BatchId, displayStoreId);
            // The handler is removed so that it is attached exactly once, after binding and
            // repositioning are done.
            table.RowChanged -= new DataRowChangeEventHandler(this.table_RowChanged);

            // Store the row position
            string rowRef = StringUtils.IfNull(itemsGridView.GetFocusedRowCellValue(upcCol), "");

            // Apply the data to the grid
            itemsGrid.DataSource = table;

            // Reposition to where we were
            int matchingRow = itemsGridView.LocateByValue(0, upcCol, rowRef);
            // When the old UPC is found, existing selections are cleared so only that row ends up
            // selected and focused.
            if (matchingRow > 0)
            {
                // Clear out existing selections so that focus always goes to the old row
                foreach (int i in itemsGridView.GetSelectedRows())
                {
                    itemsGridView.UnselectRow(i);
                }

                itemsGridView.FocusedRowHandle = matchingRow;
                itemsGridView.SelectRow(matchingRow);
                itemsGridView.Focus();
            }

            // Restore the row change event hook
            table.RowChanged += new DataRowChangeEventHandler(this.table_RowChanged);
        }

        /// <summary>
        /// The first store flagged IsDisplay wins; with none flagged the local store number is
        /// used.
        /// </summary>
        short GetDisplayStoreId()
        {
            var displayStore = _displayStores.Where(x => x.IsDisplay).FirstOrDefault();
            if (displayStore != null)
                return displayStore.StoreId;
            else
                return Settings.Shared.StoreNumber;
        }

        /// <summary>
        /// Each committed row change reloads that row's detail entity by batch id and UPC and saves
        /// it at once, so edits are stored without a separate save.
        /// </summary>
        void table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            try
            {
                DataRow row = e.Row;
                string upc = StringUtils.IfNull(row["upc"], "");
                // Rows with an empty UPC are skipped without saving.
                if (String.IsNullOrEmpty(upc))
                    return;

                ProductBatchService s = new ProductBatchService();
                ProductBatchDetailEntity pbd = s.GetDetailByBatchIdUpc(Args.BatchId, upc);
                // Null cells take defaults: method "A", special and deal price 0, deal quantity 1,
                // multi price group 0 and false for the flags.
                pbd.BatchPriceMethod = StringUtils.IfNull(row["batchpricemethod"], "A");
                pbd.BatchSpecialPrice = MathUtils.IfNull(row["batchspecialprice"], 0m);
                pbd.BatchDealQty = MathUtils.IfNull(row["batchdealqty"], (short)1);
                pbd.HasStarted = BooleanUtils.IfNull(row["HasStarted"], false);
                pbd.HasEnded = BooleanUtils.IfNull(row["HasEnded"], false);
                pbd.Advertised = BooleanUtils.IfNull(row["Advertised"], false);
                pbd.BatchMultiPriceGroup = MathUtils.IfNull(row["BatchMultiPriceGroup"], (short)0);
                pbd.BatchDealPrice = MathUtils.IfNull(row["BatchDealPrice"], 0m);

                if (row["couponupc"] == DBNull.Value)
                    pbd.SetNewFieldValue((int)ProductBatchDetailFieldIndex.CouponUpc, null);
                else
                    pbd.CouponUpc = StringUtils.ExpandUpc(row["couponupc"].ToString());

                if (row["promocode"] == DBNull.Value)
                    pbd.SetNewFieldValue((int)ProductBatchDetailFieldIndex.PromoCode, null);
                else
                    pbd.PromoCode = (int)row["promocode"];

                //If ForcePOSValid column is null remove it from the database.  If it's not null than 
                //use the value in the database.
                var forcePOSValid = row["forceposvalid"];
                if (forcePOSValid == DBNull.Value)
                    pbd.SetNewFieldValue((int)ProductBatchDetailFieldIndex.ForcePosValid, null);
                else
                    pbd.ForcePosValid = (int)row["forceposvalid"];

                pbd.AuditSource = this.Name;
                pbd.AuditRowDescr = _auditRowDescr;
                s.SaveEntity(pbd);

                // The changed row is remembered as the sticky row only while that option is
                // checked.
                if (lastItemIsStickyItemBarItem.Checked)
                    _stickyDataRow = e.Row;

                // Refresh cell contents, most notably the Upc cell
                itemsGridView.BeginSort();
                itemsGridView.EndSort();
            }
            catch (Exception ex)
            {
                // Failures are passed to the handler and not rethrown, so the grid keeps the edit
                // even when its save failed.
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Makes the editor read-only and disabled together, or editable and enabled together.
        /// </summary>
        void LockDownEditor(DevExpress.XtraEditors.BaseEdit control, bool isLocked)
        {
            control.Properties.ReadOnly = isLocked;
            control.Enabled = !isLocked;
        }
    }
}
