/*
 * Validates cell edits in the price batch item grid and fills in product details when an item is
 * added. The validating-editor handler works only on the focused column. For the UPC or SKU column
 * on a row being added, it checks for duplicates, looks the item up through the product and
 * supplier services, and copies the details into the row's cells. For the promo and coupon columns
 * on any row, it checks the entered codes. A duplicate is signalled by marking the edit invalid
 * with the text "newrow" and putting a row handle in the value, which the invalid-value handler
 * uses to drop the new row and jump to the existing one. A background worker loads a product into
 * _p, and the close button asks whether to save unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using CydeRex.Biz;
using CydeRex.Data.AppDb;
using CydeRex.Dw.Biz;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Args;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared {
	public partial class PriceBatch : PluginModule
	{
        #region grid events

        private void itemsGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;

            // The row handle is captured once, before any cells are written, and every
            // SetRowCellValue below writes to that row.
            int rowHandle = itemsGridView.FocusedRowHandle;

            if (view.FocusedColumn == upcCol)
            {
                string upc = e.Value as string;
                // Expanding the typed UPC before any lookup means the duplicate check and the
                // service calls all compare the same normalized form.
                upc = StringUtils.ExpandUpc(upc);

                // Lookup and auto-fill run only when the focused handle is negative, meaning the
                // row is still being added; editing the UPC of an existing row skips this block.
                if (view.FocusedRowHandle < 0)
                {
                    // Make sure the item isn't already in the batch
                    // If it is, move to that row.
                    DataTable dt = itemsGrid.DataSource as DataTable;

                    // Using the dataset will find hidden rows as well...
                    DataRow[] rows = dt.Select(string.Format("UPC = '{0}'", (upc ?? string.Empty).Replace("'", "''")));
                    // A match in the DataTable can be a row the grid's filter hides, so the
                    // visible rows are searched next to tell the two cases apart.
                    if(rows.Length > 0)
                    {
                        // LocateByValue searches from visible row 0 and returns Int32.MinValue
                        // when no visible row holds the UPC, which here means the row exists but
                        // is filtered out.
                        int rowHandleForUpc = view.LocateByValue(0, upcCol, upc);
                        if (rowHandleForUpc == Int32.MinValue)
                        {
                            // Nothing visible can be focused, so the value is set to -2147483647;
                            // the invalid-value handler then refocuses that handle and leaves the
                            // focused column as it is.
                            Messenger.Warn(string.Format("Upc {0} already in batch but may be hidden due to current filtering.",
                                StringUtils.FormatUpc(upc)), ParentForm);
                            e.Valid = false;
                            // "newrow" is the marker the invalid-value handler checks for; any
                            // other error text is shown to the user as a normal error.
                            e.ErrorText = "newrow";
                            e.Value = -2147483647;
                            return;
                        }
                        else
                        {
                            // found it, move to row
                            e.Valid = false;
                            e.ErrorText = "newrow";
                            // Here the value carries the existing row's handle rather than a UPC;
                            // the invalid-value handler casts it to int and focuses that row.
                            e.Value = rowHandleForUpc;
                            return;
                        }
                    }

                    // The expanded UPC replaces what was typed, so the cell stores the normalized
                    // form.
                    e.Value = upc;

                    // The wait cursor stays until the CursorChanger is disposed at the end of this
                    // block, including on the early return below.
                    using (new CursorChanger())
                    {
                        ProductService pSvc = new ProductService();
                        ProductEntity p = pSvc.GetProductByUpcWithAllDetails(upc);
                        // An entity that is still new means no stored product matched the UPC, so
                        // the edit is rejected and none of the other cells are filled.
                        if (p.IsNew)
                        {
                            // Selecting the editor text lets the user type over the bad UPC
                            // straight away.
                            view.ActiveEditor.SelectAll();
                            e.ErrorText = string.Format("Upc {0} is not on file", StringUtils.FormatUpc(upc));
                            e.Valid = false;
                            return;
                        }

                        view.SetRowCellValue(rowHandle, brandCol, p.Brand.BrandName);
                        view.SetRowCellValue(rowHandle, descriptionCol, p.BrandItemDescription);
                        view.SetRowCellValue(rowHandle, sizeCol, p.ProductSize);
                        view.SetRowCellValue(rowHandle, uomCol, p.ProductUom);
                        view.SetRowCellValue(rowHandle, deptCol, p.DepartmentId);
                        view.SetRowCellValue(rowHandle, colProductStatusDescription, p.ProductStatus_.ProductStatusDescription);
                        view.SetRowCellValue(rowHandle, colSectionId, p.SectionId);
                        // Category text is filled only when a saved category class exists for the
                        // product's section; otherwise that cell is left as it was.
                        CategoryClassEntity cat = pSvc.GetCategoryClass(p.SectionId, (byte)AuditCategoryType.GpCategory);
                        if (cat != null && !cat.IsNew) view.SetRowCellValue(rowHandle, colCategoryClassDescr, cat.CategoryClassDesc);
                        SupplierProductService spSvc = new SupplierProductService();
                        // The SKU, supplier and unit cost come from the primary supplier product
                        // for the store being displayed.
                        SupplierProductEntity sp = spSvc.GetPrimaryByUpcStoreId(upc, GetDisplayStoreId());
                        view.SetRowCellValue(rowHandle, skuCol, sp.SupplierSku);
                        view.SetRowCellValue(rowHandle, gcPriSuppId, sp.SupplierId);
                        view.SetRowCellValue(rowHandle, gcPriSuppName, sp.Supplier.SupplierName);

                        DataRow dataRow = view.GetDataRow(rowHandle);
                        // Unit cost is case cost divided by package size, with a size of zero or
                        // less treated as 1. For example, a cost of 12.00 with a package size of 6
                        // gives 2.00, and with a size of 0 it gives 12.00.
                        dataRow["PrimaryUnitCost"] = sp.ProductCost / Convert.ToDecimal(sp.PackageSize > 0 ? sp.PackageSize : 1);
                        ProductStoreEntity prodStore = pSvc.GetProductStoreEntity(p, GetDisplayStoreId());
                        view.SetRowCellValue(rowHandle, colPosValid, prodStore.Posvalid);
                        view.SetRowCellValue(rowHandle, isWicItemCol, prodStore.Wic);

                        // Price type "N" is the same type used below for the normal-price default;
                        // here it fills the regular price columns.
                        ProductPriceEntity pp = pSvc.GetProductPriceEntity(p, "N", GetDisplayStoreId());
                        view.SetRowCellValue(rowHandle, regPmCol, pp.PriceMethod);
                        view.SetRowCellValue(rowHandle, regPriceCol, pp.Price);
                        view.SetRowCellValue(rowHandle, regMultipleCol, pp.DealQty);
                        view.SetRowCellValue(rowHandle, colRegCpi, pp.DealType);
                        Register4680Entity reg = pSvc.GetRegister4680Entity(p, GetDisplayStoreId());
                        view.SetRowCellValue(rowHandle, gcLinkCode, reg.LinkCode);

                        // Default the batch price to the normal price when no sticky data is set.
                        if (_stickyDataRow == null && Settings.Shared.DefaultToNormalPriceWhenItemAddedToBatch)
                        {
                            // The batch price columns are copied from the same "N" price only when
                            // it exists, and only when no sticky row is set and the shared setting
                            // asks for it.
                            ProductPriceEntity normPrice = pSvc.GetProductPriceEntity(p, "N", GetDisplayStoreId());
                            if (!normPrice.IsNew)
                            {
                                view.SetRowCellValue(rowHandle, batchPriceMethodCol, normPrice.PriceMethod);
                                view.SetRowCellValue(rowHandle, batchPriceCol, normPrice.Price);
                                view.SetRowCellValue(rowHandle, batchMultCol, normPrice.DealQty);
                                view.SetRowCellValue(rowHandle, batchMultiPriceGroupCol, normPrice.MultiPriceGroup);
                                view.ActiveEditor.SelectAll();
                            }
                        }
                    }

                    // This is reached only after a successful lookup, because every failing path
                    // above returns first.
                    RefreshItemControls(upc);
                    e.Valid = true;
                }
            }
            else if (view.FocusedColumn == skuCol)
            {
                // The UPC stays empty until a single supplier match supplies it; the zero-match
                // and multiple-match paths both return before it is used.
                string upc = "";
                string sku = e.Value as string;
                // The SKU goes through the UPC expander, so the duplicate check and the lookup use
                // the expanded form.
                sku = StringUtils.ExpandUpc(sku);

                if (view.FocusedRowHandle < 0)
                {
                    // Make sure the item isn't already in the batch
                    // If it is, move to that row.
                    DataTable dt = itemsGrid.DataSource as DataTable;

                    // Using the dataset will find hidden rows as well...
                    DataRow[] rows = dt.Select(string.Format("SKU = '{0}'", (sku ?? string.Empty).Replace("'", "''")));
                    if (rows.Length > 0)
                    {
                        int rowHandleForSku = view.LocateByValue(0, skuCol, sku);
                        // As with UPC, Int32.MinValue means the SKU is in the table but not in any
                        // visible row.
                        if(rowHandleForSku == Int32.MinValue)
                        {
                            Messenger.Warn(string.Format("Sku {0} already in batch but may be hidden due to current filtering.",
                                StringUtils.FormatSku(sku)), ParentForm);
                            e.Valid = false;
                            e.ErrorText = "newrow";
                            e.Value = -2147483647;
                            return;
                        }
                        else
                        {
                            // found it, move to row
                            e.Valid = false;
                            e.ErrorText = "newrow";
                            e.Value = rowHandleForSku;
                            return;
                        }
                    }

                    e.Value = sku;

                    using (new CursorChanger())
                    {
                        SupplierProductService spSvc = new SupplierProductService();
                        // One SKU can belong to several supplier products, so the number of
                        // matches decides which path is taken.
                        EntityCollection<SupplierProductEntity> suppProducts = spSvc.GetBySku(sku);
                        if (suppProducts.Count == 0)
                        {
                            view.ActiveEditor.SelectAll();
                            e.ErrorText = string.Format("SKU {0} not found", StringUtils.FormatUpc(sku));
                            e.Valid = false;
                            return;
                        }
                        else if(suppProducts.Count == 1)
                        {
                            SupplierProductEntity sp = suppProducts[0];
                            // With exactly one match, the UPC comes from the supplier product and
                            // drives the full product lookup below.
                            upc = sp.Upc;

                            // Load other details for the item...
                            ProductService pSvc = new ProductService();
                            ProductEntity p = pSvc.GetProductByUpcWithAllDetails(upc);

                            // The UPC cell is filled as well, because the user typed only the SKU.
                            view.SetRowCellValue(rowHandle, upcCol, p.Upc);
                            view.SetRowCellValue(rowHandle, brandCol, p.Brand.BrandName);
                            view.SetRowCellValue(rowHandle, descriptionCol, p.BrandItemDescription);
                            view.SetRowCellValue(rowHandle, sizeCol, p.ProductSize);
                            view.SetRowCellValue(rowHandle, uomCol, p.ProductUom);
                            view.SetRowCellValue(rowHandle, deptCol, p.DepartmentId);
                            view.SetRowCellValue(rowHandle, skuCol, sp.SupplierSku);
                            ProductStoreEntity prodStore = pSvc.GetProductStoreEntity(p, GetDisplayStoreId());
                            view.SetRowCellValue(rowHandle, colPosValid, prodStore.Posvalid);
                            view.SetRowCellValue(rowHandle, isWicItemCol, prodStore.Wic);

                            ProductPriceEntity pp = pSvc.GetProductPriceEntity(p, "N", GetDisplayStoreId());
                            view.SetRowCellValue(rowHandle, regPmCol, pp.PriceMethod);
                            view.SetRowCellValue(rowHandle, regPriceCol, pp.Price);
                            view.SetRowCellValue(rowHandle, regMultipleCol, pp.DealQty);

                            // Default the batch price to the normal price when no sticky data is set.
                            if (_stickyDataRow == null && Settings.Shared.DefaultToNormalPriceWhenItemAddedToBatch)
                            {
                                ProductPriceEntity normPrice = pSvc.GetProductPriceEntity(p, "N", GetDisplayStoreId());
                                if (!normPrice.IsNew)
                                {
                                    view.SetRowCellValue(rowHandle, batchPriceMethodCol, normPrice.PriceMethod);
                                    view.SetRowCellValue(rowHandle, batchPriceCol, normPrice.Price);
                                    view.SetRowCellValue(rowHandle, batchMultCol, normPrice.DealQty);
                                    view.SetRowCellValue(rowHandle, batchMultiPriceGroupCol, normPrice.MultiPriceGroup);
                                }
                            }
                        }
                        else
                        {
                            // Multiple skus found... show a list to pick from
                            ProductSearchParams searchParams = new ProductSearchParams();
                            searchParams.SearchBySku = true;
                            searchParams.SearchString = sku;
                            // With several matches, the user picks from a product search form that
                            // runs over a staging connection, which is disposed when the form
                            // closes.
                            using (SqlConnection cn = Shared.Biz.Utils.NewConnection(ConnectionType.Staging))
                            {
                                using (ProductSearchForm frm = new ProductSearchForm(cn, searchParams))
                                {
                                    DialogResult result = frm.ShowDialog(ParentForm);
                                    // Closing the search form without OK keeps the editor open
                                    // with the SKU selected so a different one can be entered.
                                    if (result != DialogResult.OK)
                                    {
                                        e.Valid = false;
                                        e.ErrorText = "Enter a different SKU";
                                        view.ActiveEditor.SelectAll();
                                        return;
                                    }
                                    else
                                    {
                                        // The half-entered row is dropped first so that
                                        // ProcessSearchResults can add the chosen items itself;
                                        // returning here skips RefreshItemControls.
                                        itemsGridView.CancelUpdateCurrentRow();
                                        ProcessSearchResults(frm);
                                        e.Valid = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    RefreshItemControls(upc);
                    e.Valid = true;
                }
            }
            else if (view.FocusedColumn == promoCol)
            {
                // A blank promo code clears the cell and is accepted.
                if (e.Value == null || e.Value.ToString().Trim() == "")
                {
                    view.SetFocusedRowCellValue(promoCol, null);
                    e.Value = null;
                    e.Valid = true;
                }
                else
                {
                    int val = 0;
                    // Input that is not an integer, or is above short.MaxValue (32,767), is
                    // rejected. The product checks below run only for values above zero.
                    if (!int.TryParse(string.Format("{0}", e.Value), out val) || val > short.MaxValue)
                    {
                        e.Valid = false; ;
                        e.ErrorText = "Promo code must be between 1-32,767";
                    }
                    else
                    {
                        if (val > 0)
                        {
                            // If the promo code already exists as an item that is not a coupon,
                            // it cannot be used.
                            using (AppDb db = new AppDb(NewConnection(), Name))
                            {
                                // The promo number is turned into UPC form so it can be looked up
                                // as an item. For example, 1234 is formatted as "1234" and then
                                // expanded.
                                string upc = StringUtils.ExpandUpc(String.Format("{0:g0}", val));
                                Product p = db.Product.Get(upc);
                                if (p != null)
                                {
                                    //  if it's not a coupon
                                    if (p.ProductType != "6" && p.ProductType != "7")
                                    {
                                        Messenger.Warn(string.Format("{0} cannot be used as a promo code - already defined as an item", val), ParentForm);
                                        e.Valid = false; ;
                                        return;
                                    }
                                }

                                // Warn if the value doesn't exist as a coupon
                                if (p == null)
                                {
                                    DialogResult result = Messenger.AskOkCancel(string.Format("Promo code {0} is not setup as a coupon.\r\n\r\n" +
                                        "Use anyway?", val), ParentForm);

                                    if (result == DialogResult.Cancel)
                                    {
                                        e.Valid = false;
                                        return;
                                    }
                                }
                            }

                        }

                        e.Valid = true;
                    }
                }
            }
            else if (view.FocusedColumn == couponCol)
            {
                // Clearing the coupon also resets the coupon price, limit, price method and promo
                // code. promoCol is recorded in _editedColumns so the cleared promo is tracked as
                // an edit.
                if (e.Value == null || e.Value.ToString().Trim() == "")
                {
                    view.SetFocusedRowCellValue(couponCol, null);
                    view.SetFocusedRowCellValue(couponPriceCol, 0.0M);
                    view.SetFocusedRowCellValue(couponLimitCol, 0);
                    view.SetFocusedRowCellValue(coupPriceMethodCol, null);
                    view.SetFocusedRowCellValue(promoCol, null);
                    _editedColumns.Add(promoCol);
                    e.Value = null;
                    e.Valid = true;
                }
                else
                {
                    string upc = e.Value as string;
                    // The text is trimmed before it is expanded, so spaces around the coupon
                    // number do not change the lookup.
                    upc = StringUtils.ExpandUpc(upc.Trim());
                    ProductService pSvc = new ProductService();
                    using (new CursorChanger())
                    {
                        ProductEntity p = pSvc.GetProductByUpcWithAllDetails(upc);
                        if (p.IsNew)
                        {
                            e.Valid = false;
                            e.ErrorText = string.Format("Coupon '{0}' is not on file", StringUtils.FormatUpc(upc));
                            return;
                        }

                        if (p.ProductType != "6" && p.ProductType != "7")
                        {
                            e.Valid = false;
                            e.ErrorText = string.Format("{0} is not a coupon", StringUtils.FormatUpc(upc));
                            return;
                        }

                        // A coupon that exists with the right type is still rejected when
                        // IsCouponComplete reports it is missing data.
                        if (!IsCouponComplete(p))
                        {
                            e.Valid = false;
                            e.ErrorText = string.Format("{0} is missing data", StringUtils.FormatUpc(upc));
                            return;
                        }

                        // Make sure the coupon can be assigned to this item
                        string m_upc = (string)view.GetFocusedRowCellValue(upcCol);
                        ProductEntity m_item = pSvc.GetProductByUpcWithAllDetails(m_upc);
                        if (!m_item.IsNew)
                        {
                            if (m_item.ProductType != "0")
                            {
                                e.Valid = false;
                                e.ErrorText = string.Format("Coupons may only be assigned to normal items.");
                                return;
                            }
                        }

                        // The handler is detached while the coupon fields are written, so these
                        // writes do not run itemsGridView_CellValueChanged. No return lies between
                        // here and the line that re-attaches it.
                        itemsGridView.CellValueChanged -= itemsGridView_CellValueChanged;

                        // Set the prices...
                        List<int> indexes = p.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "N"));
                        if (indexes.Count > 0)
                        {
                            ProductPriceEntity pp = p.ProductPrice[indexes[0]];

                            view.SetFocusedRowCellValue(couponPriceCol, pp.Price);
                            view.SetFocusedRowCellValue(couponLimitCol, pp.DealQty);
                            view.SetFocusedRowCellValue(coupPriceMethodCol, pp.PriceMethod);
                        }

                        // The coupon's register record for the display store supplies the promo
                        // code and User3; promoCol is recorded as edited because it was set here.
                        indexes = p.Register4680.FindMatches(new PredicateExpression(Register4680Fields.StoreId == GetDisplayStoreId()));
                        if (indexes.Count > 0)
                        {
                            Register4680Entity r4680 = p.Register4680[indexes[0]];
                            view.SetFocusedRowCellValue(promoCol, r4680.UserData1);
                            view.SetFocusedRowCellValue(colCouponUser3, r4680.User3);
                            _editedColumns.Add(promoCol);
                        }

                        // Force to 5 digits here, to match what a scanner would return.  otherwise validation will fail
                        // on any of the other properties anyway...
                        e.Value = upc.Substring(upc.Length - 5);

                        itemsGridView.CellValueChanged += itemsGridView_CellValueChanged;

                        e.Valid = true;
                    }
                }
            }
            else
                e.Valid = true;

        }		

        /// <summary>
        /// Finishes the duplicate-row redirect started in itemsGridView_ValidatingEditor, and
        /// otherwise lets the grid show the error text.
        /// </summary>
        private void itemsGridView_InvalidValueException_1(object sender,DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // The redirect runs only when the focused handle is -2147483647 and the "newrow"
            // marker is set; any other invalid value shows its error.
            if (itemsGridView.FocusedRowHandle == -2147483647 && e.ErrorText == "newrow")
            {
                itemsGridView.HideEditor();

                // The pending row is cancelled before focus moves, so the duplicate entry is
                // discarded; NoAction suppresses the grid's own error message.
                itemsGridView.CancelUpdateCurrentRow();
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                itemsGridView.ClearSelection();
                // The value set by the validator holds the handle of the row to jump to.
                itemsGridView.SelectRow((int)e.Value);
                itemsGridView.FocusedRowHandle = (int)e.Value;

                // Go to the last column they were editing unless it was upc
                if (_lastEditedColumn != null && _lastEditedColumn != upcCol && (int)e.Value != -2147483647)
                    itemsGridView.FocusedColumn = _lastEditedColumn;
                else if((int)e.Value != -2147483647)
                    itemsGridView.FocusedColumn = batchPriceCol;

                // The editor is reopened so the user can keep typing in the row that is now
                // focused.
                itemsGridView.ShowEditor();    
            }
            else
            {
                // Every other invalid value shows its ErrorText to the user in the usual way.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            }
        }
        #endregion

        #region worker events

        /// <summary>
        /// Runs on the background worker's thread and only stores the loaded product in the _p
        /// field; it does not touch the grid.
        /// </summary>
        private void itemDetailsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string upc = e.Argument as string;
            ProductService productService = new ProductService();
            _p = productService.GetProductByUpcWithAllDetails(upc);
        }

        #endregion

        #region Form events

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a batch with unsaved changes prompts; otherwise the form closes at once.
            if(IsDirty)
            {
                DialogResult result = Messenger.AskYesNoCancel("Save changes?", ParentForm);
                // Cancel returns without closing. Yes saves through SaveBatch, and No clears
                // IsDirty; in both cases Close then runs.
                if (result == DialogResult.Cancel)
                    return;
                if (result == DialogResult.Yes)
                    SaveBatch();
                if (result == DialogResult.No)
                    IsDirty = false;
            }
            Close();
        }

        #endregion

    }
}
