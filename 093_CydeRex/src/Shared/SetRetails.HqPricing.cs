namespace CydeRex.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using WELVANIX.Common;
    using WELVANIX.Data;
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraVerticalGrid.Rows;
    using CydeRex.Shared.Args;
    using CydeRex.Shared.Biz;
    using CydeRex.Shared.Dal;
    using CydeRex.Reports;

    public partial class SetRetails : PluginModule
    {
        /// <summary>
        /// Copies the edited PM, retail and multiple of one item to every item in its non-ignored
        /// product groups. Store id 0 means HQ or all-stores mode; any other id limits the copy to
        /// that store's row of each item.
        /// </summary>
        private void HqCopyChangeAcrossProductGroups(string focusedUpc, Dictionary<string, object> newValues, short focusedStoreId)
        {
            if (!String.IsNullOrEmpty(focusedUpc))
            {
                ProductGroupService pgSvc = new ProductGroupService();
                //create a dataTable that contains a group name and description which will be used to list all groups in the SelectItemsByProductGroupDlg 
                DataTable productGroups = pgSvc.GetProductGroupsByUpc(focusedUpc, true, false, false, false);
                // remove product groups that have been marked to ignore
                DataTable filteredGroups = RemoveIgnoredGroups(productGroups);
                List<string> upcsInGrid = GetAllUpcCodesAsList(hqPricingGrid, hqGcUpc.FieldName);
                // The dialog appears only when at least one group is left after ignored groups are
                // removed. Otherwise nothing is copied.
                if (filteredGroups.Rows.Count > 0) //  show the dialog
                {
                    using (SelectItemsByProductGroupForm dlg = new SelectItemsByProductGroupForm(filteredGroups, focusedUpc, upcsInGrid))
                    {
                        using (new CursorChanger())
                        {
                            dlg.Text = string.Format("Item {0} Product Groups", StringUtils.FormatUpc(focusedUpc));
                            dlg.NotInBatchMessageTemplate = "Add {0:n0} missing group items";
                            DialogResult result = dlg.ShowDialog(ParentForm);
                            if (result == DialogResult.Cancel)
                            {
                                // Cancel with Ignore set stores the unfiltered group list, which
                                // includes groups that were already ignored, so this item's groups
                                // are not offered again.
                                if (dlg.Ignore)
                                    AddGroupsToIgnoreList(productGroups);
                                return;
                            }
                            List<string> selectedUpcs = dlg.GetSelectedUpcs(); //now get the list of all upcs from all selected product groups
                            // before can add any upc that is not already in the batch list, need to see if we need to fetch any items not already in the HQ grid
                            hqPricingGridView.BeginDataUpdate();
                            DataTable prData = hqPricingGrid.DataSource as DataTable;
                            foreach (string upc in selectedUpcs)
                            {
                                // Each UPC goes into Args.UpcList only once, even when it belongs
                                // to more than one selected group.
                                if (!Args.UpcList.Contains(upc))
                                    Args.UpcList.Add(upc); // queue processing this product group and if not there already, add this item to the HQ grid
                                // does this item upc need to be added to the hq grid?
                                DataRow[] rows = prData.Select(string.Format("Upc='{0}'", upc));
                                if (rows.Length == 0)
                                { //add the item to the HQ grid
                                    // QueryHqSingleItem returns an empty table on any failure, so
                                    // items that are missing or fail to load are skipped without
                                    // notice.
                                    DataTable dt = QueryHqSingleItem(upc);
                                    if (dt.Rows.Count == 0)
                                    {
                                        continue; // the item wasn't found, do nothing
                                    }
                                    else
                                    { // an item was found, so create a row in the HQ Grid for it                           
                                        prData.ImportRow(dt.Rows[0]);
                                    }
                                }
                                // The select is repeated because ImportRow above does not update
                                // the earlier result array. Without it, rows stays empty for items
                                // that were just added.
                                rows = prData.Select(string.Format("Upc='{0}'", upc));
                                if (rows.Length != 0)
                                {
                                    if (focusedStoreId == 0)  // for both HQ and all stores mode
                                    {
                                        DataTable itemsToUpdate = HqFetchStoreSpecificPricingWithExistingEdits(upc);
                                        //store id, upc code, pm code, new retail, multiple, dept ID, current retail, current multiple
                                        for (int i = 0; i < itemsToUpdate.Rows.Count; i++)
                                        {
                                            short storeId = (short)itemsToUpdate.Rows[i]["StoreId"];
                                            int departmentId = (int)itemsToUpdate.Rows[i]["DepartmentId"];
                                            string newPmCode = (string)itemsToUpdate.Rows[i]["NewPm"];
                                            decimal newRetail = (decimal)itemsToUpdate.Rows[i]["NewPrice"];
                                            decimal newMultiple = (decimal)itemsToUpdate.Rows[i]["NewMultiple"];
                                            // override the newly retrieved default values with those from the selected Item in the HQ grid
                                            if (newValues.ContainsKey(erPrNewPM.Properties.FieldName)) // in the Hq grid, the PM code name, not the pmcode
                                                newPmCode = (string)newValues[erPrNewPM.Properties.FieldName];
                                            if (newValues.ContainsKey(erPrNewRetail.Properties.FieldName))
                                                newRetail = (decimal)newValues[erPrNewRetail.Properties.FieldName];
                                            if (newValues.ContainsKey(erPrNewMultiple.Properties.FieldName))
                                                newMultiple = (decimal)newValues[erPrNewMultiple.Properties.FieldName];
                                            TrackItemsToBeBatched(storeId, upc, departmentId, newPmCode, newRetail, newMultiple, false);
                                        }
                                        //HQ need to be shown regardless!
                                        string upcForHq = (string)itemsToUpdate.Rows[0]["Upc"];
                                        int hqDepartmentId = (int)itemsToUpdate.Rows[0]["DepartmentId"];
                                        string hqNewPmCode = (string)itemsToUpdate.Rows[0]["NewPm"];
                                        decimal hqNewRetail = (decimal)itemsToUpdate.Rows[0]["NewPrice"];
                                        decimal hqNewMultiple = (decimal)itemsToUpdate.Rows[0]["NewMultiple"];
                                        // Store id 0 is the HQ line. It is tracked with the
                                        // fetched values, not the values from newValues.
                                        TrackItemsToBeBatched(0, upc, hqDepartmentId, hqNewPmCode, hqNewRetail, hqNewMultiple, false);
                                    }
                                    else
                                    { // you are only showing a single store of interest, not all, so you have to show them in their own columns
                                      // add only those item/store pairs that match the current localStore
                                        DataTable itemsToUpdate = HqFetchStoreSpecificPricingWithExistingEdits(upc);
                                        for (int i = 0; i < itemsToUpdate.Rows.Count; i++)
                                        {
                                            short storeId = (short)itemsToUpdate.Rows[i]["StoreId"];
                                            // In single-store mode, rows for other stores are
                                            // skipped, so only the focused store's pending change
                                            // is tracked.
                                            if (storeId != focusedStoreId)
                                                continue;
                                            int departmentId = (int)itemsToUpdate.Rows[i]["DepartmentId"];
                                            string newPmCode = (string)itemsToUpdate.Rows[i]["NewPm"];
                                            decimal newRetail = (decimal)itemsToUpdate.Rows[i]["NewPrice"];
                                            decimal newMultiple = (decimal)itemsToUpdate.Rows[i]["NewMultiple"];
                                            // override the newly retrieved default values with those from the selected Item in the HQ grid
                                            if (newValues.ContainsKey(erPrNewPM.Properties.FieldName)) // in the Hq grid, the PM code name, not the pmcode
                                                newPmCode = (string)newValues[erPrNewPM.Properties.FieldName];
                                            if (newValues.ContainsKey(erPrNewRetail.Properties.FieldName))
                                                newRetail = (decimal)newValues[erPrNewRetail.Properties.FieldName];
                                            if (newValues.ContainsKey(erPrNewMultiple.Properties.FieldName))
                                                newMultiple = (decimal)newValues[erPrNewMultiple.Properties.FieldName];
                                            TrackItemsToBeBatched(storeId, upc, departmentId, newPmCode, newRetail, newMultiple, false);
                                        }
                                    }
                                    // The change count shows only store-level pending edits, so
                                    // the HQ entry with store id 0 is excluded from it.
                                    DataRow[] rows2 = _batchItems.Select(string.Format("Upc='{0}' AND StoreId<>0", upc));
                                    rows[0][hqGcChangeCount.FieldName] = rows2.Length;
                                }
                            }
                            hqPricingGridView.EndDataUpdate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the saved pricing rows of one UPC per store, with pending batch edits overlaid
        /// on them and the default view sorted by StoreId. When nothing is pending for the UPC, the
        /// saved rows come back unchanged.
        /// </summary>
        private DataTable HqFetchStoreSpecificPricingWithExistingEdits(string upc)
        {
            // Get previously saved store-specific pricing
            DataTable dt = FetchItemPricing(upc);

            // Then overlay any existing pending changes for those stores
            DataRow[] rows = _batchItems.Select(string.Format("Upc='{0}'", upc));
            if (rows.Length != 0)
            {
                foreach (DataRow prRow in dt.Rows)
                {
                    short prStoreId = (short)prRow["StoreId"];
                    foreach (DataRow bachRow in rows)
                    {
                        if (prStoreId == (short)bachRow["StoreId"])
                        {
                            prRow["NewPM"] = bachRow["NewPM"];
                            prRow["NewPrice"] = bachRow["NewPrice"];
                            prRow["NewMultiple"] = bachRow["NewMultiple"];

                            decimal newPrice = Convert.ToDecimal(WELVANIX.Common.MathUtils.IfNull(bachRow["NewPrice"], 0.00M));
                            // A null multiple counts as 1 and a null price as 0, so the margin is
                            // still calculated for rows that have no pending price.
                            int newMultiple = Convert.ToInt32(WELVANIX.Common.MathUtils.IfNull(bachRow["NewMultiple"], 1));
                            decimal newCasePrice = Convert.ToDecimal(WELVANIX.Common.MathUtils.IfNull(prRow["NewProductCaseCost"], 0.00M));
                            decimal currentCasePrice = Convert.ToDecimal(WELVANIX.Common.MathUtils.IfNull(prRow["CurrentProductCaseCost"], 0.00M));
                            int uomQty = Convert.ToInt32(WELVANIX.Common.MathUtils.IfNull(prRow["NewPackageSize"], 0));
                            int currentUom = Convert.ToInt32(WELVANIX.Common.MathUtils.IfNull(prRow["CurrentPackageSize"], 1));

                            // The margin is recalculated here because the overlaid price and
                            // multiple no longer match the margin that was saved. When the new
                            // case cost is not above zero, the current case cost is used, and when
                            // the new package size is not above zero, the current size is used.
                            prRow["NewMargin"] = WELVANIX.Common.MathUtils.CalcGrossMargin(newPrice, newMultiple,
                                newCasePrice > 0.00M ? newCasePrice : currentCasePrice, uomQty > 0 ? uomQty : currentUom, 5);
                        }
                    }
                }
            }

            // The sort affects only DefaultView. Callers index dt.Rows directly, which keeps the
            // fetch order.
            dt.DefaultView.Sort = "StoreId";
            return dt;
        }

        private DataTable QueryHqSingleItem(string upc)
        {
            using (SqlConnection conn = NewConnection())
            {
                conn.Open();

                const string query = "SELECT * FROM hq_item_view WHERE UPC = @upc";
                SqlParameter[] queryParameters = new SqlParameter[1];
                queryParameters[0] = new SqlParameter("@upc", upc);
                //Returns the HqDataSet.Tables[0] too!!
                DataTable hqpricingTable = HqDataSetStructure().Tables[0];
                try
                {
                    // When the query returns no rows, dt.Rows[0] throws and the catch returns an
                    // empty structure table.
                    DataTable dt = base.ExecuteDataTable(CommandType.Text, query, queryParameters);
                    DataRow row = hqpricingTable.NewRow();
                    row["Upc"] = dt.Rows[0]["UPC"];
                    row["BrandId"] = dt.Rows[0]["BrandId"];
                    row["BrandName"] = dt.Rows[0]["BrandName"];
                    row["Description"] = dt.Rows[0]["BrandItemDescription"];
                    row["DepartmentId"] = dt.Rows[0]["DepartmentId"];
                    row["DepartmentName"] = dt.Rows[0]["DepartmentName"];
                    row["ProductSize"] = dt.Rows[0]["ProductSize"];
                    row["ProductUOM"] = dt.Rows[0]["ProductUOM"];
                    // A newly added item starts with no pending store changes. The caller sets the
                    // real count after it tracks the group edits.
                    row["ChangeCount"] = 0;
                    hqpricingTable.Rows.Add(row);

                    return hqpricingTable;
                }
                catch (Exception)
                {
                    return HqDataSetStructure().Tables[0];
                }
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
