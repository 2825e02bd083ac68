/*
 * Handles pricing edits in two grids and turns them into pending batch rows. In the store grid, an
 * edit to the new PM, retail or multiple is copied to every selected row, gross margin is
 * recomputed, and each row is recorded in _batchItems for the current store. In the HQ vertical
 * grid, record 0 pushes its value to all records, while other records are tracked under their own
 * StoreId, and an upsert keyed by StoreId 0 holds the HQ values. A timer delays row-focus reloads
 * so that the lower tabs (price, cost change and MSRP batches) are queried only once the focus
 * settles. _batchItems, _editedColumns and _hqEditedRows are shared across these handlers, and the
 * timer tick clears the edit-tracking collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.UI;
using DevExpress.XtraEditors;
using WELVANIX.Framework;
using WELVANIX.Data;
using CydeRex;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using DevExpress.XtraEditors.Controls;
using CydeRex.Shared.Biz;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Common;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.FactoryClasses;
using static CydeRex.Settings;
using CydeRex.Biz;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using WELVANIX.Common;
using CydeRex.Pos;

namespace CydeRex.Shared
{
    public partial class SetRetails: PluginModule
    {
        #region Local Methods

        private void storePricingGridView_CellValueChanged(
            object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the three editable pricing columns start propagation, so edits to any other
            // column return before the selection is updated or the form is marked dirty.
            if (!(e.Column == gcNewPM || e.Column == gcNewRetail || e.Column == gcNewMultiple))
                return;

            // Passing e.RowHandle lets the helper skip the row the user typed into, since that row
            // already holds the new value.
            UpdateStoreSelectedRows(storePricingGridView, e.Column, e.Value, e.RowHandle);
                        
            // Each edited column is recorded once; the timer tick clears the list when focus moves
            // to another row.
            if (!_editedColumns.Contains(e.Column))
                _editedColumns.Add(e.Column);
            
            base.IsDirty = true;
        }

        //Call this method after pre-coditioning, such as checking value not null or negative.
        private void UpdateStoreMarginSelectedRows(GridView gvx, GridColumn changedColumn, object newValue, int focusedRowHandle)
        {
            // int.MinValue + 1 is the grid's new-item row handle, so an edit in the new-item row
            // copies nothing to the selection.
            if (focusedRowHandle == int.MinValue + 1) return;
            int[] rows = gvx.GetSelectedRows();
            // The handler is detached while cells are written here, so SetRowCellValue does not
            // re-raise CellValueChanged and recurse; it is reattached after the loop.
            this.storePricingGridView.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(storePricingGridView_CellValueChanged);

            DataTable dt = this.storePricingGrid.DataSource as DataTable;

            for (int i = 0; i < rows.Length; i++)
            {
                int rhx = rows[i];
                // Group rows and other non-data handles in the selection are skipped.
                if (!gvx.IsDataRow(rhx)) continue;
                if (changedColumn == gcNewRetail || changedColumn == gcNewMultiple)
                {
                    // The backing row is found by UPC, and only the first match is used; a UPC
                    // with no matching row leaves gross unchanged.
                    DataRow[] drx = dt.Select(
                        string.Format("Upc='{0}'", gvx.GetRowCellValue(rhx, gcUpc)));
                    if (drx.Length > 0)
                    {
                        decimal iRetail = Convert.ToDecimal(MathUtils.IfNull(drx[0]["NewPrice"], 0.00M));
                        int iPackQuantity = Convert.ToInt32(MathUtils.IfNull(drx[0]["NewMultiple"], 1));
                        decimal NewProductCaseCost = Convert.ToDecimal(MathUtils.IfNull(drx[0]["NewProductCaseCost"], 0.00M));
                        decimal CurrentProductCaseCost = Convert.ToDecimal(MathUtils.IfNull(drx[0]["CurrentProductCaseCost"], 0.00M));
                        int NewPackageSize = Convert.ToInt32(MathUtils.IfNull(drx[0]["NewPackageSize"], 0));
                        int CurrentPackageSize = Convert.ToInt32(MathUtils.IfNull(drx[0]["CurrentPackageSize"], 1));
                        // Cost and size fall back to the current values when no new ones are set.
                        // For example, NewProductCaseCost 0 and CurrentProductCaseCost 12.00 pass
                        // 12.00, and NewPackageSize 0 with CurrentPackageSize 6 passes 6.
                        decimal newGross = MathUtils.CalcGrossMargin(iRetail, iPackQuantity,
                            NewProductCaseCost > decimal.Zero ? NewProductCaseCost : CurrentProductCaseCost,
                            NewPackageSize > 0 ? NewPackageSize : CurrentPackageSize, 5);
                        gvx.SetRowCellValue(rhx, gcNewGross, newGross);
                    }
                }
            }

            gvx.UpdateCurrentRow();

            this.storePricingGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(storePricingGridView_CellValueChanged);
        }

        /// <summary>
        /// Copies one edited value to every selected data row, recomputes gross margin when price
        /// or multiple changed, and records each row in _batchItems for the current store without
        /// touching any HQ entry.
        /// </summary>
        private void UpdateStoreSelectedRows(GridView gvx, GridColumn changedColumn, object newValue, int focusedRowHandle)
        {
            if (focusedRowHandle == int.MinValue + 1) return;
            int[] rows = gvx.GetSelectedRows();
            // Detaching the handler keeps the SetRowCellValue calls below from re-entering
            // storePricingGridView_CellValueChanged for every selected row.
            this.storePricingGridView.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(storePricingGridView_CellValueChanged);

            DataTable dt = this.storePricingGrid.DataSource as DataTable;

            for (int i = 0; i < rows.Length; i++)
            {
                int rhx = rows[i];
                if (!gvx.IsDataRow(rhx)) continue;
                // The focused row is not written again because the grid has already stored the
                // user's value there.
                if (rhx != focusedRowHandle)
                    gvx.SetRowCellValue(rhx, changedColumn, newValue);

                if (changedColumn == gcNewRetail || changedColumn == gcNewMultiple)
                {
                    // Margin inputs are read from the DataTable by UPC rather than from grid
                    // cells, so the first row with that UPC supplies them even if several rows
                    // share it.
                    DataRow[] drx = dt.Select(
                        string.Format("Upc='{0}'", gvx.GetRowCellValue(rhx, gcUpc)));
                    if (drx.Length > 0)
                    {
                        // Nulls default to price 0, multiple 1, case cost 0, new package size 0
                        // and current package size 1, so the fallback below picks the current cost
                        // or size when new ones are absent.
                        decimal iRetail = Convert.ToDecimal(MathUtils.IfNull(drx[0]["NewPrice"], 0.00M));
                        int iPackQuantity = Convert.ToInt32(MathUtils.IfNull(drx[0]["NewMultiple"], 1));
                        decimal NewProductCaseCost = Convert.ToDecimal(MathUtils.IfNull(drx[0]["NewProductCaseCost"], 0.00M));
                        int NewPackageSize = Convert.ToInt32(MathUtils.IfNull(drx[0]["NewPackageSize"], 0));
                        int CurrentPackageSize = Convert.ToInt32(MathUtils.IfNull(drx[0]["CurrentPackageSize"], 1));
                        decimal CurrentProductCaseCost = Convert.ToDecimal(MathUtils.IfNull(drx[0]["CurrentProductCaseCost"], 0.00M));
                        decimal newGross = MathUtils.CalcGrossMargin(iRetail, iPackQuantity,
                            NewProductCaseCost > decimal.Zero ? NewProductCaseCost : CurrentProductCaseCost,
                            NewPackageSize > 0 ? NewPackageSize : CurrentPackageSize, 5);
                        gvx.SetRowCellValue(rhx, gcNewGross, newGross);
                    }
                }

                // Committing the row before GetDataRow means the values read below include the
                // edits just made.
                gvx.UpdateCurrentRow();

                // These are direct casts, so a DBNull in any of these columns, or a type that
                // differs from string, int or decimal, throws InvalidCastException.
                DataRow dr = storePricingGridView.GetDataRow(rhx);
                string upc = (string) dr["Upc"];
                int deptId = (int) dr["DepartmentId"];
                string newPm = (string) dr["NewPm"];
                decimal newPrice = (decimal) dr["NewPrice"];
                decimal newMultiple = (decimal) dr["NewMultiple"];
                // clearZeroRowHq is false, so a store-grid edit leaves any StoreId 0 entry for the
                // UPC in place.
                TrackItemsToBeBatched(
                    CydeRex.Settings.Shared.StoreNumber,
                    upc, deptId, newPm, newPrice, newMultiple,
                    false);
            }

            // Reattaching the handler restores normal edit handling after all selected rows have
            // been written.
            this.storePricingGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(storePricingGridView_CellValueChanged);
        }

        /// <summary>
        /// Upserts one pending batch row keyed by UPC and store: it adds a row when none matches,
        /// or else overwrites PM, price and multiple on every match while DepartmentId keeps its
        /// first value.
        /// </summary>
        private void TrackItemsToBeBatched(short storeId,
            string upc, int deptId, string newPm, decimal newPrice, decimal newMultiple,
            bool clearZeroRowHq)
        {
            // Look existing entry in list
            string filter = string.Format("Upc='{0}' AND StoreId={1}", upc, storeId);
            // The UPC is put into the filter between quotes as given, so the filter string depends
            // on the UPC text.
            DataRow[] drs = _batchItems.Select(filter);

            // New row in list only if
            // for specific store and not in list already
            if (drs.Length == 0)
            {
                // DepartmentId is set only when the row is created.
                DataRow dr = _batchItems.NewRow();
                dr["StoreId"] = storeId;
                dr["Upc"] = upc;
                dr["DepartmentId"] = deptId;
                dr["NewPM"] = newPm;
                dr["NewPrice"] = newPrice;
                dr["NewMultiple"] = newMultiple;
                _batchItems.Rows.Add(dr);
            }
            else
            {
                foreach (DataRow dr in drs)
                {
                    dr["NewPM"] = newPm;
                    dr["NewPrice"] = newPrice;
                    dr["NewMultiple"] = newMultiple;
                }
            }

            // With clearZeroRowHq true, a UPC ends up with store-level rows only. For example,
            // entries (0, "123") and (4, "123") become just (4, "123") after a store-4 edit.
            if (clearZeroRowHq)
            {
                // If new change for specific store, clear out HQ batch row
                // Don't do this if copying change across all
                string hqFilter = string.Format("Upc='{0}' AND StoreId=0", upc);
                DataRow[] hqDrs = _batchItems.Select(hqFilter);
                if (hqDrs.Length > 0)
                {
                    foreach (DataRow dr in hqDrs)
                        _batchItems.Rows.Remove(dr);
                }
            }
        }

        /// <summary>
        /// Returns the description unchanged if no header uses it, otherwise the first free
        /// "description^(n)" counting from 1. For example, if "Spring" and "Spring^(1)" exist, the
        /// result is "Spring^(2)". IsNew on the lookup result is taken to mean the description is
        /// free.
        /// </summary>
        private string GenerateBatchDesription(ProductBatchService service, string description)
        {
            ProductBatchHeaderEntity e = service.GetByDescription(description);
            if (e.IsNew) return description;

            string newDescr = description;
            bool flg = true;
            int i = 1;

            // Each try makes one service lookup, so the loop runs once per taken suffix and stops
            // at the first free one.
            do
            {
                newDescr = string.Format("{0}^({1})", description, i);
                e = service.GetByDescription(newDescr);
                flg = e.IsNew;
                i++;
            }
            while (!flg);

            return newDescr;
        }

        private void storePricingGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the open editor and the row, then moves down. That fires
            // FocusedRowChanged, which skips the product-group copy when _lastGridKey is Return.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                storePricingGridView.CloseEditor();
                storePricingGridView.UpdateCurrentRow();
                storePricingGridView.MoveNext();
            }
        }
        #endregion

        #region HQ Methods

        private void hqPricingGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative row handles, such as group rows, keep their default text; only data rows
            // get formatted UPCs.
            if ((sender as GridView).GetRowHandle(e.ListSourceRowIndex) < 0)
                return;

            if (e.Column == hqGcUpc)
                e.DisplayText = StringUtils.FormatUpc(String.Format("{0}", e.Value));
        }
        #endregion

        #region Vertical Grid

        /// <summary>
        /// Editing is limited to the new retail, new PM and new multiple rows; the editor is
        /// cancelled for every other row.
        /// </summary>
        private void hqPricingVertGrid_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Allow only these fields to be edited
            if (hqPricingVertGrid.FocusedRow != erPrNewRetail &&
                hqPricingVertGrid.FocusedRow != erPrNewPM &&
                hqPricingVertGrid.FocusedRow != erPrNewMultiple)
                e.Cancel = true;
        }
        #endregion

        #region Left Tab Pages

        /// <summary>
        /// Loads the three batch lists for the focused store-grid UPC, updates each tab caption
        /// with its count and an icon when non-empty, binds the tables, and refreshes weekly sales.
        /// </summary>
        private void LoadStoreLowerTabs()
        {
            // A negative handle (no row or a group row) or an empty UPC leaves the tabs as they
            // were.
            if (storePricingGridView.FocusedRowHandle < 0) return;
            string upc = (string)storePricingGridView.GetFocusedRowCellValue(gcUpc);
            if (upc == "") return;
            // Three separate queries run here, each under its own wait cursor.
            DataTable pdt = LoadPriceBatches(upc, CydeRex.Settings.Shared.StoreNumber);
            DataTable cdt = LoadCostChangeBatches(upc);
            DataTable mdt = LoadMsrpBatches(upc);
            
            // An empty result resets the caption and ImageIndex -1 clears the icon, so a previous
            // item's count is not left showing.
            if (pdt.Rows.Count > 0)
            {
                storeLayoutPriceBatches.Text = string.Format("Price Batches ({0:n0})", pdt.Rows.Count);
                storeLayoutPriceBatches.ImageIndex = 27;
            }
            else
            {
                storeLayoutPriceBatches.ImageIndex = -1;
                storeLayoutPriceBatches.Text = "Price Batches";
            }

            if (cdt.Rows.Count > 0)
            {
                storeLayoutCostChanges.Text = string.Format("Cost Changes ({0:n0})", cdt.Rows.Count);
                storeLayoutCostChanges.ImageIndex = 27;
            }
            else
            {
                storeLayoutCostChanges.ImageIndex = -1;
                storeLayoutCostChanges.Text = "Cost Changes";
            }

            if (mdt.Rows.Count > 0)
            {
                storeLayoutsMsrpBatches.Text = string.Format("MSRP Batches({0:n0})", mdt.Rows.Count);
                storeLayoutsMsrpBatches.ImageIndex = 27;
            }
            else
            {
                storeLayoutsMsrpBatches.ImageIndex = -1;
                storeLayoutsMsrpBatches.Text = "MSRP Batches";
            }

            scPriceBatchesGrid.DataSource = pdt;
            scCostChangesGrid.DataSource = cdt;
            scMsrpBatchesGrid.DataSource = mdt;

            // Weekly sales
            itemWeeklySalesGrid1.RefreshData(upc);
        }

        /// <summary>
        /// Same flow as LoadStoreLowerTabs, but it reads the UPC from the HQ grid, fills the HQ tab
        /// controls, and has no weekly sales refresh. Price batches are still filtered by the
        /// configured store number.
        /// </summary>
        private void LoadHqLowerTabs()
        {
            if (hqPricingGridView.FocusedRowHandle < 0) return;
            string upc = (string)hqPricingGridView.GetFocusedRowCellValue(hqGcUpc);
            if (upc == "") return;
            DataTable pdt = LoadPriceBatches(upc, CydeRex.Settings.Shared.StoreNumber);
            DataTable cdt = LoadCostChangeBatches(upc);
            DataTable mdt = LoadMsrpBatches(upc);

            if (pdt.Rows.Count > 0)
            {
                hqLayoutPriceBatches.Text = string.Format("Price Batches ({0:n0})", pdt.Rows.Count);
                hqLayoutPriceBatches.ImageIndex = 27;
            }
            else
            {
                hqLayoutPriceBatches.ImageIndex = -1;
                hqLayoutPriceBatches.Text = "Price Batches";
            }

            if (cdt.Rows.Count > 0)
            {
                hqLayoutCostChanges.Text = string.Format("Cost Changes ({0:n0})", cdt.Rows.Count);
                hqLayoutCostChanges.ImageIndex = 27;
            }
            else
            {
                hqLayoutCostChanges.ImageIndex = -1;
                hqLayoutCostChanges.Text = "Cost Changes";
            }

            if (mdt.Rows.Count > 0)
            {
                hqLayoutMsrpBatches.Text = string.Format("MSRP Batches({0:n0})", mdt.Rows.Count);
                hqLayoutMsrpBatches.ImageIndex = 27;
            }
            else
            {
                hqLayoutMsrpBatches.ImageIndex = -1;
                hqLayoutMsrpBatches.Text = "MSRP Batches";
            }

            hqPBatchesGrid.DataSource = pdt;
            hqCostChangesGrid.DataSource = cdt;
            hqMsrpBatchesGrid.DataSource = mdt;
        }

        /// <summary>
        /// The wait cursor is shown only while ProductBatchService fetches the detail rows for this
        /// UPC and store.
        /// </summary>
        private DataTable LoadPriceBatches(string upc, short storeNumber)
        {
            using (new CursorChanger())
            {
                ProductBatchService service = new ProductBatchService();
                DataTable table = service.GetDetailByUpcStoreId(upc, storeNumber);
                return table;
            }
        }

        private DataTable LoadCostChangeBatches(string upc)
        {
            // The wait cursor and the connection are both released when the using blocks end,
            // including when the query throws.
            using (new CursorChanger())
            using (var cn = NewConnection())
            {
                cn.Open();

                // UnitCost divides Cost by PackSize, using 1 when PackSize is null or below 1. For
                // example, Cost 12 with PackSize 6 gives 2, and with PackSize 0 gives 12. Only
                // batches starting on or after the effective date are returned.
                string sql = @"
SELECT
	cbh.*,
	s.SupplierName,
	cbd.UPC,
	cbd.Cost,
	cbd.PackSize,
	cbd.Cost / case
		when PackSize is null then 1
		when PackSize < 1 then 1
		else PackSize
	end as UnitCost
FROM
	CostBatchHeader cbh
INNER JOIN CostBatchDetail cbd ON
	cbd.BatchId = cbh.BatchId
	AND cbd.StoreId = cbh.StoreId
	AND cbd.UPC = @upc
INNER JOIN Supplier s ON 
	s.SupplierId = cbh.SupplierId
WHERE
	cbh.StartDate >= @effDate";

                // Parameters bind the UPC and the effective date editor's value, so neither is
                // pasted into the SQL text.
                var parameters = new SqlParameter[]
                {
                    new SqlParameter("@upc", upc),
                    new SqlParameter("@effDate", effDateTime.EditValue)
                };

                DataTable table = ExecuteDataTable(
                    CommandType.Text,
                    sql,
                    parameters);

                return table;
            }
        }

        private DataTable LoadMsrpBatches(string upc)
        {
            using (new CursorChanger())
            using (var cn = NewConnection())
            {
                cn.Open();

                // Returns MSRP batch headers joined to their detail for this UPC and to the
                // supplier name, limited to batches whose MSRP start date is on or after the
                // effective date.
                string sql = @"
SELECT 
	mh.*
	,s.SupplierName
	,md.Upc
	,md.Msrp
	,md.PackMsrpQty
FROM MsrpBatchHeader mh
INNER JOIN MsrpBatchDetail md ON
	md.BatchId = mh.BatchId
	AND md.StoreId = mh.StoreId
	AND md.Upc = @upc
INNER JOIN Supplier s ON 
	s.SupplierId = mh.SupplierId
WHERE mh.MsrpStartDate >= @effDate";

                // The effective date comes from effDateTime.EditValue as it is, so the query runs
                // with whatever value the editor holds at that moment.
                var parameters = new SqlParameter[]
                {
                    new SqlParameter("@upc", upc),
                    new SqlParameter("@effDate", effDateTime.EditValue)
                };

                DataTable table = ExecuteDataTable(
                    CommandType.Text,
                    sql,
                    parameters);

                return table;
            }
        }

        #endregion

        #region Local Events

        /// <summary>
        /// Before the lower tabs reload, the PM, retail and multiple of the row being left are
        /// copied across product groups. This happens only when product groups are checked, the
        /// last key was not Enter, and a previous row existed (int.MinValue marks none).
        /// </summary>
        private void storePricingGridView_FocusedRowChanged(
            object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Copy across product records if enabled
            if (_lastGridKey != Keys.Return &&
                productGroupsCheck.Checked == true &&
                e.PrevFocusedRowHandle != int.MinValue)
            {
                // The previous row's values are read by handle, so they still reflect any edit
                // made there before focus moved.
                string upc = (string)storePricingGridView.GetRowCellValue(e.PrevFocusedRowHandle, gcUpc);
                Dictionary<string, object> row = new Dictionary<string, object>();
                row.Add(gcNewPM.FieldName, storePricingGridView.GetRowCellValue(e.PrevFocusedRowHandle, gcNewPM));
                row.Add(gcNewRetail.FieldName, storePricingGridView.GetRowCellValue(e.PrevFocusedRowHandle, gcNewRetail));
                row.Add(gcNewMultiple.FieldName, storePricingGridView.GetRowCellValue(e.PrevFocusedRowHandle, gcNewMultiple));

                StoreCopyChangeAcrossProductGroups(upc, row);
            }

            // Kick off timer if not going already
            if (FocusedRowChangedTimer.Enabled)
                FocusedRowChangedTimer.Enabled = false;

            // Turning the timer off and on restarts its interval, so quick focus moves load data
            // only once, after the last move.
            FocusedRowChangedTimer.Enabled = true;
        }

        /// <summary>
        /// The timer is stopped first so each tick loads data once. On an HQ install it reloads
        /// item pricing and the HQ tabs for the focused UPC; otherwise it loads the store tabs.
        /// </summary>
        private void FocusedRowChangedTimer_Tick(object sender, EventArgs e)
        {
            FocusedRowChangedTimer.Enabled = false;

            // HQ or standalone
            using (new CursorChanger())
            {
                // In the HQ branch, a negative focused handle or an empty UPC returns early, which
                // also skips the clearing of _hqEditedRows and _editedColumns below.
                if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    // HQ
                    if (hqPricingGridView.FocusedRowHandle < 0) return;
                    string upc = String.Format("{0}", hqPricingGridView.GetFocusedRowCellValue(hqGcUpc));
                    if (upc == "") return;
                    LoadItemPricing(upc);
                    LoadHqLowerTabs();
                }
                else
                {
                    // Store
                    LoadStoreLowerTabs();
                }
            }

            // Clearing the edit tracking here ties _hqEditedRows and _editedColumns to the row
            // that was focused until the reload.
            _hqEditedRows.Clear();
            _editedColumns.Clear();
        }

        private void hqPricingGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Kick off timer if not going already
            if (FocusedRowChangedTimer.Enabled)
                FocusedRowChangedTimer.Enabled = false;

            // HQ focus changes use the same debounce timer as the store grid, so both grids'
            // reloads go through FocusedRowChangedTimer_Tick.
            FocusedRowChangedTimer.Enabled = true;
        }

        private void riSCCBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The clicked link's value is the batch id, and the cast requires it to be an int. The
            // focused store UPC is passed so the cost batch opens for editing on that item.
            CostBatchStartArgs args = new CostBatchStartArgs(
                (int)e.EditValue,
                (string)(storePricingGridView.GetFocusedRowCellValue(gcUpc)),
                CostBatchAction.Edit);

            UIController.CreatePlugin(args, false);
        }

        private void riSPBBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The price batch opens for the clicked batch id, with the focused store-grid UPC set
            // on the start arguments.
            var args = new PriceBatchStartArgs((int)e.EditValue);
            args.Upc = (string)storePricingGridView.GetFocusedRowCellValue(gcUpc);

            UIController.CreatePlugin(args, false);
        }

        private void colBatchIdRepositoryItemHyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Same as the store price batch link, but the UPC comes from the focused HQ grid row.
            var args = new PriceBatchStartArgs((int)e.EditValue);
            args.Upc = (string)hqPricingGridView.GetFocusedRowCellValue(hqGcUpc);

            UIController.CreatePlugin(args, false);
        }

        private void riHQCCBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Opens the cost batch for editing, using the HQ grid's focused UPC instead of the
            // store grid's.
            CostBatchStartArgs args = new CostBatchStartArgs(
                (int)e.EditValue,
                (string)(hqPricingGridView.GetFocusedRowCellValue(hqGcUpc)),
                CostBatchAction.Edit);

            UIController.CreatePlugin(args, false);
        }

        private void createPriceBatches_ItemClick(
            object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateBatches();
        }

        /// <summary>
        /// Nulls and boolean values return at once, so checkbox-type rows never reach batch
        /// tracking, change counts or dirty state.
        /// </summary>
        private void hqPricingVertGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // First record all always has the change
            if (e.Value == null || e.Value.GetType() == typeof(bool)) return;

            // Record 0 acts as the master column: an edit there is written into every record by
            // CopyChanges, while an edit to any other record affects only that store.
            if (e.RecordIndex == 0)
            {
                CopyChanges(hqPricingVertGrid, e.Row.Properties.FieldName, e.Value);
            }
            else
            {
                // Property row modified, for courtesy batch
                DataTable newRulePropsdt = hqPricingVertGrid.DataSource as DataTable;
                if (newRulePropsdt == null) return;
                // Rows[e.RecordIndex] assumes record indexes line up with DataTable row positions,
                // and an index outside the table throws.
                DataRow dr = newRulePropsdt.Rows[e.RecordIndex];
                if (dr == null) return;

                short storeId = (short)dr["StoreId"];
                string upc = (string)dr["Upc"];
                int deptId = (int)dr["DepartmentId"];
                string newPm = (string)dr["NewPm"];
                decimal newPrice = (decimal)dr["NewPrice"];
                decimal newMultiple = (decimal)dr["NewMultiple"];
                // clearZeroRowHq true drops the StoreId 0 entry for this UPC, leaving only
                // store-level rows.
                TrackItemsToBeBatched(storeId, upc, deptId, newPm, newPrice, newMultiple, true);
            }

            string hqUpc = (string)hqPricingGridView.GetFocusedRowCellValue(hqGcUpc);

            // Update number of unsaved changes in HQ stores grid
            DataRow[] drs = _batchItems.Select(string.Format("Upc='{0}' AND StoreId<>0", hqUpc));
            // The count covers pending rows for the focused HQ UPC with a non-zero StoreId. For
            // example, rows for stores 0, 3 and 7 give a count of 2.
            hqPricingGridView.SetFocusedRowCellValue(hqGcChangeCount, drs.Length);

            // Recalc HQ margins
            if (e.Row.Properties.FieldName == "NewPrice" || e.Row.Properties.FieldName == "NewMultiple")
                RecalcVGridMargins(hqPricingVertGrid);

            // If here, this is for either:
            // 1. HQ stores grid changed
            // 2. HQ grid changed if multi-school mode, or PM changed.
            if (_pricingMapper != null)
            {
                // Column 1 of the mapper is reconfigured for the edited field, and Invalidate
                // repaints the grid so the change shows.
                _pricingMapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                hqPricingVertGrid.Invalidate();
            }


            // Save changed rows for begin batch
            foreach (KeyValuePair<DevExpress.XtraVerticalGrid.Rows.BaseRow, int> kvp in _hqEditedRows)
            {
                // If any tracked row belongs to a different record, the whole dictionary is
                // cleared, so it only ever holds rows from one record.
                if (kvp.Value != e.RecordIndex)
                {
                    _hqEditedRows.Clear();
                    break;
                }
            }

            // Each vertical-grid row is stored once with the record it was edited in; later edits
            // in the same record keep the first entry.
            if (!_hqEditedRows.ContainsKey(e.Row))
                _hqEditedRows.Add(e.Row, e.RecordIndex);

            IsDirty = true;
        }

        /// <summary>
        /// Recomputes NewMargin for every record from index 1 onward, using the same null defaults
        /// and cost and size fallbacks as the store grid. Record 0 is skipped.
        /// </summary>
        private void RecalcVGridMargins(DevExpress.XtraVerticalGrid.VGridControl vgrid)
        {
            // First data record + headers are store data
            // Second data record is hq data
            DataTable newRulePropsdt = vgrid.DataSource as DataTable;
            if (newRulePropsdt == null) return;
            // BeginUpdate and EndUpdate wrap the writes so the grid repaints once after all
            // margins are set.
            vgrid.BeginUpdate();
            for (int i = 1; i < newRulePropsdt.Rows.Count; i++)
            {
                short storeId = Convert.ToInt16(newRulePropsdt.Rows[i]["StoreId"]);
                string upc = (string)newRulePropsdt.Rows[i]["Upc"];
                decimal newPrice = Convert.ToDecimal(MathUtils.IfNull(newRulePropsdt.Rows[i]["NewPrice"], 0.00M));
                int newMultiple = Convert.ToInt32(MathUtils.IfNull(newRulePropsdt.Rows[i]["NewMultiple"], 1));
                decimal newProductCaseCost = Convert.ToDecimal(MathUtils.IfNull(newRulePropsdt.Rows[i]["NewProductCaseCost"], 0.00M));
                int newPackageSize = Convert.ToInt32(MathUtils.IfNull(newRulePropsdt.Rows[i]["NewPackageSize"], 0));
                int currentPackageSize = Convert.ToInt32(MathUtils.IfNull(newRulePropsdt.Rows[i]["CurrentPackageSize"], 1));
                decimal currentProductCaseCost = Convert.ToDecimal(MathUtils.IfNull(newRulePropsdt.Rows[i]["CurrentProductCaseCost"], 0.00M));

                decimal newMargin = MathUtils.CalcGrossMargin(newPrice, newMultiple,
                    newProductCaseCost > decimal.Zero ? newProductCaseCost : currentProductCaseCost,
                    newPackageSize > 0 ? newPackageSize : currentPackageSize, 5);
                // Writing to the DataTable rather than through the grid does not raise the
                // vertical grid's CellValueChanged again.
                newRulePropsdt.Rows[i]["NewMargin"] = newMargin;
            }
            vgrid.EndUpdate();
        }

        /// <summary>
        /// Writes one field value into every record, tracks each record from index 1 onward as a
        /// store batch row, and upserts the HQ entry under StoreId 0 from record 1.
        /// </summary>
        private void CopyChanges(DevExpress.XtraVerticalGrid.VGridControl vgrid, string fieldName, object newValue)
        {
            // First data record + headers are store data
            // Second data record is hq data
            DataTable newRulePropsdt = vgrid.DataSource as DataTable;
            if (newRulePropsdt == null) return;
            vgrid.BeginUpdate();
            for (int i = 0; i < newRulePropsdt.Rows.Count; i++)
            {
                // Record 0 also gets the value, so the master column always matches what was
                // pushed to the stores.
                newRulePropsdt.Rows[i][fieldName] = newValue;
                if (i > 0)
                {
                    // The StoreId cast needs a short column; the other casts need non-null string,
                    // int and decimal values.
                    short storeId = (short)newRulePropsdt.Rows[i]["StoreId"];
                    string upc = (string)newRulePropsdt.Rows[i]["Upc"];
                    int deptId = (int)newRulePropsdt.Rows[i]["DepartmentId"];
                    string newPm = (string)newRulePropsdt.Rows[i]["NewPm"];
                    decimal newPrice = (decimal)newRulePropsdt.Rows[i]["NewPrice"];
                    decimal newMultiple = (decimal)newRulePropsdt.Rows[i]["NewMultiple"];
                    TrackItemsToBeBatched(storeId, upc, deptId, newPm, newPrice, newMultiple, false);
                }

                // Edit changes for HQ
                string hqUpc = (string)newRulePropsdt.Rows[1]["Upc"];
                int hqDeptId = (int)newRulePropsdt.Rows[1]["DepartmentId"];
                string hqNewPm = (string)newRulePropsdt.Rows[1]["NewPm"];
                decimal hqNewPrice = (decimal)newRulePropsdt.Rows[1]["NewPrice"];
                decimal hqNewMultiple = (decimal)newRulePropsdt.Rows[1]["NewMultiple"];

                // The StoreId 0 entry is inserted or overwritten on each pass of the loop with the
                // same record-1 values.
                string filter = string.Format("Upc='{0}' AND StoreId=0", hqUpc);
                DataRow[] drs = _batchItems.Select(filter);
                if (drs.Length == 0)
                {
                    DataRow hqDr = _batchItems.NewRow();
                    hqDr["StoreId"] = 0;
                    hqDr["Upc"] = hqUpc;
                    hqDr["DepartmentId"] = hqDeptId;
                    hqDr["NewPM"] = hqNewPm;
                    hqDr["NewPrice"] = hqNewPrice;
                    hqDr["NewMultiple"] = hqNewMultiple;
                    _batchItems.Rows.Add(hqDr);
                }
                else
                {
                    foreach (DataRow dr in drs)
                    {
                        dr["NewPM"] = hqNewPm;
                        dr["NewPrice"] = hqNewPrice;
                        dr["NewMultiple"] = hqNewMultiple;
                    }
                }
            }
            vgrid.EndUpdate();
        }
        #endregion

        #region Validation

        private void hqPricingVertGrid_ValidatingEditor(
            object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The flag is reset on every validation, so it reflects only the most recent editor
            // check.
            _pricingVertGridCellValidationFailed = false;

            if (hqPricingVertGrid.FocusedRow == erPrNewRetail)
            {
                // A null value is validated as 0 before PriceIsValid decides.
                decimal value = MathUtils.IfNull(e.Value, 0M);
                if (!PriceIsValid(value))
                {
                    // Setting e.Valid to false keeps the editor open on the bad price, and the
                    // flag lets other code see that validation failed.
                    e.Valid = false;
                    _pricingVertGridCellValidationFailed = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills _departmentMap with every department id and name from one query.
        /// </summary>
        private void SetupDepartmentsDictionary()
        {
            using (var cn = NewConnection())
            {
                cn.Open();

                string dSql = "SELECT DepartmentId, DepartmentName FROM Department";
                var dCmd = new SqlCommand(dSql, cn);
                using (var dRdr = dCmd.ExecuteReader(CommandBehavior.Default))
                {
                    while (dRdr.Read())
                    {
                        // GetInt16 requires DepartmentId to be a smallint column, and GetString
                        // throws when DepartmentName is null.
                        short deptId = dRdr.GetInt16(0);
                        string deptName = dRdr.GetString(1);

                        _departmentMap.Add(deptId, deptName);
                    }
                }
            }
        }
    }
}
