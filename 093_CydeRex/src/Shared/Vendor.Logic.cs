using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using CydeRex.Biz.Poco;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Biz.EntityKeys;

namespace CydeRex.Shared
{
    /// <summary>
    /// One supplier: its address, ordering and receiving rules (saved with Save), and, on tabs
    /// loaded when first shown, its items at a store, its cost and allowance batches and its
    /// receiving documents.
    /// </summary>
    [Caption("Supplier")]
    [SecurityRole("Suppliers")]
    [SmallImage("truck_red")]
    [StartArgsType(typeof(VendorStartArgs))]
    public partial class Vendor : PluginModule
    {
        private VendorStartArgs _args;
        // Set while the editors are filled from the database, so that filling them does not mark
        // the screen dirty.
        private bool _loading;

        public Vendor(VendorStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        public new VendorStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        private void Vendor_Load(object sender, EventArgs e)
        {
            try
            {
                storeLookupEdit.Properties.DataSource = ExecuteDataTable(CommandType.Text, "SELECT StoreId AS DbVal, CAST(StoreId AS VARCHAR(5)) + ' ' + StoreName AS DisplayVal FROM StoreConfig WHERE SoftwareVersion <> 'HQ'");
                LoadSupplier();
                // Setting the store loads the items tab (storeLookupEdit_EditValueChanged).
                storeLookupEdit.EditValue = Settings.Shared.StoreNumber;
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void LoadSupplier()
        {
            _loading = true;
            try
            {
                var supplier = new SupplierService().GetSupplierPoco(Args.SupplierId);
                Caption = string.Format("Supplier {0}", Args.SupplierId);
                supplierIdTextEdit.EditValue = Args.SupplierId;
                if (supplier == null) return;
                supplierNameTextEdit.EditValue = supplier.SupplierName;
                supplierShortNameTextEdit.EditValue = supplier.SupplierShortName;
                address1TextEdit.EditValue = supplier.SupplierAddress1;
                address2TextEdit.EditValue = supplier.SupplierAddress2;
                cityTextEdit.EditValue = supplier.SupplierCity;
                stateTextEdit.EditValue = supplier.SupplierState;
                zipTextEdit.EditValue = supplier.SupplierZip;
                phoneTextEdit.EditValue = supplier.SupplierPhone;
                phone2TextEdit.EditValue = supplier.SupplierPhone2;
                phone3TextEdit.EditValue = supplier.SupplierPhone3;
                supplierFaxTextEdit.EditValue = supplier.SupplierFax;
                supplierContactTextEdit.EditValue = supplier.SupplierContact;
                dunsIdTextEdit.EditValue = supplier.DunsId;
                canOrderFromTextEdit.EditValue = supplier.CanOrderFrom;
                notesMemoEdit.EditValue = supplier.Notes;
                isActiveCheckEdit.Checked = supplier.IsActive;
                isHighRiskCheckEdit.Checked = supplier.IsHighRisk;
                isTotalsOnlyCheckEdit.Checked = supplier.IsTotalsOnly;
                isAutoReconcileCheckEdit.Checked = supplier.IsAutoReconcile;
                isApExportCheckEdit.Checked = supplier.IsApExport;
                isDsdCheckEdit.Checked = supplier.IsDsd;
                isAuthForOrderingCheckEdit.Checked = supplier.IsAuthorizedForOrdering;
                isAuthForReceivingCheckEdit.Checked = supplier.IsAuthorizedForReceiving;
                allowAdjustCostDuringReceivingCheckEdit.Checked = supplier.AllowAdjustCostDuringReceiving;
                allowAdjustCostDuringReconciliationCheckEdit.Checked = supplier.AllowAdjustCostDuringReconciliation;
                totalsOnlyMarkupAmountTextEdit.EditValue = supplier.TotalsOnlyMarkupAmount;
                invoiceToleranceTypeRadioGroup.EditValue = supplier.InvoiceToleranceType ?? "";
                invoiceToleranceValueTextedit.EditValue = supplier.InvoiceToleranceValue;
                invoiceTolerancePercentTextedit.EditValue = supplier.InvoiceTolerancePercent;

                using (var db = new AppDb(NewConnection(), Name))
                {
                    var orderParam = db.SupplierOrderParam.Get(Args.SupplierId);
                    txtMinOrdQty.EditValue = orderParam?.MinOrdQty;
                    txtMaxOrdQty.EditValue = orderParam?.MaxOrdQty;
                    txtWarnOrdQty.EditValue = orderParam?.WarnOrdQty;
                }
            }
            finally
            {
                _loading = false;
                IsDirty = false;
            }
        }

        private void SaveVendor()
        {
            try
            {
                using (new CursorChanger())
                {
                    var service = new SupplierService();
                    var supplier = service.GetSupplierPoco(Args.SupplierId) ?? new SupplierPoco { SupplierId = Args.SupplierId };
                    supplier.SupplierName = $"{supplierNameTextEdit.EditValue}";
                    supplier.SupplierShortName = $"{supplierShortNameTextEdit.EditValue}";
                    supplier.SupplierAddress1 = $"{address1TextEdit.EditValue}";
                    supplier.SupplierAddress2 = $"{address2TextEdit.EditValue}";
                    supplier.SupplierCity = $"{cityTextEdit.EditValue}";
                    supplier.SupplierState = $"{stateTextEdit.EditValue}";
                    supplier.SupplierZip = $"{zipTextEdit.EditValue}";
                    supplier.SupplierPhone = $"{phoneTextEdit.EditValue}";
                    supplier.SupplierPhone2 = $"{phone2TextEdit.EditValue}";
                    supplier.SupplierPhone3 = $"{phone3TextEdit.EditValue}";
                    supplier.SupplierFax = $"{supplierFaxTextEdit.EditValue}";
                    supplier.SupplierContact = $"{supplierContactTextEdit.EditValue}";
                    supplier.DunsId = $"{dunsIdTextEdit.EditValue}";
                    supplier.CanOrderFrom = $"{canOrderFromTextEdit.EditValue}";
                    supplier.Notes = $"{notesMemoEdit.EditValue}";
                    supplier.IsActive = isActiveCheckEdit.Checked;
                    supplier.IsHighRisk = isHighRiskCheckEdit.Checked;
                    supplier.IsTotalsOnly = isTotalsOnlyCheckEdit.Checked;
                    supplier.IsAutoReconcile = isAutoReconcileCheckEdit.Checked;
                    supplier.IsApExport = isApExportCheckEdit.Checked;
                    supplier.IsDsd = isDsdCheckEdit.Checked;
                    supplier.IsAuthorizedForOrdering = isAuthForOrderingCheckEdit.Checked;
                    supplier.IsAuthorizedForReceiving = isAuthForReceivingCheckEdit.Checked;
                    supplier.AllowAdjustCostDuringReceiving = allowAdjustCostDuringReceivingCheckEdit.Checked;
                    supplier.AllowAdjustCostDuringReconciliation = allowAdjustCostDuringReconciliationCheckEdit.Checked;
                    supplier.TotalsOnlyMarkupAmount = MathUtils.IfNull(totalsOnlyMarkupAmountTextEdit.EditValue, 0m);
                    supplier.InvoiceToleranceType = $"{invoiceToleranceTypeRadioGroup.EditValue}";
                    supplier.InvoiceToleranceValue = MathUtils.IfNull(invoiceToleranceValueTextedit.EditValue, 0m);
                    supplier.InvoiceTolerancePercent = MathUtils.IfNull(invoiceTolerancePercentTextedit.EditValue, 0m);
                    service.SaveSupplier(supplier);

                    using (var db = new AppDb(NewConnection(), Name, "Save Supplier"))
                    {
                        var orderParam = db.SupplierOrderParam.Get(Args.SupplierId);
                        bool isNew = orderParam == null;
                        if (isNew) orderParam = new SupplierOrderParam { SupplierId = Args.SupplierId };
                        orderParam.MinOrdQty = MathUtils.IfNull(txtMinOrdQty.EditValue, 0);
                        orderParam.MaxOrdQty = MathUtils.IfNull(txtMaxOrdQty.EditValue, 0);
                        orderParam.WarnOrdQty = MathUtils.IfNull(txtWarnOrdQty.EditValue, 0);
                        if (isNew) db.SupplierOrderParam.Insert(orderParam);
                        else db.SupplierOrderParam.Update(orderParam);
                    }
                    IsDirty = false;
                }
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void AnyField_EditValueChanged(object sender, EventArgs e)
        {
            if (!_loading) IsDirty = true;
        }

        private void AnyCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (!_loading) IsDirty = true;
        }

        private void Vendor_Closing(object sender, CancelEventArgs e)
        {
            if (!IsDirty) return;
            var answer = Messenger.AskYesNoCancel("Save changes to this supplier?", ParentForm);
            if (answer == DialogResult.Cancel) e.Cancel = true;
            else if (answer == DialogResult.Yes) SaveVendor();
        }

        private void Vendor_RestoreUISettings(object sender, EventArgs e)
        {
            // The screen opens on its first tab, whose grids load when first shown.
            tabs.SelectedTabPageIndex = 0;
        }

        private short SelectedStoreId => MathUtils.IfNull(storeLookupEdit.EditValue, Settings.Shared.StoreNumber);

        private void RefreshItems()
        {
            try
            {
                vendorItemGrid.DataSource = new ProductService().GetProductsBySupplierIdAndStoreId(Args.SupplierId, SelectedStoreId);
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void RefreshCostBatches()
        {
            try
            {
                cbhGrid.DataSource = new CostBatchService().FindBySupplierId(Args.SupplierId);
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void RefreshAllowanceBatches()
        {
            try
            {
                abhGrid.DataSource = new AllowanceBatchService().FindBySupplierId(Args.SupplierId, true, true, true);
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>The supplier's receiving documents of the last year, open, closed and reconciled.</summary>
        private void RefreshInvoices()
        {
            try
            {
                invoiceGrid.DataSource = new ReceivingService(Name).GetReceiveHeaders(DateTime.Today.AddYears(-1), DateTime.Today.AddDays(1), true, true, true, true, Args.SupplierId);
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void PrintDocument(int receiveId, short storeId)
        {
            using (new CursorChanger())
            {
                var report = new CydeRex.Reports.ReceivingReport();
                report.DataSource = new ReceivingService(Name).GetReceivingReportDataset(receiveId, storeId);
                report.CreateDocument();
                var form = new PrintPreviewRibbonFormEx();
                form.PrintingSystem = report.PrintingSystem;
                form.ShowDialog();
            }
        }

        /// <summary>The UPCs of the selected item rows, or of every item row when none is selected.</summary>
        private List<string> GetUpcs()
        {
            var rows = vendorItemGridView.GetSelectedRows().Where(vendorItemGridView.IsDataRow).ToList();
            if (rows.Count == 0)
                rows = Enumerable.Range(0, vendorItemGridView.RowCount).ToList();
            return rows.Select(r => $"{vendorItemGridView.GetRowCellValue(r, colUPC)}").Where(u => u != "").Distinct().ToList();
        }

        private List<string> GetSelectedUpcs() =>
            vendorItemGridView.GetSelectedRows().Where(vendorItemGridView.IsDataRow).Select(r => $"{vendorItemGridView.GetRowCellValue(r, colUPC)}").Distinct().ToList();

        /// <summary>Sets or clears a flag of the selected supplier items, then reloads them.</summary>
        private void SetSelectedItems(string what, Action<SupplierProduct> change)
        {
            var upcs = GetSelectedUpcs();
            if (upcs.Count == 0) return;
            if (Messenger.AskYesNo(string.Format("{0} for {1} selected item(s)?", what, upcs.Count), ParentForm) != DialogResult.Yes) return;
            try
            {
                using (new CursorChanger())
                using (var db = new AppDb(NewConnection(), Name, what))
                {
                    foreach (var upc in upcs)
                    {
                        var item = db.SupplierProduct.Get(upc, Args.SupplierId);
                        if (item == null) continue;
                        change(item);
                        db.SupplierProduct.Update(item);
                    }
                }
                RefreshItems();
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void atoOnButton_Click(object sender, EventArgs e) => SetSelectedItems("Authorize to order", x => x.IsAuthorizedForOrdering = true);

        private void atoOffButton_Click(object sender, EventArgs e) => SetSelectedItems("Stop authorization to order", x => x.IsAuthorizedForOrdering = false);

        private void atrOnButton_Click(object sender, EventArgs e) => SetSelectedItems("Authorize to receive", x => x.IsAuthorizedForReceiving = true);

        private void atrOffButton_Click(object sender, EventArgs e) => SetSelectedItems("Stop authorization to receive", x => x.IsAuthorizedForReceiving = false);

        /// <summary>The case deposit of the selected items: the container item (a UPC of this supplier) whose cost is charged per case.</summary>
        private void btnCaseDeposit_Click(object sender, EventArgs e)
        {
            var containerUpc = "";
            if (Messenger.AskOkCancelString("Container UPC (empty for none)", "Case Deposit", ParentForm, ref containerUpc) != DialogResult.OK) return;
            containerUpc = containerUpc.Trim() == "" ? null : StringUtils.ExpandUpc(containerUpc.Trim());
            SetSelectedItems("Set case deposit", x => x.ContainerUpc = containerUpc);
        }

        private void btnSplitCharge_Click(object sender, EventArgs e)
        {
            var upcs = GetSelectedUpcs();
            if (upcs.Count == 0) return;
            try
            {
                var lookup = new GenericLookup("Split Charge", "Split charge of the selected items", new SplitChargeService().GetSplitCharges(), ParentForm);
                if (lookup.Show() != DialogResult.OK) return;
                var keys = upcs.Select(u => new SupplierProductEntityPrimaryKey(Args.SupplierId, u)).ToList();
                new SupplierProductService().AssignItemsToSplitCharge(Convert.ToInt32(lookup._dr[0]), keys);
                RefreshItems();
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>Removes the selected items from this supplier.</summary>
        private void btnUnlink_Click(object sender, EventArgs e)
        {
            var upcs = GetSelectedUpcs();
            if (upcs.Count == 0) return;
            if (Messenger.AskYesNo(string.Format("Unlink {0} selected item(s) from supplier {1}?", upcs.Count, Args.SupplierId), ParentForm) != DialogResult.Yes) return;
            try
            {
                using (new CursorChanger())
                using (var db = new AppDb(NewConnection(), Name, "Unlink Items"))
                {
                    foreach (var upc in upcs)
                    {
                        var item = db.SupplierProduct.Get(upc, Args.SupplierId);
                        if (item != null) db.SupplierProduct.Delete(item);
                    }
                }
                RefreshItems();
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void DeleteCbh()
        {
            if (!cbhGridView.IsDataRow(cbhGridView.FocusedRowHandle)) return;
            var batchId = (int)cbhGridView.GetFocusedRowCellValue(colBatchId1);
            if (Messenger.AskYesNo(string.Format("Delete cost batch {0}?", batchId), ParentForm) != DialogResult.Yes) return;
            try
            {
                using (var db = new AppDb(NewConnection(), Name, string.Format("Delete {0}", batchId)))
                    db.CostBatchHeader.Delete(batchId);
                RefreshCostBatches();
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void DeleteAbh()
        {
            if (!abhGridView.IsDataRow(abhGridView.FocusedRowHandle)) return;
            var batchId = (int)abhGridView.GetFocusedRowCellValue(colBatchId);
            if (Messenger.AskYesNo(string.Format("Delete allowance batch {0}?", batchId), ParentForm) != DialogResult.Yes) return;
            try
            {
                using (var db = new AppDb(Utils.NewConnection(ConnectionType.Pos), Name, string.Format("Delete {0}", batchId)))
                    db.AllowanceBatchHeader.Delete(batchId);
                RefreshAllowanceBatches();
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }

        private void cbhGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) DeleteCbh();
        }

        private void abhGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) DeleteAbh();
        }

        private void cbhGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = string.Format("Batches: {0} {1}", supplierIdTextEdit.EditValue, supplierNameTextEdit.EditValue);
        }
    }
}
