/*
 * Checks new retail prices against the configured minimum and maximum, turns priced grid rows into
 * product batches, drives keyboard and button navigation through the HQ and store pricing grids,
 * and tags selected products into a product group. The validating handler sets
 * _pricingVertGridCellValidationFailed, and the key and button handlers read it right after
 * posting the editor, so a rejected value keeps focus where it is. In the HQ grid, edits listed in
 * _hqEditedRows are pushed to grouped products when focus leaves a record, then the list is
 * cleared. Batch creation expects CreateItemsToBatchDictionary's output to be passed to
 * DoBatchCreation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.Data.AppDb;
using static CydeRex.Settings;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using DevExpress.XtraVerticalGrid.Events;
using FocusedRowChangedEventHandler = DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using DevExpress.XtraEditors;
using CydeRex.Data;
using DevExpress.XtraTab;
using DevExpress.Spreadsheet;
using System.Data.SqlClient;

namespace CydeRex.Shared
{
    public partial class SetRetails : PluginModule
    {
        /// <summary>
        /// Both bounds are inclusive. With settings of 0.01 and 999.99, a price of 999.99 passes,
        /// and both 0.00 and 1000.00 fail.
        /// </summary>
        private bool PriceIsValid(Decimal price)
        {
            return price >= CydeRex.Settings.Shared.Pricing_MinPrice && price <= CydeRex.Settings.Shared.Pricing_MaxPrice;
        }

        /// <summary>
        /// Only the new-retail row gets the range message. For any other focused row, the event
        /// arguments are left as the grid set them.
        /// </summary>
        private void hqPricingVertGrid_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // The range in the message is read from the same settings PriceIsValid uses, so the
            // text matches the check.
            if (hqPricingVertGrid.FocusedRow == erPrNewRetail)
            {
                e.ExceptionMode = ExceptionMode.DisplayError;
                e.ErrorText = string.Format("Price must be between {0:n2} and {1:n2}", CydeRex.Settings.Shared.Pricing_MinPrice, CydeRex.Settings.Shared.Pricing_MaxPrice);
            }
        }

        /// <summary>
        /// Groups rows by DepartmentId, keeping each department's items in row order. The direct
        /// casts need DepartmentId as int, Upc and NewPM as string, and NewPrice as decimal, so a
        /// DBNull or another type throws InvalidCastException. NewMultiple goes through
        /// Convert.ToInt16, which accepts any numeric type but throws for DBNull or for values
        /// outside the short range. Duplicate UPCs are kept as separate items, and an empty array
        /// gives an empty dictionary.
        /// </summary>
        Dictionary<int, List<ProductBatchDetailEntity>> CreateItemsToBatchDictionary(DataRow[] rows)
        {
            Dictionary<int, List<ProductBatchDetailEntity>> items = new Dictionary<int, List<ProductBatchDetailEntity>>();
            foreach (DataRow row in rows)
            {
                int departmentId = (int)row["DepartmentId"];
                string upc = (string)row["Upc"];
                string designator = (string)row["NewPM"];
                decimal price = (decimal)row["NewPrice"];
                short dealQty = Convert.ToInt16(row["NewMultiple"]);

                // A department seen for the first time gets its list created in the else branch
                // before the item is added. Later rows append to that list.
                if (items.ContainsKey(departmentId))
                {
                    ProductBatchDetailEntity pbde = new ProductBatchDetailEntity();
                    pbde.Upc = upc;
                    pbde.BatchPriceMethod = designator;
                    pbde.BatchSpecialPrice = price;
                    pbde.BatchDealQty = dealQty;
                    items[departmentId].Add(pbde);
                }
                else
                {
                    items.Add(departmentId, new List<ProductBatchDetailEntity>());
                    ProductBatchDetailEntity pbde = new ProductBatchDetailEntity();
                    pbde.Upc = upc;
                    pbde.BatchPriceMethod = designator;
                    pbde.BatchSpecialPrice = price;
                    pbde.BatchDealQty = dealQty;
                    items[departmentId].Add(pbde);
                }
            }

            return items;
        }

        /// <summary>
        /// In department mode, each dictionary key becomes its own batch; otherwise every item goes
        /// into one batch. Each batch is created through ProductBatchService with the current
        /// user's name, this module's Caption, DateTime.MinValue as the end date, and the given
        /// stores. One report row is then added with id, description, detail count and
        /// extraReportMessage, so reportData needs four columns in that order.
        /// </summary>
        void DoBatchCreation(DataTable reportData, Dictionary<int, List<ProductBatchDetailEntity>> items, string batchDescription,
            int batchTypeId, DateTime startDate, List<short> stores, bool batchByDepartment, string extraReportMessage)
        {
            ProductBatchService b = new ProductBatchService();
            
            if (batchByDepartment)
            {
                // An empty dictionary creates no batches in this mode. The single-batch branch
                // below still creates one batch with no details.
                foreach (KeyValuePair<int, List<ProductBatchDetailEntity>> kv in items)
                {
                    // A fallback for departments missing from _departmentMap: key 12 gives
                    // "Dept12", and key 1234 gives "Dept1,234" under a comma-grouping culture. The
                    // key is cast to short because the map is keyed by short.
                    string departmentDescription = string.Format("Dept{0:n0}", kv.Key);
                    if (_departmentMap.ContainsKey((short)kv.Key))
                        departmentDescription = _departmentMap[(short)kv.Key];

                    // With batchDescription "Spring prices" and a mapped name "Dairy", the text
                    // passed on is "Spring prices Dairy".
                    string batchDesc = string.Format("{0} {1}", batchDescription, departmentDescription);
                    batchDesc = GenerateBatchDesription(b, batchDesc);
                    int batchId = b.CreateBatch(batchDesc, UIController.CurrentPrincipal.Identity.Name,
                        Caption, batchTypeId, startDate, DateTime.MinValue, stores);

                    // CreateBatch returns only the id, so the header entity is fetched to attach
                    // detail lines and save them.
                    ProductBatchHeaderEntity pbh = b.GetByBatchId(batchId);
                    foreach (ProductBatchDetailEntity entity in kv.Value)
                    {
                        ProductBatchDetailEntity pbde = pbh.ProductBatchDetail.AddNew();
                        pbde.Upc = entity.Upc;
                        pbde.BatchPriceMethod = entity.BatchPriceMethod;
                        pbde.BatchSpecialPrice = entity.BatchSpecialPrice;
                        pbde.BatchDealQty = entity.BatchDealQty;
                        pbh.ProductBatchDetail.Add(pbde);
                    }

                    b.SaveEntity(pbh);
                    // The count is read from the header's detail collection after saving, so it
                    // reflects what was attached to this batch.
                    reportData.Rows.Add(new object[] { pbh.BatchId, pbh.Description, pbh.ProductBatchDetail.Count, extraReportMessage });
                }
            }
            else
            {
                // The single batch uses the description as given, passed through the same
                // GenerateBatchDesription call as department mode.
                string batchDesc = string.Format("{0}", batchDescription);
                batchDesc = GenerateBatchDesription(b, batchDesc);
                int batchId = b.CreateBatch(batchDesc, UIController.CurrentPrincipal.Identity.Name,
                    Caption, batchTypeId, startDate, DateTime.MinValue, stores);

                ProductBatchHeaderEntity pbh = b.GetByBatchId(batchId);
                // Departments are merged in the dictionary's enumeration order, each keeping its
                // own item order.
                foreach (KeyValuePair<int, List<ProductBatchDetailEntity>> kv in items)
                {
                    foreach (ProductBatchDetailEntity entity in kv.Value)
                    {
                        ProductBatchDetailEntity pbde = pbh.ProductBatchDetail.AddNew();
                        pbde.Upc = entity.Upc;
                        pbde.BatchPriceMethod = entity.BatchPriceMethod;
                        pbde.BatchSpecialPrice = entity.BatchSpecialPrice;
                        pbde.BatchDealQty = entity.BatchDealQty;
                        pbh.ProductBatchDetail.Add(pbde);
                    }
                }

                b.SaveEntity(pbh);
                reportData.Rows.Add(new object[] { pbh.BatchId, pbh.Description, pbh.ProductBatchDetail.Count, extraReportMessage });
            }
        }

        /// <summary>
        /// Runs while a cell editor is open. PostEditor commits the value, and a set validation
        /// flag swallows the key so the user stays on the bad cell. Tab cycles NewPM, NewRetail,
        /// NewMultiple, then the next record's NewRetail; Shift+Tab goes the other way. Return
        /// moves the master grid one row, and Escape returns to the first record's NewRetail.
        /// </summary>
        private void hqPricingVertGrid_EditorKeyDown(object sender, KeyEventArgs e)
        {
            VGridControl vGrid = sender as VGridControl;
            if (e.KeyCode == Keys.Tab)
            {
                vGrid.PostEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    e.Handled = true;
                    return;
                }

                // newRow starts at erPrNewRetail, so a Tab from any row not named below lands on
                // NewRetail of the same record.
                int newRecIndex = vGrid.FocusedRecord;
                BaseRow curRow = vGrid.FocusedRow;
                BaseRow newRow = erPrNewRetail;
                // Set only when the move leaves the current record. Edits are copied across
                // product groups only at that point.
                bool requestedGroupChange = false;

                if (e.Modifiers == Keys.Shift)
                {
                    if (curRow == erPrNewMultiple) newRow = erPrNewRetail;
                    if (curRow == erPrNewRetail)
                    {
                        newRow = erPrNewMultiple;
                        newRecIndex--;
                        requestedGroupChange = true;
                    }
                    if (curRow == erPrNewPM)
                    {
                        newRecIndex--;
                        requestedGroupChange = true;
                    }
                }
                else
                {
                    if (curRow == erPrNewPM) newRow = erPrNewRetail;
                    if (curRow == erPrNewRetail) newRow = erPrNewMultiple;
                    if (curRow == erPrNewMultiple)
                    {
                        newRecIndex++;
                        requestedGroupChange = true;
                    }
                }

                // Wraps forward only. With RecordCount 3, a Tab from NewMultiple on record 2 gives
                // index 3, which becomes 0.
                if (newRecIndex > vGrid.RecordCount - 1) newRecIndex = 0;

                //check if posted fields need to be copied across grouped rows
                if (requestedGroupChange && productGroupsCheck.Checked && hqPricingGridView.FocusedRowHandle != GridControl.InvalidRowHandle)
                {
                    // The UPC of the focused master row names the product whose group receives the
                    // edits. prevRecIndex is read before focus moves below, so values come from
                    // the record being left.
                    string fieldValue = (string)hqPricingGridView.GetRowCellValue(hqPricingGridView.FocusedRowHandle, hqGcUpc);

                    int prevRecIndex = hqPricingVertGrid.FocusedRecord;
                    // Keys are the rows' field names, and only rows recorded in _hqEditedRows are
                    // included. Missing values default to "" for PM, 0 for retail, 1 for multiple,
                    // and 0 for the store.
                    Dictionary<string, object> itemInfo = new Dictionary<string, object>();

                    if (_hqEditedRows.ContainsKey(erPrNewPM))
                    {
                        string newPM = StringUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrNewPM, prevRecIndex), "");
                        itemInfo.Add(erPrNewPM.Properties.FieldName, newPM);
                    }

                    if (_hqEditedRows.ContainsKey(erPrNewRetail))
                    {
                        decimal newRetail = MathUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrNewRetail, prevRecIndex), 0);
                        itemInfo.Add(erPrNewRetail.Properties.FieldName, newRetail);
                    }

                    if (_hqEditedRows.ContainsKey(erPrNewMultiple))
                    {
                        decimal newMultiple = MathUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrNewMultiple, prevRecIndex), 1);
                        itemInfo.Add(erPrNewMultiple.Properties.FieldName, newMultiple);
                    }

                    short storeId = MathUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrStoreId, prevRecIndex), (short)0);

                    HqCopyChangeAcrossProductGroups(fieldValue, itemInfo, storeId);

                    // Cleared so edits already copied are not copied again when the next record is
                    // left.
                    _hqEditedRows.Clear();
                }

                // The record is set before the row, so the row lands on the intended record.
                vGrid.FocusedRecord = newRecIndex;
                vGrid.FocusedRow = newRow;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                vGrid.PostEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    e.Handled = true;
                    return;
                }

                //check if posted fields need to be copied across grouped rows
                if (productGroupsCheck.Checked && hqPricingGridView.FocusedRowHandle != GridControl.InvalidRowHandle)
                {
                    string fieldValue = (string)hqPricingGridView.GetRowCellValue(hqPricingGridView.FocusedRowHandle, hqGcUpc);

                    int prevRecIndex = hqPricingVertGrid.FocusedRecord;
                    Dictionary<string, object> itemInfo = new Dictionary<string, object>();

                    if (_hqEditedRows.ContainsKey(erPrNewPM))
                    {
                        string newPM = StringUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrNewPM, prevRecIndex), "");
                        itemInfo.Add(erPrNewPM.Properties.FieldName, newPM);
                    }

                    if (_hqEditedRows.ContainsKey(erPrNewRetail))
                    {
                        decimal newRetail = MathUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrNewRetail, prevRecIndex), 0);
                        itemInfo.Add(erPrNewRetail.Properties.FieldName, newRetail);
                    }

                    if (_hqEditedRows.ContainsKey(erPrNewMultiple))
                    {
                        decimal newMultiple = MathUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrNewMultiple, prevRecIndex), 1);
                        itemInfo.Add(erPrNewMultiple.Properties.FieldName, newMultiple);
                    }

                    short storeId = MathUtils.IfNull(hqPricingVertGrid.GetCellValue(erPrStoreId, prevRecIndex), (short)0);

                    HqCopyChangeAcrossProductGroups(fieldValue, itemInfo, storeId);

                    _hqEditedRows.Clear();
                }



                // The vertical grid's cell position is saved so the same cell is focused again
                // after the next product loads.
                int recIndex = vGrid.FocusedRecord;
                BaseRow curRow = vGrid.FocusedRow;

                int nextRowHandle = hqPricingGridView.FocusedRowHandle;
                // The move is clamped, not wrapped. Shift+Return on handle 0 stays at 0, and
                // Return on the last row stays on the last row.
                if (e.Modifiers == Keys.Shift)
                {
                    nextRowHandle--;
                    if (nextRowHandle < 0) nextRowHandle = 0;
                }
                else
                {
                    nextRowHandle++;
                    if (nextRowHandle >= hqPricingGridView.RowCount) nextRowHandle = hqPricingGridView.RowCount - 1;
                }

                // Detaching hqPricingGridView_FocusedRowChanged keeps that handler from running
                // for this programmatic move. It is reattached once the new product's pricing is
                // loaded and focus is restored.
                hqPricingGridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(hqPricingGridView_FocusedRowChanged);
                hqPricingGridView.UnselectRow(hqPricingGridView.FocusedRowHandle);
                hqPricingGridView.FocusedRowHandle = nextRowHandle;
                hqPricingGridView.SelectRow(nextRowHandle);
                // Reloads the vertical grid for the newly focused UPC before the saved row and
                // record are focused again.
                LoadItemPricing((string)hqPricingGridView.GetFocusedRowCellValue(hqGcUpc));
                vGrid.Focus();
                vGrid.FocusedRow = curRow;
                vGrid.FocusedRecord = recIndex;
                hqPricingGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(hqPricingGridView_FocusedRowChanged);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape commits the edit, then jumps back to NewRetail of the first record unless
                // validation failed.
                vGrid.PostEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    e.Handled = true;
                    return;
                }

                vGrid.FocusedRow = erPrNewRetail;
                vGrid.FocusedRecord = 0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the same keys when no editor is open. CloseEditor commits and closes any pending
        /// editor. The navigation is the same as in hqPricingVertGrid_EditorKeyDown, but nothing is
        /// copied across product groups and _hqEditedRows is left untouched.
        /// </summary>
        private void hqPricingVertGrid_KeyDown(object sender, KeyEventArgs e)
        {
            VGridControl vGrid = sender as VGridControl;
            if (e.KeyCode == Keys.Tab)
            {
                vGrid.CloseEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    e.Handled = true;
                    return;
                }
                int newRecIndex = vGrid.FocusedRecord;
                BaseRow curRow = vGrid.FocusedRow;
                BaseRow newRow = erPrNewRetail;

                if (e.Modifiers == Keys.Shift)
                {
                    if (curRow == erPrNewMultiple) newRow = erPrNewRetail;
                    if (curRow == erPrNewRetail)
                    {
                        newRow = erPrNewMultiple;
                        newRecIndex--;
                    }
                    if (curRow == erPrNewPM) newRecIndex--;
                }
                else
                {
                    if (curRow == erPrNewPM) newRow = erPrNewRetail;
                    if (curRow == erPrNewRetail) newRow = erPrNewMultiple;
                    if (curRow == erPrNewMultiple) newRecIndex++;
                }

                // Same forward wrap as the editor handler: moving past the last record returns to
                // record 0.
                if (newRecIndex > vGrid.RecordCount - 1) newRecIndex = 0;

                vGrid.FocusedRecord = newRecIndex;
                vGrid.FocusedRow = newRow;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                vGrid.CloseEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    e.Handled = true;
                    return;
                }


                // The position is captured before the master row changes, so the same cell is
                // focused again after LoadItemPricing.
                int recIndex = vGrid.FocusedRecord;
                BaseRow curRow = vGrid.FocusedRow;

                int nextRowHandle = hqPricingGridView.FocusedRowHandle;
                if (e.Modifiers == Keys.Shift)
                {
                    nextRowHandle--;
                    if (nextRowHandle < 0) nextRowHandle = 0;
                }
                else
                {
                    nextRowHandle++;
                    if (nextRowHandle >= hqPricingGridView.RowCount) nextRowHandle = hqPricingGridView.RowCount - 1;
                }

                // The FocusedRowChanged handler is detached for the programmatic move and
                // reattached after the reload, as in the editor handler.
                hqPricingGridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(hqPricingGridView_FocusedRowChanged);
                hqPricingGridView.UnselectRow(hqPricingGridView.FocusedRowHandle);
                hqPricingGridView.FocusedRowHandle = nextRowHandle;
                hqPricingGridView.SelectRow(nextRowHandle);
                LoadItemPricing((string)hqPricingGridView.GetFocusedRowCellValue(hqGcUpc));
                vGrid.Focus();
                vGrid.FocusedRow = curRow;
                vGrid.FocusedRecord = recIndex;
                hqPricingGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(hqPricingGridView_FocusedRowChanged);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                vGrid.CloseEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    e.Handled = true;
                    return;
                }

                // Escape sends focus to NewRetail of record 0 after committing any editor value.
                vGrid.FocusedRow = erPrNewRetail;
                vGrid.FocusedRecord = 0;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the row caption as the tooltip. For the old and new unit-cost rows it shows the
        /// case cost and pack size instead. A record with case cost 24.5 and pack 12 shows "Case:
        /// $24.50; Pack: 12"; null values show $0.00 and pack 1. The record object is cast to
        /// DataRowView, so the grid must be bound to DataRowView records.
        /// </summary>
        private void vGridToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            VGridHitInfo hi = hqPricingVertGrid.CalcHitInfo(e.ControlMousePosition);
            if (hi.Row != null && hi.RecordIndex > 0)
            {
                string tip = hi.Row.Properties.Caption;

                DataRowView dv = (DataRowView)hqPricingVertGrid.GetRecordObject(hi.RecordIndex);
                if (dv != null)
                {
                    if (hi.Row == erPrOldUnitCost)
                    {
                        decimal casePrice = MathUtils.IfNull(dv["CurrentProductCaseCost"], 0.00m);
                        int pack = MathUtils.IfNull(dv["CurrentPackageSize"], 1);
                        tip = string.Format("Case: ${0:n2}; Pack: {1:n0}", casePrice, pack);
                    }
                    else if (hi.Row == erPrNewUnitCost)
                    {
                        decimal casePrice = MathUtils.IfNull(dv["NewProductCaseCost"], 0.00m);
                        int pack = MathUtils.IfNull(dv["NewPackageSize"], 1);
                        tip = string.Format("Case: ${0:n2}; Pack: {1:n0}", casePrice, pack);
                    }
                }

                e.Info = new ToolTipControlInfo(hi.Row, tip);
            }
        }

        /// <summary>
        /// Picks the HQ vertical grid or the store grid from the licensed store type. It stops
        /// without moving if the posted value failed validation, and Invalidate repaints so the
        /// error stays visible.
        /// </summary>
        private void prevButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                hqPricingVertGrid.PostEditor();
                if(_pricingVertGridCellValidationFailed)
                {
                    hqPricingVertGrid.Invalidate();
                    return;
                }
                hqPricingGridView.MovePrev();
            }
            else
            {
                storePricingGridView.PostEditor();
                if (_pricingVertGridCellValidationFailed)
                {
                    storePricingGridView.Invalidate();
                    return;
                }
                storePricingGridView.MovePrev();
            }
        }

        /// <summary>
        /// Mirror of prevButton_ItemClick that moves to the next row when the posted value is
        /// valid.
        /// </summary>
        private void nextButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                hqPricingVertGrid.PostEditor();
                if(_pricingVertGridCellValidationFailed)
                {
                    hqPricingVertGrid.Invalidate();
                    return;
                }
                hqPricingGridView.MoveNext();
            }
            else
            {
                storePricingGridView.PostEditor();                
                if(_pricingVertGridCellValidationFailed)
                {
                    storePricingGridView.Invalidate();
                    return;
                }
                storePricingGridView.MoveNext();
            }
        }

        /// <summary>
        /// The flag is reset on every validation, so an earlier failure cannot block navigation
        /// after a good value. Only the NewRetail column is range-checked. A null value counts as
        /// 0.00 and is judged by the same range.
        /// </summary>
        private void storePricingGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            _pricingVertGridCellValidationFailed = false;
            GridView view = sender as GridView;

            int rowHandle = storePricingGridView.FocusedRowHandle;
            // The auto-filter row is ignored, and the flag stays cleared.
            if (rowHandle == GridControl.AutoFilterRowHandle) return;

            if (view.FocusedColumn == gcNewRetail)
            {
                decimal newPrice = MathUtils.IfNull(e.Value, 0.00m);
                if (!PriceIsValid(newPrice))
                {
                    e.Valid = false;
                    _pricingVertGridCellValidationFailed = true;
                }
            }
        }

        /// <summary>
        /// Gives only the NewRetail column the range message. Other columns keep the grid's default
        /// exception handling.
        /// </summary>
        private void storePricingGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            GridView view = sender as GridView;

            int rowHandle = storePricingGridView.FocusedRowHandle;
            if (rowHandle == -2147483646) return;

            if (view.FocusedColumn == gcNewRetail)
            {
                e.ExceptionMode = ExceptionMode.DisplayError;
                e.ErrorText = string.Format("Price must be between {0:n2} and {1:n2}", CydeRex.Settings.Shared.Pricing_MinPrice, CydeRex.Settings.Shared.Pricing_MaxPrice);
            }
        }

        /// <summary>
        /// After the user picks a group and confirms, each selected row's UPC in the active grid is
        /// linked to that tag. A UPC already linked is skipped, so repeating the action adds no
        /// duplicate pairs. Cancelling the dialog changes nothing.
        /// </summary>
        private void addToGroupButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (ProductGroupLookupForm form = new ProductGroupLookupForm())
            {
                var result = form.ShowDialog(ParentForm);
                if (result != DialogResult.OK)
                    return;

                // The tag id is read while the form is still inside its using block, before it is
                // disposed.
                int tagId = form.SelectedTagId;
                using (new CursorChanger())
                {
                    using (AppDb db = new AppDb(App.Instance.Connection.NewConnection(), Name))
                    {
                        GridView activeView;
                        GridColumn activeUpcColumn;

                        // HQ installations work from the HQ master grid and its UPC column; store
                        // installations use the store grid.
                        if (Licensing.StoreType == StoreType.ChainHq)
                        {
                            activeView = hqPricingGridView;
                            activeUpcColumn = hqGcUpc;
                        }
                        else
                        {
                            activeView = storePricingGridView;
                            activeUpcColumn = gcUpc;
                        }

                        // Only selected rows are tagged. The focused row is not tagged unless it
                        // is also selected.
                        int[] selectedRows = activeView.GetSelectedRows();
                        foreach (int row in selectedRows)
                        {
                            string upc = (string)activeView.GetRowCellValue(row, activeUpcColumn);
                            // Each UPC is looked up before it is inserted. One connection serves
                            // the whole loop and is disposed at the end of the using block.
                            var tag = db.ProductTag.Get(tagId, upc);
                            if (tag == null)
                            {
                                db.ProductTag.Insert(new ProductTag
                                {
                                    TagId = tagId,
                                    UPC = upc
                                });
                            }
                        }
                    }
                }
            }
        }
    }
}
