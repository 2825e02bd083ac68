using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
    /// <summary>
    /// One allowance batch of a supplier: its dates and description, and its lines (an allowance
    /// amount, or a net cost that gives the amount), each written to the database as it changes.
    /// Beside the lines: the focused item, its other allowances and, at head office, its pricing.
    /// </summary>
    public partial class AllowanceBatch : PluginModule
    {
        private AllowanceBatchStartArgs _args;
        private AllowanceBatchUserConfig UserConfig = null;
        private DataTableColumnColorMapper _pricingMapper;
        // The supplier's items, loaded for the first search and kept for the next ones.
        private DataTable _table;
        private AllowanceBatchQuickEntryForm _qeForm;
        // Product groups the user chose not to be asked about again while this batch is open.
        private readonly Dictionary<int, string> _ignoredGroups = new Dictionary<int, string>();
        private DataTable _batchPriceMethods;

        public AllowanceBatch(AllowanceBatchStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        public new AllowanceBatchStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        private void AllowanceBatch_Load(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                using (var db = new AppDb(NewConnection(), Name))
                {
                    var header = db.AllowanceBatchHeader.Get(Args.BatchId);
                    if (header == null)
                    {
                        Messenger.Warn(string.Format("Allowance batch {0:n0} not found.", Args.BatchId), ParentForm);
                        return;
                    }
                    descriptionTextEdit.EditValue = header.Description;
                    supplierIdButtonEdit.EditValue = header.SupplierId;
                    supplierNameTextEdit.EditValue = db.Supplier.Get(header.SupplierId)?.SupplierName;
                    startDateDateEdit.EditValue = header.AllowanceStartDate;
                    endDateDateEdit.EditValue = header.AllowanceEndDate;
                }
                RefreshDetail();
                IsDirty = false;
            }
        }

        private void AllowanceBatch_RestoreUISettings(object sender, EventArgs e)
        {
            Caption = string.Format("{0:n0}-{1}", Args.BatchId, descriptionTextEdit.Text);
            // The entry mode the user last chose is the default for new lines.
            if (UserConfig != null)
            {
                bciAllowance.Checked = UserConfig.DefaultMode == AllowanceEntryMode.Allowance;
                bciNetCost.Checked = UserConfig.DefaultMode == AllowanceEntryMode.NetCost;
            }
            abdGridView.Focus();
            if (string.IsNullOrEmpty(Args.Upc))
            {
                if (abdGridView.RowCount == 0) abdGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                else abdGridView.MoveFirst();
            }
        }

        /// <summary>
        /// A UPC named in the start arguments is focused once; with AddOrFocus, one not in the
        /// batch yet is typed into a new line.
        /// </summary>
        private void AllowanceBatch_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Args.Upc) || Args.Action == AllowBatchAction.NoAction) return;
            int rowHandle = abdGridView.LocateByValue(0, colUPC, Args.Upc);
            if (rowHandle >= 0)
            {
                abdGridView.ClearSelection();
                abdGridView.SelectRow(rowHandle);
                abdGridView.FocusedRowHandle = rowHandle;
            }
            else if (Args.Action == AllowBatchAction.AddOrFocus)
                tmrNewRow.Enabled = true;
            Args.Action = AllowBatchAction.NoAction;
        }

        private void AllowanceBatch_Leave(object sender, EventArgs e)
        {
            // The quick entry form belongs to this screen; it hides when another screen is used.
            if (_qeForm != null && _qeForm.Visible) CloseQuickEntry();
        }

        private void AllowanceBatch_Closing(object sender, CancelEventArgs e)
        {
            if (IsDirty)
            {
                var d = MessageBox.Show(ParentForm, "Save changes before closing?", null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (d == DialogResult.Cancel) { e.Cancel = true; return; }
                if (d == DialogResult.Yes) Save();
            }
            if (abdGrid.DataSource is DataTable table) table.RowChanged -= table_RowChanged;
            if (_qeForm != null) { _qeForm.Close(); _qeForm = null; }
        }

        /// <summary>Saves the header: its description and dates (the lines are saved as they change).</summary>
        private void Save()
        {
            using (var db = new AppDb(NewConnection(), Name, null, false, true))
            {
                var header = db.AllowanceBatchHeader.Get(Args.BatchId);
                header.Description = descriptionTextEdit.Text;
                header.AllowanceStartDate = startDateDateEdit.DateTime.Date;
                header.AllowanceEndDate = endDateDateEdit.DateTime.Date;
                db.AllowanceBatchHeader.Update(header);
                IsDirty = false;
            }
        }

        internal void RefreshDetail()
        {
            using (var db = new AppDb(NewConnection(), Name))
            {
                var table = db.AllowanceBatchDetail.GetByBatchId(Args.BatchId);
                abdGrid.DataSource = table;
                table.RowChanged -= table_RowChanged;
                table.RowChanged += table_RowChanged;
            }
        }

        private void RefreshPricing()
        {
            if (!abdGridView.IsDataRow(abdGridView.FocusedRowHandle))
            {
                RefreshItem("");
                return;
            }
            RefreshItem($"{abdGridView.GetFocusedRowCellValue(colUPC)}");
        }

        /// <summary>The item panel, the item's allowances in other batches and, at head office, its pricing at each store.</summary>
        internal void RefreshItem(string upc)
        {
            itemInfoPanel1.LoadItem(upc, Name);
            if (string.IsNullOrEmpty(upc))
            {
                allowGrid.DataSource = null;
                pricingVertGrid.DataSource = null;
                return;
            }
            allowGrid.DataSource = new AllowanceBatchService().FindByUpc(upc, false, true, true);
            if (Settings.Licensing.StoreType != StoreType.ChainHq) return;
            var pricingTable = new ProductService(ConnectionType.ActiveProgramNetwork).GetStoreSpecificProductDataForAllStores(upc);
            _pricingMapper = new DataTableColumnColorMapper(pricingTable);
            foreach (DataColumn column in pricingTable.Columns)
                if (column.ColumnName != "StoreId" && column.ColumnName != "StoreId1")
                    _pricingMapper.ConfigureColumn(column.ColumnName, 0);
            pricingVertGrid.DataSource = pricingTable;
        }

        /// <summary>The item's allowance amounts in the supplier's other batches that run at the same time as this one.</summary>
        internal decimal GetOtherActiveAllowances(string upc)
        {
            using (var db = new AppDb(NewConnection(), Name))
                return db.AllowanceBatchDetail.GetTotalConcurrentAllowances(Args.BatchId, $"{supplierIdButtonEdit.EditValue}",
                    startDateDateEdit.DateTime.Date, endDateDateEdit.DateTime.Date, upc);
        }

        private void SetNewRowDefaults(DataRow row)
        {
            if (row == null) return;
            row["AllowanceType"] = bciNetCost.Checked ? "N" : "A";
            row["AllowanceAmount"] = 0m;
            row["AllowancePercent"] = 0m;
            row["OtherAllowAmt"] = 0m;
        }

        private void SetRowValues(int rowHandle, ProductEntity product, SupplierProductEntity sp)
        {
            var view = abdGridView;
            view.SetRowCellValue(rowHandle, colUPC, product.Upc);
            view.SetRowCellValue(rowHandle, colBrandName, product.Brand.BrandName);
            view.SetRowCellValue(rowHandle, colBrandItemDescription, product.BrandItemDescription);
            view.SetRowCellValue(rowHandle, colProductSize, product.ProductSize);
            view.SetRowCellValue(rowHandle, colProductUOM, product.ProductUom);
            view.SetRowCellValue(rowHandle, colPackageSize, sp.PackageSize);
            view.SetRowCellValue(rowHandle, colProductCost, sp.ProductCost);
            view.SetRowCellValue(rowHandle, colOtherAllowAmt, GetOtherActiveAllowances(product.Upc));
        }

        /// <summary>
        /// A net cost line's allowance: what closes the gap from the case cost, less the other
        /// allowances, to the net cost (cost 12.00, other 0.50, net 10.00: 1.50).
        /// </summary>
        private void RecalcNetCostAllowance(int rowHandle, decimal netCost)
        {
            decimal cost = MathUtils.IfNull(abdGridView.GetRowCellValue(rowHandle, colProductCost), 0m);
            decimal other = MathUtils.IfNull(abdGridView.GetRowCellValue(rowHandle, colOtherAllowAmt), 0m);
            abdGridView.SetRowCellValue(rowHandle, colAllowanceAmount, cost - other - netCost);
        }

        /// <summary>
        /// The value entered on one of several selected lines goes to the other selected lines of
        /// the same allowance type; net cost lines get their allowance from it.
        /// </summary>
        private void UpdateSelectedRows(GridColumn changedColumn, object newValue, int focusedRowHandle, string allowanceType)
        {
            if (focusedRowHandle == GridControl.NewItemRowHandle) return;
            var rows = abdGridView.GetSelectedRows();
            if (rows.Length < 2) return;
            abdGridView.CellValueChanged -= abdGridView_CellValueChanged;
            try
            {
                foreach (var rowHandle in rows)
                {
                    if (rowHandle == focusedRowHandle || !abdGridView.IsDataRow(rowHandle)) continue;
                    if ($"{abdGridView.GetRowCellValue(rowHandle, colAllowanceType)}" != allowanceType) continue;
                    abdGridView.SetRowCellValue(rowHandle, changedColumn, newValue);
                    if (allowanceType == "N")
                        RecalcNetCostAllowance(rowHandle, MathUtils.IfNull(newValue, 0m));
                }
            }
            finally
            {
                abdGridView.CellValueChanged += abdGridView_CellValueChanged;
            }
        }

        private void StartNewRow()
        {
            abdGrid.Focus();
            abdGridView.FocusedRowHandle = GridControl.NewItemRowHandle;
            abdGridView.FocusedColumn = colUPC;
            abdGridView.ShowEditor();
        }

        private void abdGrid_EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Return on an entered line moves on to a new line, as in the cost batch.
            if (e.KeyCode == Keys.Return && abdGridView.FocusedColumn != colUPC)
            {
                abdGridView.CloseEditor();
                abdGridView.UpdateCurrentRow();
                tmrNewRow.Enabled = true;
            }
        }

        private void DeleteSelectedRows()
        {
            var sel = new List<int>();
            if (abdGridView.SelectedRowsCount == 0) sel.Add(abdGridView.FocusedRowHandle);
            else sel.AddRange(abdGridView.GetSelectedRows());
            sel = sel.Where(abdGridView.IsDataRow).ToList();
            if (sel.Count == 0) return;
            if (Messenger.AskOkCancel($"Delete {sel.Count:n0} items from batch?", ParentForm) == DialogResult.Cancel) return;
            using (new CursorChanger())
            using (var db = new AppDb(NewConnection(), Name))
            {
                foreach (var h in sel)
                    db.AllowanceBatchDetail.Delete(Args.BatchId, $"{abdGridView.GetRowCellValue(h, colUPC)}");
                if (abdGridView.SelectedRowsCount == 0) abdGridView.DeleteRow(abdGridView.FocusedRowHandle);
                else abdGridView.DeleteSelectedRows();
            }
        }

        private List<string> GetUpcsInBatch()
        {
            var upcs = new List<string>();
            if (!(abdGrid.DataSource is DataTable dt)) return upcs;
            foreach (DataRow dr in dt.Rows)
                if (dr.RowState != DataRowState.Deleted) upcs.Add($"{dr["Upc"]}");
            return upcs;
        }

        private List<string> GetSelectedUpcCodesAsList() =>
            abdGridView.GetSelectedRows().Where(abdGridView.IsDataRow).Select(h => $"{abdGridView.GetRowCellValue(h, colUPC)}").Distinct().ToList();

        internal void AddGroupsToIgnoreList(DataTable groups)
        {
            foreach (DataRow r in groups.Rows)
                if (!_ignoredGroups.ContainsKey((int)r["TagId"])) _ignoredGroups.Add((int)r["TagId"], (string)r["TagName"]);
        }

        internal DataTable RemoveIgnoredGroups(DataTable groups)
        {
            var newGroups = groups.Clone();
            foreach (DataRow row in groups.Rows)
                if (!_ignoredGroups.ContainsKey((int)row["TagId"]))
                    newGroups.Rows.Add(row.ItemArray);
            return newGroups;
        }

        internal void CloseQuickEntry()
        {
            _qeForm?.Hide();
            abdGridView.Focus();
        }

        /// <summary>
        /// Adds the items to a price batch the user picks, priced as the batch pricing form says
        /// (the items' regular retail, a price given there, or zero).
        /// </summary>
        private void HandleAddToPriceBatch(List<string> upcList)
        {
            var batchTable = ExecuteDataTable(CommandType.Text, "SELECT BatchId, Description, StartDate, EndDate, TypeName, GroupName FROM ProductBatchHeader_View");
            batchTable.DefaultView.Sort = "BatchId DESC";
            var lookup = new GenericLookup("Assign to Batch", "Choose a price batch to assign the selected items to", batchTable, ParentForm);
            if (lookup.Show() != DialogResult.OK) return;
            var batchId = (int)lookup._dr["BatchId"];
            if (_batchPriceMethods == null) _batchPriceMethods = new PriceMethodService().GetForPriceBatch();
            short store = Settings.Shared.StoreNumber;
            using (var pricing = new BatchPricingInputForm(store, _batchPriceMethods))
            {
                if (pricing.ShowDialog(ParentForm) != DialogResult.OK) return;
                var productService = new ProductService();
                using (new CursorChanger())
                using (var db = new AppDb(NewConnection(), Name, $"{supplierNameTextEdit.Text} AB #{Args.BatchId}", false, true))
                {
                    foreach (var upc in upcList)
                    {
                        var detail = db.ProductBatchDetail.Get(batchId, upc) ?? new ProductBatchDetail { BatchId = batchId, UPC = upc };
                        detail.BatchPriceMethod = "A";
                        detail.BatchSpecialPrice = 0m;
                        detail.BatchDealQty = 1;
                        if (pricing.PricingMode == ItemPricingMode.SpecifyPricing)
                        {
                            detail.BatchPriceMethod = pricing.PriceMethod;
                            detail.BatchSpecialPrice = pricing.Price;
                            detail.BatchDealQty = (short)pricing.Multiple;
                            detail.BatchDealPrice = pricing.DealPrice;
                            detail.BatchMultiPriceGroup = (short)pricing.MpGroup;
                        }
                        else if (pricing.PricingMode == ItemPricingMode.RegularRetail)
                        {
                            var price = productService.GetProductPriceEntity(upc, "N", store);
                            if (!price.IsNew)
                            {
                                detail.BatchPriceMethod = price.PriceMethod;
                                detail.BatchSpecialPrice = price.Price;
                                detail.BatchDealQty = price.DealQty;
                            }
                        }
                        db.ProductBatchDetail.Upsert(detail);
                    }
                }
            }
            if (Messenger.AskYesNo($"{upcList.Count:n0} items added to price batch {batchId:n0}.  Open it now?", ParentForm) == DialogResult.Yes)
                UIController.CreatePlugin(new PriceBatchStartArgs(batchId));
        }
    }
}
