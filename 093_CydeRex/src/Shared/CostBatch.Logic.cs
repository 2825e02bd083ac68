/*
 * Drives a cost batch screen. It loads the batch header, its supplier and the oldest creation
 * audit into editors, then binds the detail rows to a grid. For the focused row it fills item
 * info, pricing, competitor prices and other cost changes from the same supplier, and picks the HQ
 * or store panels by the licensed store type. HandleAddToPriceBatch takes a list of UPCs, lets the
 * user pick or create a price batch, asks for a pricing mode, and writes one price batch detail
 * for each UPC not yet in that batch. A quick-entry area checks UPC, coupon, cost and pricing,
 * shows errors in a red label and switches its save button. Args.BatchId is the key that loads,
 * lookups and saves all use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex;
using CydeRex.Data.AppDb;
using CydeRex.Reports;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared
{
    public partial class CostBatch : PluginModule
    {
        /// <summary>
        /// Works in three steps: choose or create the target price batch, settle the store whose
        /// prices are used, then loop over the UPCs with the chosen pricing mode. Every cancel
        /// after the first lookup returns without adding items. A batch created in the second step
        /// stays saved even if the user then cancels. Per-item warnings collect in a table that is
        /// shown as a report only when it has rows.
        /// </summary>
        private void HandleAddToPriceBatch(List<string> upcList)
        {
            // One service instance saves the new batch header and also reads and saves each detail
            // row.
            var service = new ProductBatchService();

            //  Use this to identify the source of these entries.
            var sourceDescr = $"{supplierNameTextEdit.Text} CB #{Args.BatchId}";

            //  Pick batch into which to add items.
            var sql = $@"
SELECT 
	BatchId
	,Description
	,StartDate
	,EndDate
	,TypeName
	,GroupName
FROM 
	ProductBatchHeader_View
";

            var batchTable = ExecuteDataTable(CommandType.Text, sql);
            // Lists the highest BatchId first in the lookup.
            batchTable.DefaultView.Sort = "BatchId DESC";

            var lookup = new GenericLookup("Assign to Batch", "Choose a price batch to assign the selected items to", batchTable, ParentForm);
            var result = lookup.Show();

            var selectedBatchId = 0;

            // Cancel in the batch lookup means the user is offered a new batch. Any other result
            // reads the selected row.
            if (result == DialogResult.Cancel)
            {
                result = Messenger.AskYesNo("Create new price batch?", ParentForm);

                if (result == DialogResult.No)
                {
                    return;
                }

                using (var form = new NewPriceBatchForm(DateTime.Today, DateTime.MinValue))
                {
                    // The description is pre-filled in the same form as sourceDescr. The user may
                    // edit it, and an emptied description aborts below.
                    form.BatchDescription = $"{supplierNameTextEdit.Text} CB #{Args.BatchId:g0}";

                    var dialogResult = form.ShowDialog(ParentForm);

                    if (dialogResult != DialogResult.OK)
                    {
                        return;
                    }

                    if (form.BatchDescription == "")
                    {
                        return;
                    }

                    //  Create/save batch.
                    var uow = new UnitOfWork2();
                    var batch = new ProductBatchHeaderEntity();
                    batch.Description = form.BatchDescription;
                    batch.StartDate = form.StartDate;

                    // DateTime.MinValue is the form's "no end date" value, the same one passed to
                    // its constructor, so the header's EndDate is left unset.
                    if (form.EndDate != DateTime.MinValue)
                    {
                        batch.EndDate = form.EndDate;
                    }

                    batch.StoreId = Settings.Shared.StoreNumber;
                    batch.CreateTime = DateTime.Now;
                    batch.ProductBatchTypeId = form.ProductBatchTypeId;

                    // In a chain store without full batch control the batch counts as released the
                    // moment it is created.
                    if (Settings.Licensing.StoreType == StoreType.ChainStore && !Settings.ChainStore.PriceBatch_FullBatchControl)
                    {
                        batch.ReleasedTime = DateTime.Now;
                    }

                    // The header and its store rows are queued in one unit of work, so one
                    // SaveUnitOfWork call saves both.
                    uow.AddForSave(batch);

                    // Adds one ProductBatchStore row to the header for each store chosen on the
                    // form.
                    foreach (var storeNumber in form.Stores)
                    {
                        var pbs = batch.ProductBatchStore.AddNew();
                        pbs.StoreId = storeNumber;
                        batch.ProductBatchStore.Add(pbs);
                    }

                    uow.AddCollectionForSave(batch.ProductBatchStore);

                    service.SaveUnitOfWork(uow, Name, sourceDescr);

                    // The detail rows below attach to this BatchId, which is read from the header
                    // after the save.
                    selectedBatchId = batch.BatchId;
                }
            }
            else
            {
                // Reached for OK and any other non-cancel result of the lookup.
                selectedBatchId = (int)lookup._dr["BatchId"];
            }

            //  Show messages table.
            var messages = new DataTable();
            messages.Columns.Add("Upc", typeof(string));
            messages.Columns.Add("Message", typeof(string));

            // Loaded once and kept in the field, so later calls on this module skip the service.
            if (_batchPriceMethods == null)
            {
                var priceMethodService = new PriceMethodService();
                _batchPriceMethods = priceMethodService.GetForPriceBatch();
            }

            // A chain HQ has no store of its own, so the user picks a pricing store once and
            // _storeForPricing keeps it for later calls. Every other store type uses its own store
            // number each time.
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                if (_storeForPricing == 0)
                {
                    var storeService = new StoreService();
                    var stores = storeService.GetStores();

                    lookup = new GenericLookup("Price Batch", "Choose a store to use for pricing.", stores, ParentForm);
                    result = lookup.Show();

                    if (result != DialogResult.OK)
                    {
                        return;
                    }

                    _storeForPricing = (short)lookup._dr["storeid"];
                }
            }
            else
            {
                _storeForPricing = Settings.Shared.StoreNumber;
            }

            //  Determine pricing option selected in prompt form.
            var itemCount = 0;

            // The prompt gets the pricing store and price methods. Its PricingMode chooses which
            // branch below sets each item's price.
            using (var batchPricingInputForm = new BatchPricingInputForm(_storeForPricing, _batchPriceMethods))
            {
                var dr = batchPricingInputForm.ShowDialog(ParentForm);

                if (dr != DialogResult.OK)
                {
                    return;
                }

                var productService = new ProductService();

                using (var progressDlg = CreateProgressReporter("Adding items to batch...", ""))
                {
                    // One AppDb connection is opened for the whole loop and is used for the MSRP
                    // lookups.
                    using (var ad = new AppDb(NewConnection(), Name, null, false, true))
                    {
                        foreach (var upc in upcList)
                        {
                            // These defaults stay if no mode branch matches. The empty method and
                            // zero deal quantity are then caught by the checks after the branches.
                            var priceMethod = "";
                            var price = 0.0m;
                            short dealQty = 0;
                            var dealPrice = 0.0m;
                            short mpGroup = 0;

                            // Specify pricing gives every UPC the same entered values. It is the
                            // only mode that sets deal price and multi-price group.
                            if (batchPricingInputForm.PricingMode == ItemPricingMode.SpecifyPricing)
                            {
                                priceMethod = batchPricingInputForm.PriceMethod;
                                price = batchPricingInputForm.Price;
                                dealQty = (short)batchPricingInputForm.Multiple;
                                dealPrice = batchPricingInputForm.DealPrice;
                                mpGroup = (short)batchPricingInputForm.MpGroup;
                            }
                            else if (batchPricingInputForm.PricingMode == ItemPricingMode.RegularRetail)
                            {
                                //  Use the item's regular pricing at the pricing store.
                                var entity = productService.GetProductPriceEntity(upc, "N", _storeForPricing);

                                // A new entity means no regular ("N") price row exists at the
                                // pricing store, so standard method "A", zero price and quantity 1
                                // are used.
                                if (!entity.IsNew)
                                {
                                    priceMethod = entity.PriceMethod;
                                    price = entity.Price;
                                    dealQty = entity.DealQty;
                                }
                                else
                                {
                                    //  If it's a new item use the standards.
                                    priceMethod = "A";
                                    price = 0.0m;
                                    dealQty = 1;
                                }
                            }
                            else if (batchPricingInputForm.PricingMode == ItemPricingMode.ZeroRetail)
                            {
                                priceMethod = "A";
                                price = 0.0m;
                                dealQty = 1;
                            }
                            else if (batchPricingInputForm.PricingMode == ItemPricingMode.Msrp)
                            {
                                // Uses the primary supplier product's MSRP. For example, MSRP 5.00
                                // with PackMsrpQty 3 gives price 5.00, deal quantity 3 and method
                                // "B". A null or zero pack quantity gives quantity 1 and method
                                // "A".
                                var sp = ad.SupplierProduct.GetPrimary(upc, _storeForPricing);

                                if (sp != null && sp.Msrp.HasValue)
                                {
                                    price = sp.Msrp.Value;
                                    short localDealQty = 1;

                                    if (sp.PackMsrpQty.HasValue && sp.PackMsrpQty.Value > 0)
                                    {
                                        localDealQty = sp.PackMsrpQty.Value;
                                    }

                                    dealQty = localDealQty;
                                    priceMethod = localDealQty > 1 ? "B" : "A";
                                }
                                else
                                {
                                    //  If it's a new item use the standards.
                                    priceMethod = "A";
                                    price = 0.0m;
                                    dealQty = 1;
                                }
                            }

                            // An empty method is logged and replaced by "A". A zero deal quantity
                            // is logged and becomes 1. A zero price is only logged and stays zero.
                            if (priceMethod == "")
                            {
                                messages.Rows.Add(new object[] { upc, $"Invalid regular retail price method.." });
                                priceMethod = "A";
                            }

                            if (dealQty == 0)
                            {
                                messages.Rows.Add(new object[] { upc, $"Invalid regular retail deal quantity.  1 assumed." });
                                dealQty = 1;
                            }

                            if (price == 0.0m)
                            {
                                messages.Rows.Add(new object[] { upc, $"Zero retail." });
                            }

                            // Counts every UPC handled, including ones already in the batch that
                            // are not saved again, so the closing message counts those too.
                            itemCount++;
                            progressDlg.SetMsg2($"{StringUtils.FormatUpc(upc)}  {itemCount:n0}/{upcList.Count:n0}");

                            // An existing detail for this batch and UPC is left as it is. Only a
                            // new detail is filled in and saved.
                            var detail = service.GetDetailByBatchIdUpc(selectedBatchId, upc);

                            if (detail.IsNew)
                            {
                                detail.HasStarted = false;
                                detail.HasEnded = false;
                                detail.Advertised = batchPricingInputForm.Advertised;
                                detail.BatchPriceMethod = priceMethod;
                                detail.BatchDealQty = dealQty;
                                detail.BatchSpecialPrice = price;
                                detail.BatchDealPrice = dealPrice;
                                detail.BatchMultiPriceGroup = mpGroup;

                                if (!string.IsNullOrEmpty(batchPricingInputForm.CouponUpc))
                                {
                                    detail.CouponUpc = StringUtils.ExpandUpc(batchPricingInputForm.CouponUpc);
                                }

                                // The promo code is stored only if it parses as an int. Any other
                                // text is skipped without a warning.
                                if (!string.IsNullOrEmpty(batchPricingInputForm.PromoCode))
                                {
                                    var promoCode = 0;
                                    var success = int.TryParse(batchPricingInputForm.PromoCode, out promoCode);

                                    if (success)
                                    {
                                        detail.PromoCode = promoCode;
                                    }
                                }

                                detail.AuditSource = Name;
                                detail.AuditRowDescr = sourceDescr;

                                // MSRP rows get ", MSRP" appended so the audit text shows how the
                                // price was found.
                                if (batchPricingInputForm.PricingMode == ItemPricingMode.Msrp)
                                {
                                    detail.AuditRowDescr += ", MSRP";
                                }

                                service.SaveEntity(detail);
                            }
                        }
                    }
                }
            }

            // Opening the batch creates a price batch plugin for the selected id.
            result = Messenger.AskYesNo($"{itemCount:n0} items added to batch {selectedBatchId:n0}.\r\n\r\nOpen batch now?", ParentForm);

            if (result == DialogResult.Yes)
            {
                var startArgs = new PriceBatchStartArgs(selectedBatchId);
                UIController.CreatePlugin(startArgs, false);
            }

            // The warnings report opens after the batch prompt, whichever answer was given.
            if (messages.Rows.Count > 0)
            {
                var rptArgs = new GenericReportArgs("WARNINGS: Add items to price batch", messages);
                UIController.CreatePlugin(rptArgs, false);
            }
        }

        /// <summary>
        /// Clears the quick-entry message shown by ShowQeError.
        /// </summary>
        private void HideQeInfo()
        {
            qeInfoLabel.Visible = false;
        }

        /// <summary>
        /// Fills the header editors only if the header exists. RefreshDetail runs in either case,
        /// so the grid is always reloaded.
        /// </summary>
        private void RefreshData()
        {
            using (var ad = new AppDb(NewConnection(), Name, null, false, false))
            {
                var header = ad.CostBatchHeader.Get(Args.BatchId);

                if (header != null)
                {
                    batchIdTextEdit.EditValue = header.BatchId;
                    descriptionTextEdit.EditValue = header.Description;
                    startDateDateEdit.EditValue = header.StartDate;

                    var ss = ad.Supplier.Get(header.SupplierId);

                    if (ss != null)
                    {
                        supplierIdButtonEdit.EditValue = ss.SupplierId;
                        supplierNameTextEdit.EditValue = ss.SupplierName;

                        // A null IsDsd is treated as not DSD.
                        if (ss.IsDsd == true)
                        {
                            // Lets DSD suppliers enter SKUs of up to 13 characters in the grid
                            // editor. For other suppliers the MaxLength is left as it is.
                            riSkuTextEdit.MaxLength = 13;
                        }
                    }

                    // The oldest cost batch audit record gives the user and local time that count
                    // as the creation.
                    var audit = ad.Audit.Oldest(AuditType.CostBatch, Args.BatchId.ToString());

                    if (audit != null)
                    {
                        txtCreateUser.EditValue = audit.AppUser;
                        txtCreateTime.EditValue = audit.UtcTmsp.ToPrettyLocalTime();
                    }
                }
            }

            RefreshDetail();
        }

        /// <summary>
        /// Binds a freshly read detail table to the grid.
        /// </summary>
        private void RefreshDetail()
        {
            var service = new CostBatchService();
            var table = service.GetDetailByBatchId(Args.BatchId);
            cbdGrid.DataSource = table;

            // Removing the handler before adding it leaves at most one table_RowChanged
            // subscription on the table.
            table.RowChanged -= table_RowChanged;
            table.RowChanged += table_RowChanged;
        }

        /// <summary>
        /// Loads item info, HQ store pricing and other cost changes for the focused grid row's UPC.
        /// </summary>
        private void RefreshPricing()
        {
            //  This handles cases where row is filtered out while viewing pricing details or
            //  if list is empty.
            if (!cbdGridView.IsDataRow(cbdGridView.FocusedRowHandle))
            {
                // Clearing the selection keeps later multi-row edits from reaching rows the user
                // can no longer see.
                foreach (var rowHandle in cbdGridView.GetSelectedRows())
                {
                    cbdGridView.UnselectRow(rowHandle);
                }

                // The empty UPC clears the item panels.
                RefreshItem("");
                return;
            }

            var upc = (string)cbdGridView.GetFocusedRowCellValue(colUPC);

            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                RefreshItemInfoForHq(upc);
                RefreshPricingForHq(upc);
            }
            else
            {
                RefreshItemInfoForStore(upc);
            }

            RefreshCostChanges(upc);
        }

        /// <summary>
        /// Binds other cost batches that change this UPC for the same supplier, leaving out the
        /// current batch. An empty UPC clears the grid.
        /// </summary>
        private void RefreshCostChanges(string upc)
        {
            if (string.IsNullOrEmpty(upc))
            {
                costChangeGrid.DataSource = null;
                return;
            }

            var service = new CostBatchService();

            //  Get all other cost changes for the same item (UPC) from the same supplier.
            costChangeGrid.DataSource = service.FindOtherCostChangesByUpcSupplierId(upc, Args.BatchId, supplierIdButtonEdit.EditValue.IfNull(""));
        }

        /// <summary>
        /// With no focused data row, clears only the competitor grid that belongs to the current
        /// store type.
        /// </summary>
        private void RefreshCompetitorPricing()
        {
            if (!cbdGridView.IsDataRow(cbdGridView.FocusedRowHandle))
            {
                if (Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    competPriceHqGrid.DataSource = null;
                }
                else
                {
                    competPriceGrid.DataSource = null;
                }

                return;
            }

            var upc = (string)cbdGridView.GetFocusedRowCellValue(colUPC);

            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                RefreshCompetitorPricingForHq(upc);
            }
            else
            {
                RefreshCompetitorPricingForStore(upc);
            }
        }

        private void RefreshCompetitorPricingForStore(string upc)
        {
            var service = new ProductService();
            competPriceGrid.DataSource = service.GetCompetitorPriceByUpc(upc);
        }

        private void RefreshCompetitorPricingForHq(string upc)
        {
            var service = new ProductService();
            competPriceHqGrid.DataSource = service.GetCompetitorPriceByUpcAllStores(upc);
        }

        /// <summary>
        /// Reads every store's data for the UPC over the program network connection. It then sets
        /// colour mapping with argument 0 on every column except StoreId and StoreId1 before
        /// binding the vertical grid.
        /// </summary>
        private void RefreshPricingForHq(string upc)
        {
            var service = new ProductService(ConnectionType.ActiveProgramNetwork);
            var pricingTable = service.GetStoreSpecificProductDataForAllStores(upc);

            // A new mapper is built for each table because it is made from that table's columns.
            _pricingMapper = new DataTableColumnColorMapper(pricingTable);

            foreach (DataColumn column in pricingTable.Columns)
            {
                if (column.ColumnName == "StoreId" || column.ColumnName == "StoreId1")
                {
                }
                else
                {
                    _pricingMapper.ConfigureColumn(column.ColumnName, 0);
                }
            }

            pricingVertGrid.DataSource = pricingTable;
        }

        /// <summary>
        /// Loads the item panel that matches the store type. An HQ also reloads its store pricing
        /// grid.
        /// </summary>
        private void RefreshItem(string upc)
        {
            if (Settings.Licensing.StoreType == StoreType.ChainHq)
            {
                RefreshItemInfoForHq(upc);
            }
            else
            {
                RefreshItemInfoForStore(upc);
            }
        }

        private void RefreshItemInfoForHq(string upc)
        {
            hqItemInfoPanel1.LoadItem(upc);
            RefreshPricingForHq(upc);
        }

        private void RefreshItemInfoForStore(string upc)
        {
            if (string.IsNullOrEmpty(upc))
            {
                itemInfoPanel1.LoadItem("", Name);
                return;
            }

            itemInfoPanel1.LoadItem(upc, Name);
        }

        /// <summary>
        /// Returns a copy of the groups table without the rows whose TagId is a key in
        /// _ignoredGroups. Clone copies only the schema, so rows are copied by ItemArray. Each
        /// TagId must hold an int, or the cast throws.
        /// </summary>
        private DataTable RemoveIgnoredGroups(DataTable groups)
        {
            var newGroups = groups.Clone();

            foreach (DataRow row in groups.Rows)
            {
                var groupId = (int)row["TagId"];

                if (_ignoredGroups.ContainsKey(groupId))
                {
                    continue;
                }

                var newRow = newGroups.NewRow();
                newRow.ItemArray = row.ItemArray;
                newGroups.Rows.Add(newRow);
            }

            return newGroups;
        }

        /// <summary>
        /// Writes only the start date back to the header, with its time part dropped, and then
        /// clears IsDirty. The header for Args.BatchId must exist.
        /// </summary>
        private void Save()
        {
            using ( new CursorChanger() ) {
                using (var ad = new AppDb(NewConnection(), Name, null, false, true))
                {
                    var header = ad.CostBatchHeader.Get(Args.BatchId);
                    header.StartDate = startDateDateEdit.DateTime.Date;
                    ad.CostBatchHeader.Update(header);

                    IsDirty = false;
                }
            }
        }

        /// <summary>
        /// Fills row h from the product and its supplier product. Cost, pack size and SKU go into
        /// both the current and the new columns, so the new values start equal to the current ones.
        /// </summary>
        private void SetRowValues(int h, ProductEntity product, SupplierProductEntity sp)
        {
            var view = cbdGridView;

            view.SetRowCellValue(h, colUPC, product.Upc);
            view.SetRowCellValue(h, colBrandName, product.Brand.BrandName);
            view.SetRowCellValue(h, colBrandItemDescription, product.BrandItemDescription);
            view.SetRowCellValue(h, colProductSize, product.ProductSize);
            view.SetRowCellValue(h, colProductUOM, product.ProductUom);
            view.SetRowCellValue(h, colpackagesize, sp.PackageSize);
            view.SetRowCellValue(h, colproductcost, sp.ProductCost);
            view.SetRowCellValue(h, colCurrentSKU, sp.SupplierSku);
            view.SetRowCellValue(h, colCost, sp.ProductCost);
            view.SetRowCellValue(h, colPackSize, sp.PackageSize);
            view.SetRowCellValue(h, colSKU, sp.SupplierSku);
            view.SetRowCellValue(h, colCaseUPC, sp.CaseUpc);
            view.SetRowCellValue(h, colMsrp, sp.Msrp);
            // Unit cost is cost divided by pack size to 3 places, e.g. 12.00 / 24 gives 0.500.
            view.SetRowCellValue(h, colUnitCost, MathUtils.SafeDivide(sp.ProductCost, (decimal)sp.PackageSize, 3));
        }

        private void SetQeSaveEnabled(bool enabled)
        {
            saveQuickEntryButton.Enabled = enabled;
        }

        /// <summary>
        /// Looks for the first price row of type "C" on the coupon product. If the product or that
        /// row is missing, the link is left unchanged.
        /// </summary>
        private void ShowCouponDetails(string couponUpc)
        {
            var productService = new ProductService();
            var product = productService.GetProductByUpcWithAllDetails(couponUpc);

            if (!product.IsNew)
            {
                var pp = product.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "C"));

                if (pp.Count > 0)
                {
                    var coupon = product.ProductPrice[pp[0]];
                    // For example, a UPC ending 12345 with price 0.50, method A and DealQty 2
                    // shows "12345: 0.50, A, Limit 2". Tag keeps the full UPC.
                    couponInfoHyperLinkEdit.Text = $"{StringUtils.Right(product.Upc, 5)}: {coupon.Price:n2}, {coupon.PriceMethod}, Limit {coupon.DealQty}";
                    couponInfoHyperLinkEdit.Tag = product.Upc;
                }
            }
        }

        /// <summary>
        /// Shows the message in white on red. Callers decide whether to disable the save button and
        /// where focus goes.
        /// </summary>
        private void ShowQeError(string message)
        {
            qeInfoLabel.Text = message;
            qeInfoLabel.BackColor = Color.Red;
            qeInfoLabel.ForeColor = Color.White;
            qeInfoLabel.Visible = true;
        }

        private void StartNewRow()
        {
            StartNewRow(null);
        }

        /// <summary>
        /// Moves focus to the grid's new-item row in the UPC column and opens its editor. A given
        /// UPC is typed in and committed.
        /// </summary>
        private void StartNewRow(string upc)
        {
            //  Doesn't work if you just call ShowEditor() all by itself.
            //  Needs to have a cell selected first.
            cbdGrid.Focus();

            var view = cbdGridView;
            view.FocusedRowHandle = GridControl.NewItemRowHandle;
            view.FocusedColumn = colUPC;

            view.ShowEditor();

            //  Note that this hits the same edit column as above.
            if (upc != null)
            {
                view.ActiveEditor.EditValue = upc;
                // SendWait sends a TAB to the active window and waits for it to be handled, which
                // moves off the UPC cell so the grid takes the value.
                System.Windows.Forms.SendKeys.SendWait("{TAB}");
            }
        }

        /// <summary>
        /// When more than one row is selected, copies a value changed in one cell into the same
        /// column of every selected row. This is skipped while the new-item row has focus.
        /// </summary>
        public void UpdateSelectedRows(GridColumn changedColumn, object newValue, int focusedRowHandle)
        {
            if (cbdGridView.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                return;
            }

            var view = cbdGridView;
            var rowList = view.GetSelectedRows();

            if (rowList.Length > 1)
            {
                // Detached so each SetRowCellValue here does not raise CellValueChanged and start
                // this copy again for every row.
                cbdGridView.CellValueChanged -= cbdGridView_CellValueChanged;

                for (var row = 0; row < rowList.Length; row++)
                {
                    var rowHandle = rowList[row];

                    view.SetRowCellValue(rowHandle, changedColumn, newValue);
                }

                cbdGridView.CellValueChanged += cbdGridView_CellValueChanged;
            }
        }

        /// <summary>
        /// Checks the quick-entry UPC in order. There must be an active control and a supplier,
        /// otherwise it returns false with no message. The product must exist and belong to this
        /// supplier, and it must not already be in this cost batch.
        /// </summary>
        private bool ValidateQeUpc()
        {
            if (ActiveControl == null)
            {
                return false;
            }

            var supplierId = supplierIdButtonEdit.EditValue.IfNull("");

            if (supplierId == "")
            {
                return false;
            }

            // Expands the typed UPC before lookup, so short entries match stored UPCs.
            var upc = StringUtils.ExpandUpc($"{qeUpcTextEdit.EditValue}");

            //  This makes sure product exists on file.
            var productService = new ProductService();
            var product = productService.GetProductByUpcSupplierId(upc, supplierId);

            if (product.IsNew)
            {
                ShowQeError("Not on file.");
                SetQeSaveEnabled(false);
                qeUpcTextEdit.Focus();
                qeUpcTextEdit.SelectAll();
                return false;
            }

            // A product found with no supplier product rows for this supplier counts as belonging
            // to another supplier.
            if (product.SupplierProduct.Count == 0)
            {
                ShowQeError("Wrong supplier");
                SetQeSaveEnabled(false);
                qeUpcTextEdit.Focus();
                qeUpcTextEdit.SelectAll();
                return false;
            }

            //  Check if UPC is already in the current batch.
            var batchService = new CostBatchService();
            var detail = batchService.GetDetailByBatchIdUpc(Args.BatchId, upc);

            if (!detail.IsNew)
            {
                ShowQeError("Item already in cost batch.");
                SetQeSaveEnabled(false);
                return false;
            }

            // Puts the product's stored UPC back into the editor before enabling save.
            qeUpcTextEdit.EditValue = product.Upc;
            SetQeSaveEnabled(true);
            return true;
        }

        /// <summary>
        /// An empty coupon passes. Otherwise the text is left-padded to 13 digits, e.g. "12345"
        /// becomes "0000000012345", and checked. The first service message is shown if there is
        /// one.
        /// </summary>
        private bool ValidateCpn()
        {
            if (qeCouponTextEdit.Text != "")
            {
                var upc = qeCouponTextEdit.Text.PadLeft(13, '0');
                var productService = new ProductService();
                var result = productService.IsValidCouponItem(upc);

                if (!result.Successful)
                {
                    if (result.Messages.Count > 0)
                    {
                        ShowQeError(result.Messages[0]);
                    }
                    else
                    {
                        ShowQeError("Invalid coupon.");
                    }

                    qeCouponTextEdit.Focus();
                    qeCouponTextEdit.SelectAll();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rejects a blank cost, text that does not parse, and values of zero or less. For example,
        /// "0" fails and "1.25" passes.
        /// </summary>
        private bool ValidateQeCost()
        {
            if (qeCostTextEdit.Text == "")
            {
                SetQeSaveEnabled(false);
                ShowQeError("Enter cost.");
                return false;
            }

            decimal cost = 0;

            if (!decimal.TryParse(qeCostTextEdit.Text, out cost) || cost <= 0)
            {
                ShowQeError("Zero or negative cost not allowed.");
                SetQeSaveEnabled(false);
                qeCostTextEdit.Focus();
                qeCostTextEdit.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The special price only has to parse, so zero passes here. A blank deal quantity is set
        /// to 1 as a short.
        /// </summary>
        private bool ValidateQePricing()
        {
            decimal specialPrice = 0;
            var result = decimal.TryParse(qeBatchSpecialPriceTextEdit.Text, out specialPrice);

            if (!result)
            {
                ShowQeError("Invalid price.");
                qeBatchSpecialPriceTextEdit.Focus();
                qeBatchSpecialPriceTextEdit.SelectAll();
                return false;
            }

            if (qeBatchDealQtyTextEdit.EditValue == null || qeBatchDealQtyTextEdit.Text == "")
            {
                qeBatchDealQtyTextEdit.EditValue = (short)1;
            }

            return true;
        }
    }
}
