/*
 * Applies bulk edits to the products selected in the item maintenance search results. Menu
 * handlers collect the selected UPCs and a value. The mass-update helpers then load each product
 * or product-store row, change one field, queue the row in a single unit of work, and write the
 * new values into the visible grid cells. The unit of work is saved in one call after the loop,
 * and then the focused item is reloaded. The price toggle adds or removes one read-only column per
 * non-HQ store, and the filter handler refreshes counts and restarts the results timer.
 */
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using WELVANIX.Data;
using CydeRex.Hq.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.TypedViewClasses;
using CydeRex.UiCore;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using Dapper;
using System.Runtime.Caching;
using DevExpress.Spreadsheet;
using System.Runtime.CompilerServices;
using System.Dynamic;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using Dw = CydeRex.Dw.Dal;
using System.Net.Mail;
using System.Security.Policy;
using WELVANIX.Common;

namespace CydeRex.Hq
{
    public partial class HqItemMaint : PluginModule
    {
        #region Misc

        /// <summary>
        /// changeName is compared in lower case against "department", "brand" and "status". Any
        /// other name still queues every product, with only AuditSource changed. newValue must be
        /// boxed as exactly the type its cast expects: short for department, int for brand, string
        /// for status. A boxed int passed for department fails to unbox with InvalidCastException.
        /// </summary>
        private void MassUpdateProductField(List<string> upcCodes, string changeName, object newValue, Dictionary<GridColumn, object> cols)
        {
            ProductService localService = new ProductService();
            UnitOfWork2 uow = new UnitOfWork2();
            uow.CommitOrder = new List<UnitOfWorkBlockType>(new UnitOfWorkBlockType[]
            {
                UnitOfWorkBlockType.Inserts,
                UnitOfWorkBlockType.Updates
            });
            using (IProgressReporter bar = CreateProgressReporter(string.Format("Change {0}", changeName), "please wait"))
            {
                foreach (string upc in upcCodes)
                {
                    ProductEntity product = localService.GetProductByUpc(upc);
                    product.AuditSource = this.Name;
                    switch (changeName.ToLower())
                    {
                        case "department":
                            product.DepartmentId = (short)newValue;
                            break;
                        case "brand":
                            product.BrandId = (int)newValue;
                            break;
                        case "status":
                            product.ProductStatus = (string)newValue;
                            break;
                    }

                    // Rows are only queued here; nothing reaches the database until SaveUnitOfWork
                    // runs after the loop, so every product in the call is saved by that single
                    // call.
                    uow.AddForSave(product, false);

                    // The brand is looked up again for every UPC. A sign's DisplayBrand is updated
                    // only when the mirror setting is on, the brand exists, and the product
                    // already has a sign row. No new sign rows are created.
                    if (changeName.ToLower() == "brand")
                    {
                        BrandEntity brand = localService.GetBrand((int)newValue);
                        if (Settings.Shared.Labels_MirrorBrand && !brand.IsNew)
                        {
                            var displayBrand = GetDisplayText(brand.BrandName);
                            var sign = localService.GetProductSignEntity(upc);
                            if (!sign.IsNew)
                            {
                                sign.AuditSource = this.Name;
                                sign.DisplayBrand = displayBrand;
                                uow.AddForSave(sign, false);
                            }
                        }
                    }

                    // update also search results grid
                    if (cols.Count > 0)
                    {
                        // LocateByValue starting at row 0 finds the first row whose UPC cell
                        // matches, and every column in cols is written to that row. The grid is
                        // changed before the save runs.
                        int rowHandle = searchResultsGridView.LocateByValue(0, colUpc, upc);
                        foreach (var col in cols)
                            searchResultsGridView.SetRowCellValue(rowHandle, col.Key, col.Value);
                    }
                }
            }

            // The save runs after the progress reporter has been disposed. LoadFocusedItem then
            // refreshes the detail view from the saved data.
            localService.SaveUnitOfWork(uow, this.Name, null);
            LoadFocusedItem();
        }

