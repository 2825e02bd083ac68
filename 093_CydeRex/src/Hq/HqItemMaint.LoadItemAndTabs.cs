/*
 * Loads one product, found by its UPC, into the item maintenance editors and refreshes the tabs
 * that depend on it. LoadItemData is the entry point: it fills the editors from the first table of
 * one dataset and passes the second table to the supplier tab. It then reloads the store-specific
 * pricing and POS grids, the focused supplier's allowances, cost changes and SKU cross-references,
 * the xref and audit queries, and the selected lazily loaded tab. Lazily loaded tabs store the UPC
 * they last loaded in their Tag, so RefreshFocusedTab skips reloading the same item. Each edit to
 * a supplier grid row is saved at once by the RowChanged handler, which then reloads the
 * store-specific tabs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using System.Linq;

namespace CydeRex.Hq
{
    /// <summary>
    /// This module powers item maintenance
    /// </summary>
    [SmallImage("index")]
    [LargeImage("index_32")]
    [SecurityRole("Item Maintenance")]
    [Caption("Item")]
    [StartArgsType(typeof(HqItemMaintStartArgs))]
    public partial class HqItemMaint : PluginModule
    {
        /// <summary>
        /// This handles running the query that fetches the chosen upc item.
        /// </summary>
        /// <param name="upc"></param>
        private void LoadItemData(string upc)
        {
            // _loadingItem stays true for the whole load and is cleared in finally, both when an
            // exception propagates and when the deleted-UPC early return is taken.
            try
            {
                _loadingItem = true;

                ProductService productService = new ProductService();
                // Table 0 holds the product row. Table 1 holds the supplier rows that are handed
                // to RefreshSupplierTab further down.
                DataSet ds = productService.GetByUpcForItemMaint(upc);
                // With no tables or no product row, the user is warned and the method returns. The
                // editors, IsDirty and Args.Upc then keep their previous values.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    WELVANIX.UI.Messenger.Warn("Upc " + StringUtils.FormatUpc(upc) + " was deleted.", this.ParentForm);
                    return;
                }

                // Only the first row is read; any further rows are ignored.
                DataRow dr = ds.Tables[0].Rows[0];

                upcTextEdit.EditValue = dr["Upc"];
                this.Caption = string.Format("{0}", StringUtils.FormatUpc(upc));

                // A null BrandId only warns and loading continues. brandLookupEdit is not assigned
                // in this branch, so it keeps whatever value it already had.
                if (dr["BrandId"] == DBNull.Value)
                {
                    WELVANIX.UI.Messenger.Warn("Invalid Brand.  Choose a brand for this item.", this.ParentForm);
                }
                else
                {
                    // When a product is created, the user can select a new brand, so reload the brands here.
                    int brandId = (int)dr["BrandId"];
                    // Brands are reloaded when the lookup has no table, has an empty table, or
                    // lacks this BrandId, so the EditValue below can resolve to a row. For
                    // example, if brand 42 was added after the lookup was filled,
                    // Select("BrandId=42") finds nothing and ReloadBrands runs.
                    var brandTbl = brandLookupEdit.Properties.DataSource as DataTable;
                    if(brandTbl == null || brandTbl.Rows.Count == 0)
                        ReloadBrands();
                    else
                    {
                        // DataTable.Select returns an empty array when nothing matches, so the
                        // Length check decides the reload.
                        var foundRows = brandTbl.Select($"BrandId={brandId}");
                        if (foundRows == null || foundRows.Length == 0)
                            ReloadBrands();
                    }
                    brandLookupEdit.EditValue = brandId;
                }
                itemDescriptionTextEdit.EditValue = dr["BrandItemDescription"];
                sizeTextEdit.EditValue = dr["ProductSize"];
                uomComboBoxEdit.EditValue = dr["ProductUOM"];
                receiveByWeightCheckEdit.EditValue = dr["ReceiveByWeight"];
                statusLookupEdit.EditValue = dr["ProductStatus"];
                // A null status becomes "". The text colour is red for status "3", orange for "4",
                // magenta for "5", and the default control colour for anything else.
                string proStat = StringUtils.IfNull(dr["ProductStatus"], "");
                if (proStat == "3")
                    statusLookupEdit.ForeColor = Color.Red;
                else if (proStat == "4")
                    statusLookupEdit.ForeColor = Color.Orange;
                else if (proStat == "5")
                    statusLookupEdit.ForeColor = Color.Magenta;
                else
                    statusLookupEdit.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                productTypeLookupEdit.EditValue = dr["ProductType"];
                // Only product type "0" uses the default colour; every other value, including a
                // null read as "", shows red.
                string pt = StringUtils.IfNull(dr["ProductType"], "");
                if (pt == "0")
                    productTypeLookupEdit.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
                else
                    productTypeLookupEdit.ForeColor = Color.Red;
                departmentLookupEdit.EditValue = dr["DepartmentId"];

                // Both SectionId and CategoryClassDesc must be present. The casts expect an int
                // and a string. Tag carries the section id, or -1 when the category is invalid.
                if (dr["SectionId"] != DBNull.Value && dr["CategoryClassDesc"] != DBNull.Value)
                {
                    categoryClassDescHyperLinkEdit.EditValue = FormatCategoryClass((int)dr["SectionId"], (string)dr["CategoryClassDesc"]);     
                    categoryClassDescHyperLinkEdit.Tag = dr["SectionId"];
                }
                else
                {
                    categoryClassDescHyperLinkEdit.EditValue = "(INVALID CATEGORY)";
                    categoryClassDescHyperLinkEdit.Tag = -1;
                    // The error box is modal, so loading pauses until it is dismissed; the
                    // remaining fields are still filled afterwards.
                    MessageBox.Show(this.ParentForm, "Item has an invalid category assigned.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                displayBrandTextEdit.EditValue = dr["DisplayBrand"];
                displayDescrTextEdit.EditValue = dr["DisplayDescription"];
                displayComment1TextEdit.EditValue = dr["DisplayComment1"];
                displayComment2TextEdit.EditValue = dr["DisplayComment2"];
                displayComment3TextEdit.EditValue = dr["DisplayComment3"];

                itemAttribute1CheckEdit.EditValue = dr["ItemAttribute1"];
                itemAttribute2CheckEdit.EditValue = dr["ItemAttribute2"];
                itemAttribute3CheckEdit.EditValue = dr["ItemAttribute3"];
                itemAttribute4CheckEdit.EditValue = dr["ItemAttribute4"];
                itemAttribute5CheckEdit.EditValue = dr["ItemAttribute5"];
                itemAttribute6CheckEdit.EditValue = dr["ItemAttribute6"];
                itemAttribute7CheckEdit.EditValue = dr["ItemAttribute7"];
                itemAttribute8CheckEdit.EditValue = dr["ItemAttribute8"];
                itemAttribute9CheckEdit.EditValue = dr["ItemAttribute9"];
                itemAttribute10CheckEdit.EditValue = dr["ItemAttribute10"];
                
                soldAsTextEdit.EditValue = dr["SoldAs"];
                reviewedDateDateEdit.EditValue = dr["ReviewedDate"];

                groupBrandNameTextEdit.EditValue = dr["GroupBrandName"];
                groupDescriptionTextEdit.EditValue = dr["GroupItemDescription"];
                groupSizeRangeTextEdit.EditValue = dr["GroupSizeRange"];
                groupPrintQtyTextEdit.EditValue = dr["GroupPrintQty"];

                groupCommentTextEdit.EditValue = dr["GroupComment"];
                availableDateEdit.EditValue = dr["ProductAvailableDate"];
                statusChangeDateEdit.EditValue = dr["StatusModifiedDate"];
                createdDateEdit.EditValue = dr["CreateDate"];
                newItemReviewDateEdit.EditValue = dr["NewItemReviewDate"];

                // Store-specific data comes from its own query. The supplier tab reuses table 1 of
                // the dataset fetched above.
                RefreshStoreSpecificTabs(upc);


                RefreshSupplierTab(ds.Tables[1]);
                // RefreshFocusedVendor reads the supplier grid's DataSource and focused row, so it
                // must run after RefreshSupplierTab has rebound the grid.
                RefreshFocusedVendor();
                RefreshXrefData(upc);

                RefreshAudit(upc);
                
                // The pricing, POS, supplier, xref and audit tabs were just refreshed above. Only
                // when another tab is selected does RefreshFocusedTab load that tab.
                if (tabs.SelectedTabPage != pricingTab
                    && tabs.SelectedTabPage != ibmPos1Tab
                    && tabs.SelectedTabPage != vendorTab
                    && tabs.SelectedTabPage != xrefTab
                    && tabs.SelectedTabPage != auditTab)
                    RefreshFocusedTab();

                SetAllCheckEditControlsBoldFont(this);

                // Cleared only after every editor has been assigned, so the form starts clean for
                // this item. Args.Upc records which UPC is loaded.
                this.IsDirty = false;
                this.Args.Upc = upc;
            }
            finally
            {
                _loadingItem = false;
            }
        }

        private void RefreshPricingTab(DataTable table)
        {

            // Receives the same table instance as ibm1VertGrid, so both grids show and edit the
            // same rows.
            pricingVertGrid.DataSource = table;

            // apply the column colors
            _pricingMapper = new DataTableColumnColorMapper(table);
            // Every column except StoreId is configured on the mapper with the value 1. The mapper
            // is rebuilt on each call and kept in _pricingMapper.
            foreach (DataColumn dc in table.Columns)
            {
                if (dc.ColumnName == "StoreId")
                    continue;
                _pricingMapper.ConfigureColumn(dc.ColumnName, 1);
            }
        }

        private void RefreshIbm1Tab(DataTable table)
        {
            // Same table and the same per-column colour setup as the pricing grid, kept in
            // _ibmPos1Mapper.
            ibm1VertGrid.DataSource = table;

            // apply the column colors
            _ibmPos1Mapper = new DataTableColumnColorMapper(table);
            foreach (DataColumn dc in table.Columns)
            {
                if (dc.ColumnName == "StoreId")
                    continue;
                _ibmPos1Mapper.ConfigureColumn(dc.ColumnName, 1);
            }
        }

        private void RefreshPosDescriptionGrid(DataTable table)
        {
            posDescrGrid.DataSource = table;
        }

        private void RefreshStoreSpecificTabs(string upc)
        {
            ProductService productService = new ProductService();
            // One row of store-specific product data per store.
            DataTable dt = productService.GetStoreSpecificProductDataForAllStores(upc);

            // The copy is taken before the TareWeight column and the global row are added, so the
            // POS description grid sees only the raw store rows.
            DataTable dtFull = dt.Copy();
            RefreshPosDescriptionGrid(dtFull);

            dt.Columns.Add(new DataColumn("TareWeight", typeof(decimal)));
 
            foreach (DataRow row in dt.Rows)
            {
                // TareWeight is parsed from ReportingCode. A failed parse leaves tareWeight at 0,
                // so "1.25" gives 1.25 while a null or non-numeric code gives 0.
                bool parsed = decimal.TryParse(string.Format("{0}", row["ReportingCode"]), out decimal tareWeight);
                row["TareWeight"] = tareWeight;
            }

            // the first row in this list should be the global row
            DataRow dr = dt.NewRow();
            dr["StoreId"] = DBNull.Value;
            dt.Rows.InsertAt(dr, 0);
            dt.DefaultView.Sort = "StoreId";

            // Both tabs are bound to this one table, so they share its rows and the extra
            // TareWeight column.
            RefreshPricingTab(dt);
            RefreshIbm1Tab(dt);
        }

        /// <summary>
        /// Fetches supplier rows for the focused UPC. An empty UPC returns without touching the
        /// grid.
        /// </summary>
        private void RefreshSupplierTab()
        {
            string upc = GetFocusedUpc();
            if (upc == string.Empty) return;


            SupplierProductService ss = new SupplierProductService();
            DataTable dt = ss.GetSupplierProductViewByUpc(upc);
            RefreshSupplierTab(dt);     
        }
        /// <summary>
        /// Sets up supplier based data
        /// </summary>
        /// <param name="table"></param>
        private void RefreshSupplierTab(DataTable table)
        {
            // The same table feeds the grid and the repository lookup. A RowChanged handler is
            // attached to each table passed in. The tab caption shows a count only when there is
            // more than one supplier.
            supplierGrid.DataSource = table;
            riSupplierLookupEdit.DataSource = table;


            // handle the operation the Supplier Product row is touched.
            // ie - fire off the SupplierProductTable_RowChanged method
            table.RowChanged += new DataRowChangeEventHandler(SupplierProductTable_RowChanged);

            // Set the tab title.  This occurs in a couple spots, so as long as it's here we're ok.
            if (table.Rows.Count > 1)
                vendorTab.Text = string.Format("Suppliers ({0:n0})", table.Rows.Count);
            else
                vendorTab.Text = "Suppliers";
        }
        /// <summary>
        /// Handles updating the Supplier Product after changes
        /// </summary>
        private void SupplierProductTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Exceptions are routed to WinFormExceptionHandler instead of escaping from the
            // DataTable event.
            try
            {
                using (var cursorChanger = new Hourglass(this))
                {
                    // get upc and supplier from the changed product
                    DataRow dr = e.Row;
                    // DataRow column lookup ignores case here, so "upc" matches the Upc column.
                    // Both casts expect non-null string values.
                    var upc = (string) dr["upc"];
                    var supplierId = (string) dr["supplierid"];

                    SupplierProductService sps = new SupplierProductService();

                    // fetch the supplier skus based on the changes rows
                    SupplierProductEntity spe = sps.GetByUpcSupplierId(upc, supplierId);

                    // if there's an issue with this supplier, don't blow up
                    if (spe.IsNew)
                        return;

                    // AuditSource is set to this module's Name.
                    spe.AuditSource = Name;

                    // change the important fields - set to a default value if changed to DBNull
                    var newSku = StringUtils.IfNull(dr["SupplierSku"], "");
                    // A non-empty SKU is left-padded with zeros to 13 characters, so "12345"
                    // becomes "0000000012345". An empty SKU stays empty, and PadLeft never
                    // shortens a longer value.
                    if (newSku != "")
                        newSku = newSku.PadLeft(13, '0');
                    spe.SupplierSku = newSku;
                    // Null cells fall back to defaults: package size 1, cost 0, an empty container
                    // UPC, and false for both authorization flags.
                    spe.PackageSize = MathUtils.IfNull(dr["packagesize"], (short) 1);
                    spe.ProductCost = MathUtils.IfNull(dr["productcost"], decimal.Zero);
                    spe.ContainerUpc = StringUtils.IfNull(dr["ContainerUpc"], "");
                    spe.IsAuthorizedForOrdering = BooleanUtils.IfNull(dr["IsAuthorizedForOrdering"], false);
                    spe.IsAuthorizedForReceiving = BooleanUtils.IfNull(dr["IsAuthorizedForReceiving"], false);

                    // A null MarkupId is written as null through SetNewFieldValue rather than
                    // through the typed property.
                    if (dr["MarkupId"] != DBNull.Value)
                        spe.MarkupId = (int) dr["MarkupId"];
                    else
                        spe.SetNewFieldValue(11, null);
                    spe.Msrp = MathUtils.IfNull(dr["Msrp"], decimal.Zero);

                    // save the updated item
                    sps.SaveEntity(spe);

                    // The handler is detached while the padded SKU is written back. Otherwise that
                    // assignment would raise RowChanged again and save a second time.
                    dr.Table.RowChanged -= new DataRowChangeEventHandler(SupplierProductTable_RowChanged);
                    dr["SupplierSku"] = newSku;
                    dr.Table.RowChanged += new DataRowChangeEventHandler(SupplierProductTable_RowChanged);

                    // If the form holds unsaved edits, the user is asked before the reload below
                    // replaces the grids. Answering Yes to a failed save stops here; answering No
                    // reloads anyway.
                    if (IsDirty)
                    {
                        var answer = Messenger.AskYesNo(string.Format("Save changes to {0}, before refreshing?  Unsaved changes may be lost.", StringUtils.FormatUpc(upc)), this.ParentForm);
                        if (answer == DialogResult.Yes)
                            if (SaveItem() == false)
                                return;
                    }

                    // Reloads the pricing and POS grids after the supplier save so they show data
                    // read back from the service.
                    RefreshStoreSpecificTabs(upc);
                }
            }
            catch (Exception err)
            {
                WinFormExceptionHandler.HandleException(err);
            }
        }
        /// <summary>
        /// The xref lookup runs through bqXref with only the UPC as a parameter.
        /// </summary>
        private void RefreshXrefData(string upc)
        {
            SqlCommand command = new SqlCommand("Product_SelectXrefByUpc");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@upc", upc);

            bqXref.Execute(command,this);
        }

        private void RefreshFocusedVendor()
        {

            // Refresh the vendor tab
            var tbl = supplierGrid.DataSource as DataTable;
            // With no supplier rows, no focused row or no UPC, the method returns. The allowance,
            // cost-change and SKU xref grids keep their previous contents.
            if (tbl == null || tbl.Rows.Count == 0)
                return;

            DataRow dr = supplierGridView.GetFocusedDataRow();
            if (dr == null)
                return;

            var supplierId = (string) dr["SupplierId"];
            var upc = GetFocusedUpc();
            if (upc == string.Empty)
                return;

            var args = new SqlParameter[2];
            args[0] = new SqlParameter("@upc", upc);
            args[1] = new SqlParameter("@supplierId", supplierId);
            // One procedure returns two tables: allowances first, cost changes second.
            var allowAndCostDs = ExecuteDataset(CommandType.StoredProcedure, "ItemMaint_SelectAllowAndCostBatchByUpcSupplierId", args);
            allowGrid.DataSource = allowAndCostDs.Tables[0];
            costChangeGrid.DataSource = allowAndCostDs.Tables[1];

            // A null supplier SKU is sent to the xref procedure as "".
            var sku = "";
            if (dr["SupplierSKU"] != DBNull.Value)
                sku = (string)dr["SupplierSKU"];

            args = new SqlParameter[2];
            args[0] = new SqlParameter("@supplierId", supplierId);
            args[1] = new SqlParameter("@supplierSku", sku);
            var xRefTbl = ExecuteDataTable(CommandType.StoredProcedure, "ItemMaint_SelectXrefInfoBySupplierIdSku", args);

            skuXrefGrid.DataSource = xRefTbl;
            skuXrefGridView.BestFitColumns();

            // The caption carries the row count whenever any xref rows exist.
            if (xRefTbl.Rows.Count > 0)
                skuXrefTab.Text = string.Format("Xref ({0:n0})", xRefTbl.Rows.Count);
            else
                skuXrefTab.Text = "Xref";

        }

        public void RefreshFocusedTab()
        {
            // Nothing happens unless a search result row is focused.
            if (searchResultsGridView.FocusedRowHandle < 0)
                return;

            // get the upc for the current focused item. If it's the same, don't do anything
            var upc = (string)searchResultsGridView.GetFocusedRowCellValue(colUpc);
            if (upc == "")
                return;

            var currentTab = tabs.SelectedTabPage;

            // The tab's Tag holds the UPC it last loaded. When it matches the focused UPC, the tab
            // is already current and nothing reloads.
            if (currentTab.Tag != null && currentTab.Tag.ToString() == upc)
                return;

            // Tag is stamped before the matching loader runs. Tabs not listed below are stamped
            // but load nothing here.
            using (new CursorChanger())
            {
                // refresh the current tab
                tabs.SelectedTabPage.Tag = upc;

                if (tabs.SelectedTabPage == costPriceHistoryTab)
                { 
                    // RefreshCostAndPriceHistory takes no UPC and works out its own input.
                    RefreshCostAndPriceHistory();
                    return;
                }

                if (tabs.SelectedTabPage == movementTab)
                { 
                    RefreshMovementTab(upc);
                    return;
                }

                if (tabs.SelectedTabPage == priceBatchTab)
                { 
                    RefreshBatchesTab(upc);
                    return;
                }

                if (tabs.SelectedTabPage == auditTab)
                { 
                    RefreshAudit(upc);
                    return;
                }

                if (tabs.SelectedTabPage == groupsTab)
                { 
                    RefreshGroups(upc);
                    return;
                }

                if (tabs.SelectedTabPage == costAdjTab)
                { 
                    RefreshCostAdj(upc);
                    return;
                }
            }
        }

        public void RefreshMovementTab(string upc)
        {
            // Only the visible movement sub-tab is queried, against the "Dw" connection. Daily
            // movement sends only the date part of both range editors.
            if (movementTabs.SelectedTabPage == dailyMovementTab)
            { 
                using (new CursorChanger())
                {
                    var args = new SqlParameter[3];
                    args[0] = new SqlParameter("@upc", upc);
                    args[1] = new SqlParameter("@startDate", dailySalesStartDateEdit.DateTime.Date);
                    args[2] = new SqlParameter("@endDate", dailySalesEndDateEdit.DateTime.Date);
                    var table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "DailySalesSelectByUpcDateRange", args);

                    dailySalesPivotGrid.DataSource = table;
                    dailySalesPivotGrid.BestFit();

                }
                return;
            }

            if (movementTabs.SelectedTabPage == yearlyMovementTab)
            { 
                using (new CursorChanger())
                {
                    // Yearly movement passes the UPC and 99 for @howManyYears.
                    var args = new SqlParameter[2];
                    args[0] = new SqlParameter("@upc", upc);
                    args[1] = new SqlParameter("@howManyYears", 99);
                    var table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "ItemSales_SelectByUpcRollupByYear", args);

                    yearlySalesPivotGrid.DataSource = table;
                    yearlySalesPivotGrid.BestFit();

                }
            }
        }

        public void RefreshBatchesTab(string upc)
        {
            // A null or empty UPC leaves the grid unchanged.
            if (string.IsNullOrEmpty(upc))
                return;

            using (new CursorChanger())
            {
                ProductBatchService productBatchService = new ProductBatchService();
                // Batches are fetched only for the store number in the shared settings.
                otherBatchesGrid.DataSource = productBatchService.GetDetailByUpcStoreId(upc, Settings.Shared.StoreNumber);
            }
        }

        private void RefreshGroups(string upc)
        {
            // A null or empty UPC leaves the group grid unchanged.
            if (string.IsNullOrEmpty(upc))
                return;

            using (new CursorChanger())
            {
                ProductGroupService productGroupService = new ProductGroupService();
                var groups = productGroupService.GetProductGroupsByUpc(upc);

                groupGrid.DataSource = groups;
            }
        }

        private void RefreshCostAdj(string upc)
        {
            // A null or empty UPC leaves the cost adjustment grid unchanged.
            if (string.IsNullOrEmpty(upc))
                return;

            using (new CursorChanger())
            {
                ProductService productService = new ProductService();
                costAdjGrid.DataSource = productService.GetCostAdjustmentsByUpc(upc);
            }
        }

        private void RefreshAudit(string upc)
        {
            // Any running audit query is cancelled first, even when the new UPC turns out to be
            // empty.
            if (bqAudit.IsRunning) bqAudit.CancelImmediately();

            if (string.IsNullOrEmpty(upc))
                return;

            // The grid is emptied while the new query runs, so stale rows from the previous item
            // are not shown.
            auditGrid.DataSource = null;

            SqlCommand command = new SqlCommand("ProductAudit_SelectByUpcStartDateEndDate");
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@upc", upc);
            // Without the date-range check box, only the UPC parameter is sent.
            if (useDateRangeForAuditCheckedit.Checked)
            {
                command.Parameters.AddWithValue("@startDate", auditStartDateDateEdit.DateTime.Date);
                // The end date is sent as midnight of the following day. An end date of the 5th is
                // passed as the 6th at 00:00, so times during the 5th fall below that bound.
                command.Parameters.AddWithValue("@endDate", auditEndDateDateEdit.DateTime.Date.AddDays(1));
            }

            bqAudit.Execute(command, this);
        }

        /// <summary>
        /// A cancelled audit query leaves the grid as RefreshAudit cleared it.
        /// </summary>
        private void bqAudit_QueryCanceled(object sender, EventArgs e)
        {
        }

        private void bqAudit_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            // With no result tables, the grid is cleared and the tab caption is left as it was.
            if (e.DataSet.Tables.Count == 0)
            {
                auditGrid.DataSource = null;
                return;
            }

            auditGrid.DataSource = e.DataSet.Tables[0];
            // The caption shows the audit time of the view's first row as MM/dd/yy. Which row is
            // first depends on the grid view's current sort.
            if (auditGridView.RowCount > 0)
                auditTab.Text = string.Format("Audit: {0:MM/dd/yy}", auditGridView.GetRowCellValue(0, colAudit_AuditTime));
            else
                auditTab.Text = "Audit";
        }
    }
}
