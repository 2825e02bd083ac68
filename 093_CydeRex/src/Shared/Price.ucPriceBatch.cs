/*
 * Part of a price-batch editing module that decides which editors a batch allows and spreads grid
 * edits across the selected item rows. SetControlVisibility reads a batch header and sets the grid
 * and all its buttons to read-only or editable. Chain-store licensing also locks a batch owned by
 * another store and turns off copying to other stores. When a cell value changes, the change is
 * copied to every selected row through UpdateSelectedRows, and the edited column is recorded.
 * ShowingEditor allows editing only once a new row has a UPC and never allows SKU edits on
 * existing rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using WELVANIX.UI;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.Data;
using WELVANIX.Reports;


using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;


using static CydeRex.Settings;
using CydeRex.Core;
using CydeRex.Dw.Dal.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.ImportLib;
using CydeRex.Shared.Args;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using Common = WELVANIX.Common;
using DevExpress.XtraBars;
using CydeRex.UiCore;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraEditors.Repository;
using CydeRex.Pos;

namespace CydeRex.Shared
{
      public partial class PriceBatch : PluginModule
	{
        /// <summary>
        /// Later steps override earlier ones, so the order of the blocks matters: the chain-store
        /// block re-disables store buttons that the else branch enabled, and the last two checks
        /// re-lock the in-process checkbox.
        /// </summary>
        private void SetControlVisibility(ProductBatchHeaderEntity pbh)
        {
            bool isReadOnly = pbh.IsReadOnly;

            // In a chain store, a batch created at a different store number is treated as
            // read-only even when its own flag is clear.
            if(Licensing.StoreType == StoreType.ChainStore)
                if(pbh.StoreId != CydeRex.Settings.Shared.StoreNumber)
                    isReadOnly = true;

            LockDownEditor(startDateDateEdit, isReadOnly);
            LockDownEditor(endDateDateEdit, isReadOnly);
            LockDownEditor(batchTypeGridLookupEdit, isReadOnly);
            LockDownEditor(storeNotesMemoEdit, isReadOnly);
            LockDownEditor(hqNotesMemoEdit, isReadOnly);
            LockDownEditor(autoApplyOnTime, isReadOnly);
            LockDownEditor(autoApplyOffTime, isReadOnly);
            LockDownEditor(showInProcessItemUpdatesCheckEdit, isReadOnly);

            itemsGridView.OptionsBehavior.Editable = !isReadOnly;

            if(isReadOnly)
                itemsGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            else
                itemsGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;

            // The auto-filter row is shown only in read-only mode, when the new-item row at the
            // top has been removed.
            itemsGridView.OptionsView.ShowAutoFilterRow = isReadOnly;

            if(isReadOnly)
            {
                deleteLinesButton.Visibility = BarItemVisibility.Never;
                addBySearchButton.Visibility = BarItemVisibility.Never;
                deleteBatchButton.Visibility = BarItemVisibility.Never;

                allStoresButton.Enabled = false;
                noStoresButton.Enabled = false;

                //  40000   Split Copy to Stores
                clearAutoApplyOnButton.Enabled = false;
                clearAutoApplyOffButton.Enabled = false;
                setDefaultAutoOnTime.Enabled = false;
                setDefaultAutoOffTime.Enabled = false;
                grdStores.Enabled             = false;
                deleteFromBatchMenuItem.Enabled = false;
            }
            else
            {
                deleteLinesButton.Visibility = BarItemVisibility.Always;
                addBySearchButton.Visibility = BarItemVisibility.Always;
                deleteBatchButton.Visibility = BarItemVisibility.Always;

                allStoresButton.Enabled = true;
                noStoresButton.Enabled = true;

                //  40000   Split Copy to Stores
                clearAutoApplyOnButton.Enabled = true;
                clearAutoApplyOffButton.Enabled = true;
                setDefaultAutoOnTime.Enabled = true;
                setDefaultAutoOffTime.Enabled = true;
                grdStores.Enabled = true;
                deleteFromBatchMenuItem.Enabled = true;

            }            

            // The Read Only checkbox is unlocked here even for read-only batches, so it can be
            // changed unless the chain-store block below locks it again.
            LockDownEditor(isReadOnlyCheckEdit, false);

            if(Licensing.StoreType == StoreType.ChainStore)
            {
                //Lock down the Read Only check box
                if((isReadOnly) && (pbh.StoreId != CydeRex.Settings.Shared.StoreNumber))
                {
                    LockDownEditor(isReadOnlyCheckEdit, isReadOnly);
                    LockDownEditor(showInProcessItemUpdatesCheckEdit, isReadOnly);

                    // Scheduled & Completed Batches cannot be deleted
                    saveButton.Visibility = BarItemVisibility.Never;
                    deleteBatchButton.Visibility = BarItemVisibility.Never;
                }

                // At Store, Split Copy to Stores cannot be applied to both Scheduled & Completed Batches
                grdStores.Enabled = false;
                allStoresButton.Enabled = false;
                noStoresButton.Enabled = false;

                bbiLinkCodeAction.Visibility = BarItemVisibility.Never;
            }
            if(Licensing.StoreType == StoreType.RegularOffice)
                hqNotesMemoEdit.Visible = hqNotesLabel.Visible = false;
            else if(Licensing.StoreType == StoreType.ChainStore)
                hqNotesMemoEdit.Properties.ReadOnly = true;
            
            // A null DisableExceptionProcessing value or a read-only header always locks the
            // in-process checkbox, whatever the chain-store rules decided.
            if(pbh.TestCurrentFieldValueForNull(ProductBatchHeaderFieldIndex.DisableExceptionProcessing))
                LockDownEditor(showInProcessItemUpdatesCheckEdit, true);

            if(pbh.IsReadOnly)
                LockDownEditor(showInProcessItemUpdatesCheckEdit, true);
        }

        /// <summary>
        /// Returns an empty string when no row is focused, and null when the UPC cell holds
        /// something other than a string.
        /// </summary>
        private string GetFocusedUpc()
        {
            if(itemsGridView.FocusedRowHandle == GridControl.InvalidRowHandle)
                return "";

            return (itemsGridView.GetRowCellValue(itemsGridView.FocusedRowHandle, upcCol) as string);
        }

        /// <summary>
        /// Copies one new value in changedColumn to every selected row, found by its UPC. Coupon
        /// changes also carry the focused row's coupon companion fields. The new-item row is
        /// skipped, so an unsaved row never pushes values to other rows.
        /// </summary>
        public void UpdateSelectedRows(GridColumn changedColumn, Object newValue, int focusedRowHandle = -1)
        {
            if(focusedRowHandle == GridControl.NewItemRowHandle)
                return;

            GridView view = itemsGridView;
            List<string> list = GetSelectedUpcCodesFromSelectedRowHandles();
            // The CellValueChanged handler is detached during the loop so that each
            // SetRowCellValue below does not call itemsGridView_CellValueChanged again and start
            // another round of copying.
            itemsGridView.CellValueChanged -= new CellValueChangedEventHandler(this.itemsGridView_CellValueChanged);
            DataTable non_discount_upc_table = itemsGrid.DataSource as DataTable;
            view.BeginUpdate();


            foreach(string upc in list)
            {
                // Searches from row handle 0 and returns the first row whose UPC matches, or a
                // negative handle if none matches; that UPC is then skipped.
                int rowHandle = view.LocateByValue(0, upcCol, upc);
                if(rowHandle < 0)
                    continue;

                // RowChanged is detached only while the coupon companion fields are copied and
                // attached again before the changed column is set. As a result, table_RowChanged
                // fires for the main value but not for the copied coupon fields.
                non_discount_upc_table.RowChanged -= new  DataRowChangeEventHandler(this.table_RowChanged);

                if(changedColumn == couponCol)
                {
                    // Each selected row takes the focused row's coupon price, limit, price method,
                    // promo and user field, so the whole coupon setup moves together.
                    view.SetRowCellValue(rowHandle, couponPriceCol, view.GetRowCellValue(focusedRowHandle, couponPriceCol));
                    view.SetRowCellValue(rowHandle, couponLimitCol, view.GetRowCellValue(focusedRowHandle, couponLimitCol));
                    view.SetRowCellValue(rowHandle, coupPriceMethodCol, view.GetRowCellValue(focusedRowHandle, coupPriceMethodCol));
                    view.SetRowCellValue(rowHandle, promoCol, view.GetRowCellValue(focusedRowHandle, promoCol));
                    view.SetRowCellValue(rowHandle, colCouponUser3, view.GetRowCellValue(focusedRowHandle, colCouponUser3));
                }

                non_discount_upc_table.RowChanged +=  new  DataRowChangeEventHandler(this.table_RowChanged);

                if(rowHandle == focusedRowHandle)
                    view.SetRowCellValue(focusedRowHandle, changedColumn, newValue);
                else
                    view.SetRowCellValue(rowHandle, changedColumn, newValue);
           }
            // Commits the focused row's pending edit before repainting resumes and the handler is
            // attached again.
            view.UpdateCurrentRow();
            view.EndUpdate();
            itemsGridView.CellValueChanged += new CellValueChangedEventHandler(this.itemsGridView_CellValueChanged);
        }        

        /// <summary>
        /// Fills a new grid row with its starting values through SetNewRowDefaults as soon as the
        /// grid creates it.
        /// </summary>
        private void itemsGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            DataRow row = view.GetDataRow(e.RowHandle);

            SetNewRowDefaults(row);
        }

        private void itemsGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // UPC edits are neither copied to the other selected rows nor recorded as edited
            // columns.
            if(e.Column == upcCol)
                return;

            if(e.Column == batchMultCol)
            {
                // A missing or zero multiplier is replaced with 1 and the method returns; the
                // SetRowCellValue raises this handler again with 1, and that second pass copies
                // the value to the selected rows. The value is converted, as it may be Int16 or Int32.
                if(e.Value == null || e.Value == DBNull.Value || Convert.ToInt32(e.Value) == 0)
                {
                    itemsGridView.SetRowCellValue(e.RowHandle, e.Column, 1);
                    return;
                }
            }

            UpdateSelectedRows(e.Column, e.Value, e.RowHandle);
            // _editedColumns keeps each edited column once, in first-edit order, while
            // _lastEditedColumn holds only the most recent one.
            _lastEditedColumn = e.Column;
            if(!_editedColumns.Contains(e.Column))
                _editedColumns.Add(e.Column);
        }

        private void itemsGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no focused row, the editor is allowed to open without any of the checks below.
            if(itemsGridView.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            // No return follows, so the checks below still run; none of them clears a cancel set
            // here.
            if(isReadOnlyCheckEdit.Checked)
                e.Cancel = true;

            if(itemsGridView.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                //  Only the UPC col is enabled on new row.
                if(itemsGridView.FocusedColumn == skuCol)
                {
                    // String.Format turns a null or DBNull cell into an empty string, so the SKU
                    // can be typed only while the new row has no UPC.
                    String upc = String.Format("{0}", itemsGridView.GetRowCellValue(GridControl.NewItemRowHandle, upcCol));

                    if(upc != String.Empty)
                        e.Cancel = true;
                }
                else if(itemsGridView.FocusedColumn != upcCol)
                {
                    // Any column other than UPC and SKU stays closed on the new row until a
                    // non-blank UPC is entered; for example, a UPC of spaces still blocks it.
                    String upc = String.Format("{0}", itemsGridView.GetRowCellValue(GridControl.NewItemRowHandle, upcCol));

                    if(upc.Trim() == "")
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            else
            {
                //  No editing SKUs on existing rows.
                if(itemsGridView.FocusedColumn == skuCol)
                    e.Cancel = true;
            }

            // For price methods A and B, the deal price cannot be edited on any row, new or
            // existing.
            if (itemsGridView.FocusedColumn == batchDealPriceCol)
            {
                String priceMethod = itemsGridView.GetRowCellValue(itemsGridView.FocusedRowHandle, batchPriceMethodCol) as String;
                if (priceMethod == "A" || priceMethod == "B")
                {
                    e.Cancel = true;
                }
            }
        }             
    }
}
