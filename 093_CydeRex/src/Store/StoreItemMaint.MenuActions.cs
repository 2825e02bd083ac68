/*
 * Menu and button handlers for the store item maintenance screen. The "open special" searches run
 * fixed SQL against item_view, clear the current item, and load the rows into the search results
 * grid. Each then stores a rerunnable SqlCommand in _lastSearch and, where a date was chosen,
 * keeps it in _effDate, which the pricing button later passes on. The mass-update handlers act on
 * the UPCs selected in the search grid. They save through the product services and write the new
 * values into grid cells so the grid matches without a reload. Some of them also queue POS update
 * batches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTabbedMdi;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using CydeRex.UI;
using CydeRex.UiCore;
using SqlHelper = WELVANIX.Data.SqlHelper;
using ProductService = CydeRex.Shared.Biz.ProductService;
using SqlParameter = System.Data.SqlClient.SqlParameter;
using SqlCommand = System.Data.SqlClient.SqlCommand;

namespace CydeRex.Store
{
    public partial class StoreItemMaint : PluginModule
    {
        #region Event Handlers

        #region Misc Menu Actions

        /// <summary>
        /// Asks for a category class and a start and end value in a modal form, then runs
        /// DoCategorySearch with them. Cancel leaves the current results untouched.
        /// </summary>
        private void openSpecialByCategory_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            OpenSpecialByCategoryForm form = new OpenSpecialByCategoryForm();
            DialogResult result = form.ShowDialog(ParentForm);
            if (result == DialogResult.Cancel) return;

            DoCategorySearch(form.SelectedCategoryClassType, form.startValue, form.endValue);
        }

        private void labelControl17_Click(object sender, EventArgs e)
        {
        }

        #endregion Misc Menu Actions
        #region Product Menu Actions

        /// <summary>
        /// For each selected UPC that still has a data row in the search grid, loads its product
        /// store record, sets Posvalid, saves it with this module's Name as audit source, and
        /// writes the value into the grid cell. Records that come back IsNew are skipped, so no
        /// empty record is saved. The user is then asked whether to queue the UPCs to the POS.
        /// </summary>
        private void MassUpdatePosValid(bool posValid)
        {
            ProductService pSvc = new ProductService();
            PosQueueService pqs = new PosQueueService();
            // The UPC list is taken once up front and is reused unchanged for the later POS batch.
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();

            using (IProgressReporter ipr = CreateProgressReporter("Change PosValid", "please wait"))
            {
                GridView gridView = searchResultsGridView;
                int[] selRows = gridView.GetSelectedRows();

                // BeginUpdate and EndUpdate bracket the per-row cell writes so the grid repaints
                // once after the loop instead of once per row.
                gridView.BeginUpdate();
                foreach (string upc in upcs)
                {
                    // LocateByValue searches from row 0 in the UPC column. A UPC with no matching
                    // row gives a handle that is not a data row, so it is neither saved nor
                    // written to the grid.
                    int rowHandle = gridView.LocateByValue(0, colUpc, upc);
                    if (!gridView.IsDataRow(rowHandle)) continue;

                    ipr.SetMsg2(String.Format("{0}", StringUtils.FormatUpc(upc)));

                    ProductStoreEntity item = pSvc.GetProductStoreEntity(upc);
                    if (item.IsNew)
                    {
                        continue;
                    }

                    item.AuditSource = Name;
                    item.Posvalid = posValid;
                    pSvc.SaveEntity(item);

                    gridView.SetRowCellValue(rowHandle, colPosValid, posValid);
                }
                gridView.EndUpdate();

                LoadFocusedItem();
                gridView.RefreshData();
            }

            // Answering No leaves the Posvalid changes saved but queues nothing to the POS.
            DialogResult result = Messenger.AskYesNo(String.Format("Send items to POS now?"), ParentForm);
            if (result == DialogResult.No) return;

		    // All collected UPCs go into one POS update batch under this module's Name and the
		    // current user, with progress reported through the same reporter.
		    using (IProgressReporter ipr = CreateProgressReporter("Change PosValid", string.Format("Queueing {0:n0} items to POS", upcs.Count)))
			    pqs.CreatePosUpdateBatch(upcs, Name, "", UIController.UserName, ipr);
        }

        private void setPosValidNoButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            MassUpdatePosValid(false);
        }

        private void setPosValidYesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            MassUpdatePosValid(true);
        }

        /// <summary>
        /// Returns true when the lookup finds at least one store where the supplier is primary for
        /// the UPC; an empty table gives false.
        /// </summary>
        private bool CheckSupplierPrimary(string upc, string supplierId)
        {
            SupplierProductService spSvc = new SupplierProductService();
            DataTable dt = spSvc.GetStoresWhereVendorIsPrimary(upc, supplierId);

            if (dt.Rows.Count == 0)
                return false;

            return true;
        }

        private void upcToClipboardButton_Click(object sender, EventArgs e)
        {
            string upc = GetFocusedUpc();
            // An empty focused UPC means no item is loaded, so nothing is copied.
            if (upc == String.Empty) return;
            // Passing true to SetDataObject keeps the copied value on the clipboard after the
            // application exits.
            Clipboard.SetDataObject(upcTextEdit.EditValue, true);
        }

        /// <summary>
        /// Shows the container products carried by the focused supplier row and writes the chosen
        /// Upc into that row's ContainerUpc cell.
        /// </summary>
        private void riContainerUpcButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            StoreService strSvc = new StoreService();
            EntityCollection<StoreConfigEntity> ecStoreConfigs = strSvc.GetStoreEntities();

            // Without any store configuration the lookup is not opened.
            if (ecStoreConfigs.Count == 0) return;
            short storeId = ecStoreConfigs[0].StoreId;

            DataRow dr = supplierGridView.GetFocusedDataRow();
            // With no focused supplier row there is no supplier to filter by, so nothing happens.
            if (dr == null) return;
            string supplierId = (string) dr["SupplierId"];

            // RegPrice is a per-unit price: Price divided by DealQty, with a null or zero DealQty
            // treated as 1, e.g. Price 3.00 with DealQty 3 gives 1.00. The UNION adds a row with a
            // null Upc captioned '(None)', so picking it writes a null container. The store number
            // is formatted into the text, while the supplier goes in as a parameter.
            string query = string.Format(
                @"SELECT 
	p.Upc
	,p.BrandItemDescription
	,ppn.Price / CASE WHEN ISNULL(ppn.DealQty,0) = 0 THEN 1 ELSE ppn.DealQty END AS RegPrice
FROM 
	Product p
INNER JOIN ProductPrice ppn ON
	ppn.Upc = p.Upc
	AND ppn.PriceType = 'N'
INNER JOIN SupplierProduct sp ON
	sp.Upc = p.Upc
WHERE 
	ProductType = '9' 
	AND ppn.StoreId = {0}
	AND sp.SupplierId = @supplierId
UNION 
SELECT 
	NULL
	,'(None)'
	,NULL
", CydeRex.Settings.Shared.StoreNumber );

            SqlParameter[] parms = {
                                       new SqlParameter("@supplierId", supplierId)
                                   };
            DataTable dt = ExecuteDataTable(CommandType.Text, query, parms);
            GenericLookup gl = new GenericLookup("Container", "", dt, ParentForm);
            DialogResult result = gl.Show();
            if (result == DialogResult.Cancel) return;

            // gl._dr is the row picked in the lookup. UpdateCurrentRow pushes the edited cell into
            // the grid's data source.
            supplierGridView.SetFocusedRowCellValue(colContainerUpc, gl._dr["Upc"]);
            supplierGridView.UpdateCurrentRow();
        }

        /// <summary>
        /// Gives a row that is focused but not selected a much lighter version of the focused-row
        /// back colour, with the selected-row text colour. HighPriority makes this override other
        /// appearance settings.
        /// </summary>
        private void searchResultsGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridRowCellState clsState = e.State & GridRowCellState.Selected;
            GridRowCellState rowSel  = e.State & GridRowCellState.Focused;
            if (rowSel == GridRowCellState.Focused)
            {
                if (clsState != GridRowCellState.Selected)
                {
                    // Color.Empty marks the lightened colour as not yet computed, so
                    // ControlPaint.LightLight runs only on the first qualifying paint and the
                    // result is cached.
                    if (_lightLightBackColor == Color.Empty)
                        _lightLightBackColor = ControlPaint.LightLight( searchResultsGridView.PaintAppearance.FocusedRow.BackColor );
                    e.Appearance.BackColor = _lightLightBackColor; 
                    e.Appearance.ForeColor = searchResultsGridView.PaintAppearance.SelectedRow.ForeColor;
                    e.HighPriority = true;
                }
            }
        }

        #region Misc Menu Actions
        /// <summary>
        /// Column filters are cleared only when the clear-filters check box is ticked; otherwise
        /// they stay.
        /// </summary>
        private void RemoveGridFilters()
        {
            if (clearFiltersCheckEdit.Checked)
                searchResultsGridView.ClearColumnsFilter();
        }

        /// <summary>
        /// Shows the sub-departments and runs DoDepartmentSearch for the chosen one.
        /// </summary>
        private void openSpecialByDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            DepartmentService dvSvc = new DepartmentService();

            DataTable d = dvSvc.GetSubDepartments();
            GenericLookup gl = new GenericLookup("Departments", "Select a Department", d, ParentForm);
            DialogResult result = gl.Show();
            if (result == DialogResult.Cancel) return;

            // The cast to short requires the DepartmentId column to hold Int16 values; any other
            // boxed type throws InvalidCastException.
            DoDepartmentSearch((short)gl._dr["DepartmentId"]);
        }
        #endregion Misc Menu Actions

        /// <summary>
        /// Marks the link code's product store record Posvalid and saves it, then queues a
        /// single-item POS batch for it with its own comment text.
        /// </summary>
        private void UpdateLinkCodePosValid(string linkCode, ProductService pSvc)
        {
            ProductStoreEntity item = pSvc.GetProductStoreEntity(linkCode);
            item.Posvalid = true;
            pSvc.SaveEntity(item, false);

            PosQueueService pqs = new PosQueueService();
            pqs.CreatePosUpdateBatch(linkCode, Name, "Linked Item, Set PosValid", UIController.UserName);
        }

        private void reviewedDateDateEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button index 1 stamps the current date and time, and index 2 clears the date. Any
            // other button falls through to the editor's normal handling.
            if (e.Button.Index == 1)
                reviewedDateDateEdit.EditValue = DateTime.Now;
            else if (e.Button.Index == 2)
                reviewedDateDateEdit.EditValue = null;
        }

        #endregion Product Menu Actions
        #region Common Menu Actions

        #region Open Special ...
        /// <summary>
        /// Lists items that have cost batches starting on or after a chosen date and remembers both
        /// the date and the query.
        /// </summary>
        private void openSpecialCostChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime selectedDate = DateTime.Now;
            DialogResult result = Messenger.ChooseDate(ref selectedDate,  "Choose the beginning date for Cost Changes:", ParentForm);
            if (result == DialogResult.Cancel) return;

            // A date at or below DateTime.MinValue is replaced with 1 Jan 1900. SQL Server
            // datetime cannot hold years before 1753, and "1/1/1900" reads the same under
            // day-first and month-first cultures.
            if (selectedDate <= DateTime.MinValue) selectedDate = Convert.ToDateTime("1/1/1900");

            // Items are joined to cost batch details and headers within the same store. DISTINCT
            // collapses an item that appears in several batches to one row. The DATEDIFF test
            // compares whole days, while StartDate >= @cutOffDate also compares the time of day,
            // and both must hold. The listed product types, the listed status and sections outside
            // 0 to 999999 are excluded.
            const string qry = @"
SELECT DISTINCT
	iv.* 
FROM item_view iv
INNER JOIN CostBatchDetail cbd ON
	cbd.UPC = iv.UPC
	AND cbd.StoreId = iv.StoreId
INNER JOIN CostBatchHeader cbh ON
	cbh.BatchId = cbd.BatchId
	AND cbh.StoreId = cbd.StoreId
    AND DATEDIFF(dd,@cutOffDate,cbh.StartDate) >= 0
    AND cbh.StartDate >= @cutOffDate
WHERE
    iv.SectionId BETWEEN 0 AND 999999
	AND iv.ProductType NOT IN ('6','7')
	AND iv.ProductStatus <> '3'";

            // ClearItem runs before SetSearchResults, and both run inside the progress reporter's
            // using block so the reporter closes once loading ends.
            using (CreateProgressReporter("Loading items", "Cost Changes"))
            {
                ClearItem();

                SqlParameter[] parms = {
                                           new SqlParameter("@cutOffDate", selectedDate)
                                       };
                DataTable dt = ExecuteDataTable(CommandType.Text, qry, parms);
                SetSearchResults(dt);
            }

            // _effDate is what setPricingButton later hands to the retail-setting plugin.
            _effDate = selectedDate;
            // A separate command with the same text and its own cutoff parameter is stored so the
            // search can be rerun later.
            SqlCommand sqlCmd = new SqlCommand(qry);
            sqlCmd.CommandType = CommandType.Text;
            // The stored command takes SqlHelper's timeout so a rerun gets the same time limit as
            // other helper calls.
            sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
            sqlCmd.Parameters.AddWithValue("@cutOffDate", selectedDate);

            _lastSearch = new StoreItemMaintSearch
                              {
                                  SearchType = StoreItemMaintSearchType.SqlCommand,
                                  Query = sqlCmd
                              };

        }

        /// <summary>
        /// Lists items in the listed discontinued statuses whose status changed on or after a
        /// chosen date, excluding section 0 and the listed product types.
        /// </summary>
        private void openSpecialDiscontinuedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime selectedDate = DateTime.Now;
            DialogResult result = Messenger.ChooseDate(ref selectedDate, "Choose the beginning date for the Discontinued Items section:", ParentForm);
            if (result == DialogResult.Cancel) return;

            if (selectedDate <= DateTime.MinValue) selectedDate = Convert.ToDateTime("1/1/1900");

            const string qry = @"
SELECT DISTINCT
	iv.*
FROM
	item_view iv
WHERE 
	iv.ProductType NOT IN ('6', '7')
	AND iv.ProductStatus IN ('3', '4')
	AND iv.SectionId <> 0
	AND iv.StatusModifiedDate >= @cutOffDate";

            using (CreateProgressReporter("Loading items", "Discontinued Items"))
            {
                ClearItem();

                SqlParameter[] parms = {
                                           new SqlParameter("@cutoffDate", selectedDate)
                                       };
                DataTable dt = ExecuteDataTable(CommandType.Text, qry, parms);
                SetSearchResults(dt);
            }

            _effDate = selectedDate;
            SqlCommand sqlCmd = new SqlCommand(qry);
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
            sqlCmd.Parameters.AddWithValue("@cutOffDate", selectedDate);

            _lastSearch = new StoreItemMaintSearch
                              {
                                  SearchType = StoreItemMaintSearchType.SqlCommand,
                                  Query = sqlCmd
                              };
        }

        /// <summary>
        /// Lists items with an allowance active today, judged by GETDATE() on the server. There is
        /// no date prompt, so _effDate keeps whatever the previous search set.
        /// </summary>
        private void openSpecialCurrentDeals_ItemClick(object sender, ItemClickEventArgs e)
        {
			// The window test needs AllowanceStartDate at or before now and AllowanceEndDate at or
			// after now, plus an end date that is today or later in whole days. Rows with the
			// listed CommonDealType, the listed status and the listed product types are excluded.
			const string qry = @"
SELECT DISTINCT
	iv.*
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abd.BatchId = abh.BatchId
	AND abd.StoreId = abh.StoreId
	AND DATEDIFF(dd,GETDATE(),abh.AllowanceEndDate) >= 0
	AND AllowanceStartDate <= GETDATE()
	AND AllowanceEndDate >= GETDATE()
INNER JOIN item_view iv ON
	iv.UPC = abd.Upc
	AND iv.StoreId = abh.StoreId
	AND iv.ProductStatus <> '3'
	AND iv.ProductType NOT IN ('6','7')
WHERE
	abd.CommonDealType <> 900000000";

            using (CreateProgressReporter("Loading items", "Current Deals"))
            {
                ClearItem();

                DataTable dt = ExecuteDataTable(CommandType.Text, qry);
                SetSearchResults(dt);
            }

            SqlCommand sqlCmd = new SqlCommand(qry);
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;

            _lastSearch = new StoreItemMaintSearch
                              {
                                  SearchType = StoreItemMaintSearchType.SqlCommand,
                                  Query = sqlCmd
                              };
        }

        /// <summary>
        /// Lists items whose allowances start on or after the chosen date and end strictly after
        /// it.
        /// </summary>
        private void openSpecialDealsStarting_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime selectedDate = DateTime.Now;
            DialogResult result = Messenger.ChooseDate(ref selectedDate, "Choose the cuttoff date for Deals Starting:", ParentForm);

            if (result == DialogResult.Cancel) return;
            // Cancel returns before the 1900 substitution, so only a confirmed date is adjusted.
            if (selectedDate <= DateTime.MinValue) selectedDate = Convert.ToDateTime("1/1/1900");

            const string qry = @"
SELECT DISTINCT
	iv.*
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abd.BatchId = abh.BatchId
	AND abd.StoreId = abh.StoreId
	AND AllowanceStartDate >= @cutOffDate
	AND AllowanceEndDate > @cutOffDate
INNER JOIN item_view iv ON
	iv.UPC = abd.Upc
	AND iv.StoreId = abh.StoreId
	AND iv.ProductStatus <> '3'
	AND iv.ProductType NOT IN ('6','7')
WHERE
	abd.CommonDealType <> 900000000";

            using (CreateProgressReporter("Loading items", "Deals Starting"))
            {
                ClearItem();

                SqlParameter[] parms = {
                                           new SqlParameter("@cutOffDate", selectedDate)
                                       };
                DataTable dt = ExecuteDataTable(CommandType.Text, qry, parms);
                SetSearchResults(dt);
            }

            _effDate = selectedDate;
            SqlCommand sqlCmd = new SqlCommand(qry);
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
            sqlCmd.Parameters.AddWithValue("@cutOffDate", selectedDate);

            _lastSearch = new StoreItemMaintSearch
                              {
                                  SearchType = StoreItemMaintSearchType.SqlCommand,
                                  Query = sqlCmd
                              };
        }

        /// <summary>
        /// Lists items whose allowances end between today and the chosen cutoff, inclusive in whole
        /// days. For example, with today the 10th and a cutoff of the 20th, end dates from the 10th
        /// to the 20th match. A cutoff earlier than today gives no rows.
        /// </summary>
        private void openSpecialDealsEnding_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime selectedDate = DateTime.Now;
            DialogResult result = Messenger.ChooseDate(ref selectedDate, "Choose the cutoff date for Deals Ending:", ParentForm);
            if (result == DialogResult.Cancel) return;

            if (selectedDate <= DateTime.MinValue) selectedDate = Convert.ToDateTime("1/1/1900");

            const string qry = @"
SELECT DISTINCT
	iv.*
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.StoreId = abd.StoreId
	AND DATEDIFF(dd,GETDATE(),abh.AllowanceEndDate) >= 0
	AND abh.AllowanceEndDate <= @cutOffDate
INNER JOIN item_view iv ON
	iv.UPC = abd.UPC
	AND iv.StoreId = abh.StoreId
	AND iv.ProductType NOT IN ('6','7')
	AND iv.ProductStatus <> '3'
WHERE
	abd.CommonDealType <> 900000000";

            using (CreateProgressReporter("Loading items", "Deals Ending"))
            {
                ClearItem();

                SqlParameter[] parms = {
                                           new SqlParameter("@cutOffDate", selectedDate)
                                       };
                DataTable dt = ExecuteDataTable(CommandType.Text, qry, parms);
                SetSearchResults(dt);
            }

            _effDate = selectedDate;
            SqlCommand sqlCmd = new SqlCommand(qry);
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
            sqlCmd.Parameters.AddWithValue("@cutOffDate", selectedDate);

            _lastSearch = new StoreItemMaintSearch
                              {
                                  SearchType = StoreItemMaintSearchType.SqlCommand,
                                  Query = sqlCmd
                              };
        }
        #endregion Open Special ...

        #region Setup Menu

        /// <summary>
        /// Opens the set-retails plugin for every visible item in the search grid, not just the
        /// selected ones, using _effDate. It needs a focused item and CheckForChangesAndContinue
        /// returning true.
        /// </summary>
        private void setPricingButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc == "") return;

            if (!CheckForChangesAndContinue()) return;

            List<string> upcList = new List<string>();

            for (int i = 0; i < searchResultsGridView.RowCount; i++)
            {
                // RowCount counts visible rows. GetVisibleRowHandle turns a visible index into a
                // row handle, so the list follows the current filter and sort, and group rows are
                // skipped by IsDataRow.
                int rowIndex = searchResultsGridView.GetVisibleRowHandle(i);
                if (!searchResultsGridView.IsDataRow(rowIndex)) continue;
                upcList.Add((string) searchResultsGridView.GetRowCellValue(rowIndex, colUpc));
            }

            UIController.CreatePlugin(new SetRetailsStartArgs(upcList, _effDate), false);
        }

        /// <summary>
        /// Opens the ordering decision form for the focused UPC, seeded with the last order id.
        /// </summary>
        private void placeOrderButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = GetFocusedUpc();
            if (upc == "") return;

            if (!CheckForChangesAndContinue()) return;

            using (CpiOrderingDecisionForm oForm = new CpiOrderingDecisionForm(upc, _lastOrderId))
            {
                DialogResult result = oForm.ShowDialog(ParentForm);
                if (result == DialogResult.Cancel) return;

                // The id the form ends with is kept, so the next order from this screen starts
                // from it. Cancel keeps the old id.
                _lastOrderId = oForm.LastOrderId;
            }
        }
        #endregion Setup Menu


        #endregion Common Menu Actions

        #endregion

        #region Methods

        #region Common Services

        #region Mass Update

        /// <summary>
        /// Adds one button per label type row to the mass label size submenu, named
        /// "massSetLabelSize" plus the code and captioned "code-description". All of them share
        /// MassSetLblSize_ItemClick.
        /// </summary>
        private void CreateMassSetLabelTypeBarButtonItems()
        {
            LabelTypeService ltSvc = new LabelTypeService();
            DataTable dt = ltSvc.GetAll();
            foreach (DataRow dr in dt.Rows)
            {
                string labelSizeCode = (string)dr["LabelType"];
                string labelSizeText = (string) dr["LabelDescription"];
                BarButtonItem item = new BarButtonItem();
                item.Name = string.Format("massSetLabelSize{0}", labelSizeCode);
                item.Caption = string.Format("{0}-{1}", labelSizeCode, labelSizeText);
                massLabelSizeBarSubItem.AddItem(item);
                item.ItemClick += MassSetLblSize_ItemClick;
            }
        }

        private void MassSetLblSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 0) return;

            // The code is read back as the last character of the item name, e.g.
            // "massSetLabelSizeB" gives "B". This works only while every label type code is a
            // single character.
            string labelSizeCode = e.Item.Name.Substring(e.Item.Name.Length - 1, 1);
            Dictionary<GridColumn, object> columnsToUpdate = new Dictionary<GridColumn, object>();

            // Writes LabelSize for the selected UPCs in the current store only. The column map is
            // empty, so no grid cells are rewritten here.
            MassUpdateProductStoreField( upcs, new List<short> { CydeRex.Settings.Shared.StoreNumber }, "LabelSize", labelSizeCode, columnsToUpdate);
        }

        /// <summary>
        /// Lets the user pick a brand from the brand editor's own data source and applies it to
        /// every selected product.
        /// </summary>
        private void massSetBrand_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 0) return;

            DataTable brandTable = brandLookupEdit.Properties.DataSource as DataTable;
            GenericLookup gl = new GenericLookup("Brands", "Select a Brand", brandTable, ParentForm);
            DialogResult result = gl.Show();
            if (result == DialogResult.Cancel) return;

            int brandId = (int) gl._dr["BrandId"];
            ProductService pSvc = new ProductService();

            UnitOfWork2 uow = new UnitOfWork2();
            // Product and sign changes are queued in one unit of work and committed together after
            // the loop, with inserts ordered before updates.
            uow.CommitOrder = new List<UnitOfWorkBlockType> { UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
            
            using (IProgressReporter ipr = CreateProgressReporter("Change Brand", "please wait"))
            {
                foreach (string upc in upcs)
                {
                    // update product
                    ProductEntity pe = pSvc.GetProductByUpc(upc);
                    pe.AuditSource = Name;
                    pe.BrandId = brandId;
                    uow.AddForSave(pe, false);

                    // mirror brand to label
                    BrandEntity be = pSvc.GetBrand(brandId);
                    // The brand is copied to the sign's DisplayBrand only when the mirror setting
                    // is on, the brand exists and the product already has a sign record.
                    if (CydeRex.Settings.Shared.Labels_MirrorBrand && !be.IsNew)
                    {
                        string newBrand = GetDisplayText(be.BrandName);
                            
                        ProductSignEntity psEntity =pSvc.GetProductSignEntity(upc);
                        if (!psEntity.IsNew)
                        {
                            psEntity.AuditSource = Name;
                            psEntity.DisplayBrand = newBrand;
                            uow.AddForSave(psEntity, false);
                        }
                    }

                    // update item
                    int rowHandle = searchResultsGridView.LocateByValue(0, colUpc, upc);                  
                    searchResultsGridView.SetRowCellValue(rowHandle, colBrandName, be.IsNew ? brandId.ToString() : be.BrandName);

                }
            }

            // A single commit after the progress reporter closes saves all queued product and sign
            // entities, then the focused item reloads to show the new brand.
            pSvc.SaveUnitOfWork(uow, Name);
            LoadFocusedItem();
        }

        /// <summary>
        /// Sets the chosen sub-department on every selected product. The id and name are mapped to
        /// their grid columns so MassUpdateProductField can refresh both cells.
        /// </summary>
        private void massSetDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
            if (upcs.Count == 0) return;

            DepartmentService dSvc = new DepartmentService();
            DataTable departmentTable = dSvc.GetSubDepartments();
            GenericLookup gl = new GenericLookup("Departments", "Select a Department", departmentTable, ParentForm);
            DialogResult result = gl.Show();
            if (result == DialogResult.Cancel) return;

            Dictionary<GridColumn, object> columnsToUpdate = new Dictionary<GridColumn, object>();
            columnsToUpdate.Add(colDepartmentId, (short) gl._dr["DepartmentId"]);
            columnsToUpdate.Add(colDepartmentName, (string) gl._dr["DepartmentName"]);

            MassUpdateProductField(upcs, "Department", (short) gl._dr["DepartmentId"], columnsToUpdate);
        }

        #endregion
        #endregion

        #endregion
    }
}