        /// <summary>
        /// Visits every store for every UPC, so 3 stores and 10 UPCs queue 30 product-store
        /// entities. A product-store row that doesn't exist yet comes back new, and its flags are
        /// set to false and TaxF to 0 before the change is applied, so the insert carries explicit
        /// values. "onlineshopping" stores its int value in TaxF. An unrecognised changeName saves
        /// the rows with only AuditSource set.
        /// </summary>
        private void MassUpdateProductStoreField(List<string> upcCodes, List<short> stores, string changeName, object newValue, Dictionary<GridColumn, object> cols)
        {
            using (IProgressReporter bar = CreateProgressReporter(string.Format("Change {0}", changeName), "please wait"))
            {
                ProductService localService = new ProductService();
                UnitOfWork2 uow = new UnitOfWork2();
                uow.CommitOrder = new List<UnitOfWorkBlockType>(new UnitOfWorkBlockType[]
                {
                    UnitOfWorkBlockType.Inserts,
                    UnitOfWorkBlockType.Updates
                });

                foreach (short storeid in stores)
                {
                    bar.SetMsg2(string.Format("Store {0:n0}", storeid));
                    foreach (string upc in upcCodes)
                    {
                        ProductStoreEntity store = localService.GetProductStoreEntity(upc, storeid);
                        if (store.IsNew)
                        {
                            store.FoodStamp = false;
                            store.Posvalid = false;
                            store.Wic = false;
                            store.WicCvv = false;
                            store.TaxA = false;
                            store.TaxB = false;
                            store.TaxC = false;
                            store.TaxD = false;
                            store.TaxE = false;
                            store.TaxF = 0;
                            store.TradingStamp = false;
                        }

                        store.AuditSource = this.Name;
                        switch (changeName.ToLower())
                        {
                            case "labelsize":
                                store.LabelSize = (string)newValue;
                                // A label size change also records today's date and the current
                                // user as the label request.
                                store.LabelRequestDate = DateTime.Today;
                                store.LabelRequestUser = UIController.UserName;
                                break;
                            case "onlineshopping":
                                store.TaxF = (int)newValue;
                                break;
                        }

                        uow.AddForSave(store, false);

                        // update also search results grid
                        if (cols.Count > 0)
                        {
                            // This runs once per store, so the same grid row is rewritten with the
                            // same values for each store.
                            int rowHandle = searchResultsGridView.LocateByValue(0, colUpc, upc);
                            foreach (var col in cols)
                                searchResultsGridView.SetRowCellValue(rowHandle, col.Key, col.Value);
                        }
                    }
                }

                // Unlike the product-level update, this save happens inside the progress reporter,
                // so "Saving" stays on screen while it runs.
                bar.SetMsg2("Saving");
                localService.SaveUnitOfWork(uow, this.Name, null);
            }
            LoadFocusedItem();
        }
        #endregion

        #region Search Results List

        private void MassSetStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 0) return;

            // The last character of the menu item's name picks the status. For example, an item
            // name ending in "3" yields code "3", and the grid shows "Discontinued".
            string choice = e.Item.Name.Substring(e.Item.Name.Length - 1, 1);

            Dictionary<GridColumn, object> cols = new Dictionary<GridColumn, object>();

            // A final character outside 1–5 leaves "(UNKNOWN)" in the grid, but that character is
            // still saved as the status.
            string status = "(UNKNOWN)";
            switch (choice)
            {
                case "1":
                    status = "Active";
                    break;
                case "2":
                    status = "Seasonal";
                    break;
                case "3":
                    status = "Discontinued";
                    break;
                case "4":
                    status = "To Be Discontinued";
                    break;
                case "5":
                    status = "Pre-Sell";
                    break;
            }
            cols.Add(colProductStatusDescription, status);

            // The one-character code, not the description, goes into ProductStatus. "Status"
            // lowers to "status", and choice is a string, which matches that case's cast.
            MassUpdateProductField(upcs, "Status", choice, cols);
        }

        private void searchResultsGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            UpdateSearchFilterCounts();

            // Disabling and then re-enabling the timer restarts its interval, so the tick comes
            // only after filtering has stopped changing for one full interval.
            if (searchResultsGridTimer.Enabled)
                searchResultsGridTimer.Enabled = false; // stop current sleeping use

            searchResultsGridTimer.Enabled = true;
        }

        private void displayPrices_CheckedChanged(object sender, EventArgs e)
        {
            // The store list is queried again on every toggle, so the columns added or removed
            // follow the StoreConfig rows as they are at that moment.
            using (SqlConnection conn = Utils.NewConnection(ConnectionType.DefaultDatabase))
            {
                if (displayPrices.Checked)
                    _searchResultPriceColorMapper = new ValueColorMapper();
                else
                    _searchResultPriceColorMapper = null;

                // add more columns
                dynamic storeCfgs = conn.Query("SELECT StoreId FROM StoreConfig WHERE SoftwareVersion <> 'HQ'");
                foreach (dynamic cfg in storeCfgs)
                {
                    // Field names are built from the store id, so StoreId 12 gives field
                    // "StorePrice_12" and lookup name "colStorePrice_12". The removal branch finds
                    // columns by that name, so it depends on the added columns carrying it.
                    string colField = string.Format("StorePrice_{0:g4}", cfg.StoreId);
                    string colName = string.Format("col{0}", colField);
                    if (displayPrices.Checked)
                    {
                        var col = searchResultsGridView.Columns.AddField(colField);
                        col.Caption = string.Format("{0:g0}", cfg.StoreId);
                        col.Tag = cfg.StoreId;
                        col.Width = 50;
                        // The columns are unbound strings with no data source field, so their cell
                        // text has to be supplied elsewhere at display time.
                        col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                        col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                        col.OptionsColumn.AllowEdit = false;
                        col.OptionsFilter.AllowFilter = false;
                        col.OptionsFilter.AllowAutoFilter = false;
                        // Setting VisibleIndex to the current column count places each new store
                        // column after all existing ones, in query order.
                        col.VisibleIndex = searchResultsGridView.Columns.Count;
                    }
                    else
                    {
                        var col = searchResultsGridView.Columns.ColumnByName(colName);
                        searchResultsGridView.Columns.Remove(col);
                    }
                }
            }
        }
        #endregion
    }
}
