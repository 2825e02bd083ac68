/*
 * Event handlers for an item maintenance module. They validate the vertical pricing grid and let
 * Tab move through its records, mass-update product and store fields for rows chosen in the search
 * results grid, and run canned "open special" searches. Each canned search clears the current
 * item, runs its SQL, and loads the rows through SetSearchResults. It then stores an equivalent
 * SqlCommand in _lastSearch and the chosen cutoff date in _effDate, which
 * setRetailsButton_ItemClick later hands on. Mass updates take UPCs from the search results grid
 * and, for store-level fields, a store list from the SelectStoresForAction dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Hq
{
	[SmallImage("index")]
	[LargeImage("index_32")]
	[Caption("Item")]
	[SecurityRole("Item Maintenance")]
	[StartArgsType(typeof(HqItemMaintStartArgs))]
	public partial class HqItemMaint : WELVANIX.UI.PluginModule
	{
		private void pricingVertGrid_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
		{
			// Only the Price and Deposit Upc rows get a custom message; an invalid value in any
			// other row keeps the grid's default exception handling.
			if (pricingVertGrid.FocusedRow == erPrPrice)
			{
				e.ExceptionMode = ExceptionMode.DisplayError;
				e.ErrorText = string.Format( "Price must be between {0:n2} and {1:n2}", Settings.Shared.Pricing_MinPrice, Settings.Shared.Pricing_MaxPrice);
			}
			
			if (pricingVertGrid.FocusedRow == erPrUserData2)
			{
				e.ExceptionMode = ExceptionMode.DisplayError;
				e.ErrorText = "Invalid Deposit Upc";
			}
		}

		private void pricingVertGrid_FocusedRecordChanged(object sender, IndexChangedEventArgs e)
		{
			if (pricingVertGrid.FocusedRow == erPrPrice)
			{
				// GetRowError returns an empty string when no error is set, so any non-empty text
				// means the Price row is still invalid.
				if (pricingVertGrid.GetRowError(erPrPrice.Properties) != string.Empty) //if user made a change to Price
				{
					// Resetting focus to e.OldIndex holds the user on the record whose price
					// failed, so the bad value can't be left behind.
					pricingVertGrid.FocusedRecord = e.OldIndex; //don't move away from the Price row
				}
			}
		}

		private void pricingVertGrid_EditorKeyDown(object sender, KeyEventArgs e)
		{
			VGridControl vg = sender as VGridControl;
			if (e.KeyCode == Keys.Tab)
			{
				// PostEditor commits the open editor, which runs cell validation; the flag it
				// leaves in _pricingVertGridCellValidationFailed decides whether the move is
				// allowed.
				vg.PostEditor();
				if (_pricingVertGridCellValidationFailed)
				{
					e.Handled = true;
					return;
				}
				int r = vg.FocusedRecord;
				// Shift+Tab steps back one record and plain Tab steps forward; only a forward step
				// beyond RecordCount is wrapped back to record 0.
				if (e.Modifiers == Keys.Shift)
					r--;
				else
					r++;
				if (r > vg.RecordCount)
					r = 0;
				vg.FocusedRecord = r;
				// Marking the key handled stops the grid's own Tab processing, so focus moves
				// between records, not rows.
				e.Handled = true;
			}
		}

		private void pricingVertGrid_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (pricingVertGrid.FocusedRow == erPrDealPrice)
			{
				// IfNull("") turns a missing price method into an empty string, which fails all
				// three tests below and so keeps the deal price read-only.
				var priceMethod = pricingVertGrid.GetCellValue(erPrPriceMethod, pricingVertGrid.FocusedRecord).IfNull("");
				if (priceMethod != "C" && priceMethod != "D" && priceMethod != "E")
				{
					e.Cancel = true;
				}
			}
		}

		private void riCbhBatchId_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// A null EditValue means the cell has no batch id, so there is nothing to open.
			if (e.EditValue == null)
			{
				return;
			}

			var sa = new CostBatchStartArgs((int) e.EditValue);
			UIController.CreatePlugin(sa, false);
		}

		private void MassUpdatePosValid(List<short> stores, bool posValid)
		{
			var ps = new ProductService();
			using (var pr = CreateProgressReporter("Change PosValid", "please wait"))
			{
				var gv = searchResultsGridView;
				int[] selRows = gv.GetSelectedRows();
				// GetSelectedRows can include group rows, which IsDataRow filters out, so only
				// real item rows are updated.
				foreach (int r in selRows)
				{
					if (!gv.IsDataRow(r))
					{
						continue;
					}
					var upc = (string)searchResultsGridView.GetRowCellValue(r, this.colUpc);

					pr.SetMsg2(string.Format("{0}", upc.FormatUpc()));

					// One entity is loaded and saved per UPC and store, e.g. 5 selected items and
					// 3 stores give 15 saves.
					foreach (var st in stores)
					{
						ProductStoreEntity peStore = ps.GetProductStoreEntity(upc, st);
						// A store record that doesn't exist yet gets every flag set to false and
						// TaxF set to 0 before Posvalid is applied, so creating it only to set
						// PosValid leaves no other field undefined.
						if (peStore.IsNew)
						{
							peStore.FoodStamp = false;
							peStore.Posvalid = false;
							peStore.Wic = false;
							peStore.WicCvv = false;

							peStore.TaxA = false;
							peStore.TaxB = false;
							peStore.TaxC = false;
							peStore.TaxD = false;
							peStore.TaxE = false;
							peStore.TaxF = 0;
							peStore.TradingStamp = false;
						}
						// The module name is recorded as the audit source on each saved store
						// record.
						peStore.AuditSource = this.Name;
						peStore.Posvalid = posValid;
						ps.SaveEntity(peStore);
					}
				}
				//reload the item to get the changes  
				LoadFocusedItem();
			}
		}

		private void setPosValidYesButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (var sd = new SelectStoresForAction())
			{
				System.Windows.Forms.DialogResult drShow = sd.ShowDialog(this.ParentForm);
				// Any result other than OK, including closing the dialog, cancels the update.
				if (drShow != System.Windows.Forms.DialogResult.OK)
					return;
				this.MassUpdatePosValid(sd.Stores, true);
			}
		}

		private void setPosValidNoButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (var sd = new SelectStoresForAction())
			{
				System.Windows.Forms.DialogResult drShow = sd.ShowDialog(this.ParentForm);
				if (drShow != System.Windows.Forms.DialogResult.OK)
					return;
				this.MassUpdatePosValid(sd.Stores, false);
			}
		}
		private void riContainerUpcButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			var storeSvc = new StoreService();
			var stores = storeSvc.GetStoreEntities();
			// The first store returned is used only as the store whose normal prices are shown;
			// with no stores, no lookup is possible.
			if (stores.Count == 0)
				return;
			short universeStoreId = stores[0].StoreId;

			DataRow focDataRow = supplierGridView.GetFocusedDataRow();
			if (focDataRow == null)
				return;
			var supplierId = (string)focDataRow["SupplierId"];
			// The query lists type '9' products from the focused row's supplier with a per-unit
			// regular price. A null or zero DealQty counts as 1, so a price of 3.00 for a DealQty
			// of 3 shows as 1.00. The UNION adds a "(None)" row with a NULL Upc so the container
			// can be cleared.
			string sql = string.Format(@"SELECT 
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
", universeStoreId);
			var data = ExecuteDataTable(CommandType.Text, sql, new SqlParameter("@supplierId", supplierId));
			var lm = new GenericLookup("Container", "", data, ParentForm);
			DialogResult drShow = lm.Show();
			if (drShow == DialogResult.Cancel)
			{
				return;
			}
			// Writing the chosen Upc, or NULL for "(None)", and then calling UpdateCurrentRow
			// commits the change to the supplier row right away.
			supplierGridView.SetFocusedRowCellValue(colContainerUpc, lm._dr["Upc"]);
			supplierGridView.UpdateCurrentRow();
		}


		private void searchResultsGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridRowCellState sel = e.State & GridRowCellState.Selected;
			GridRowCellState foc = e.State & GridRowCellState.Focused;
			// Only a row that is focused but not selected is restyled; selected rows keep the
			// normal selection look.
			if (foc == GridRowCellState.Focused)
			{
				if (sel != GridRowCellState.Selected)
				{
					// Color.Empty marks the lightened color as not yet computed, so
					// ControlPaint.LightLight runs once and its result is reused.
					if (this._lightLightBackColor == Color.Empty)
						this._lightLightBackColor = ControlPaint.LightLight(this.searchResultsGridView.PaintAppearance.FocusedRow.BackColor);
					e.Appearance.BackColor = this._lightLightBackColor;
					e.Appearance.ForeColor = this.searchResultsGridView.PaintAppearance.SelectedRow.ForeColor;
					// HighPriority makes this appearance win over the grid's own focused-row
					// styling.
					e.HighPriority = true;
				}
			}

		}

		private void PromptToAssignPosDescriptionToAllStores()
		{
			// Formatting through "{0}" turns a null cell into an empty string, so null and empty
			// are both rejected by the check below.
			var posDescr = string.Format("{0}", posDescrGridView.GetFocusedRowCellValue(this.gcPosDescrPosDescr));
			if (posDescr == string.Empty)
			{
				Messenger.Warn("Cannot set POS description to nothing", ParentForm);
				return;
			}

			var dr = Messenger.AskYesNo(string.Format("Set all POS descriptions to '{0}'?", posDescr), ParentForm);
			if (dr == DialogResult.Yes)
			{
				// Every row in the view, one per store, receives the focused row's description,
				// not only the selected rows.
				for (int p = 0; p < posDescrGridView.RowCount; ++p)
				{

					posDescrGridView.SetRowCellValue(p, this.gcPosDescrPosDescr, posDescr);
				}
			}
		}

		private void posDescrGridView_DoubleClick(object sender, EventArgs e)
		{
			PromptToAssignPosDescriptionToAllStores();
		}

		private void posDescrGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Any edit in the POS description grid marks the module as having unsaved changes.
			IsDirty = true;
		}

		private void riPosDescrStoreId_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			PromptToAssignPosDescriptionToAllStores();
		}

		private void RemoveGridFilters()
		{
			// Filters are cleared only when the user has ticked the clear-filters option.
			if (clearFiltersCheckEdit.Checked)
				searchResultsGridView.ClearColumnsFilter();
		}

		private void openSpecialByDepartment_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dept = new DepartmentService();
			DataTable data = dept.GetSubDepartments();
			var lm = new GenericLookup("Departments", "Select a Department", data, ParentForm);
			DialogResult drShow = lm.Show();
			if (drShow == DialogResult.Cancel)
				return;
			// DepartmentId is unboxed as short, so the lookup column must hold a smallint-sized
			// value.
			this.DoDepartmentSearch((short)lm._dr["DepartmentId"]);
		}

		private void ReloadBrands()
		{
			var dt = ExecuteDataTable(CommandType.Text, "SELECT b.BrandId, b.BrandName FROM Brand b");
			// The same table is reused by massSetBrand_ItemClick as its lookup source, so
			// reloading here also refreshes that list.
			this.brandLookupEdit.Properties.DataSource = dt;
		}

		private void reviewedDateDateEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Button 1 stamps the current date and time and button 2 clears the date; any other
			// button is left to the editor.
			if (e.Button.Index == 1)
				this.reviewedDateDateEdit.EditValue = DateTime.Now;
			else if (e.Button.Index == 2)
				this.reviewedDateDateEdit.EditValue = (DateTime?)null;
		}

		private void openSpecialCostChanges_ItemClick(object sender, ItemClickEventArgs e)
		{
			DateTime d = DateTime.Now;
			DialogResult dr = Messenger.ChooseDate(ref d, "Choose the beginning date for the Price Change section:", ParentForm);
			if (dr == DialogResult.Cancel)
				return;
			// DateTime.MinValue is below the range of SQL Server's datetime type, so an empty date
			// is replaced with 1/1/1900 before it is sent.
			if (d <= DateTime.MinValue)
				d = Convert.ToDateTime("1/1/1900");
			// The query lists items in cost batches that start on or after the cutoff. It excludes
			// product types 6 and 7, status 3, and section ids outside 0 to 999999.
			const string costBatchSearch = @"
SELECT DISTINCT
	iv.*
FROM CostBatchDetail cbd 
INNER JOIN CostBatchHeader cbh ON
	cbh.BatchId = cbd.BatchId
    AND DATEDIFF(dd,@cutOffDate, cbh.StartDate) >= 0
    AND cbh.StartDate >= @cutOffDate
INNER JOIN hq_item_view iv ON
	iv.UPC = cbd.UPC
	AND iv.ProductType NOT IN ('6','7')
	AND iv.ProductStatus <> '3'
	AND iv.SectionId BETWEEN 0 AND 999999";
			using (CreateProgressReporter("Loading items", "Cost Changes"))
			{
				ClearItem();
				var pc = new SqlParameter("@cutOffDate", d);
				var data = ExecuteDataTable(CommandType.Text, costBatchSearch, pc);

				// All three steps run under the progress reporter, so the wait message stays up
				// until the grid is filled.
				SetSearchResults(data);
			}
			this._effDate = d;
			// A fresh SqlCommand with the same text and date is kept in _lastSearch so the search
			// can be run again later; it is not executed here.
			var sqlCmd = new SqlCommand(costBatchSearch);
			sqlCmd.CommandType = CommandType.Text;
			sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
			sqlCmd.Parameters.AddWithValue("@cutOffDate", d);
			this._lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = sqlCmd };
		}

		private void openSpecialDiscontinuedItems_ItemClick(object sender, ItemClickEventArgs e)
		{
			DateTime d = DateTime.Now;
			DialogResult dr = Messenger.ChooseDate(ref d, "Choose the beginning date for the Discontinued Items section:", ParentForm);
			if (dr == DialogResult.Cancel)
				return;
			if (d <= DateTime.MinValue)
				d = Convert.ToDateTime("1/1/1900");
			// Items with status 3 or 4 whose status changed on or after the cutoff are listed,
			// leaving out product types 6 and 7 and section 0.
			const string costBatchSearch = @"
SELECT DISTINCT
	iv.*
FROM
	hq_item_view iv
WHERE 
	iv.ProductType NOT IN ('6', '7')
	AND iv.ProductStatus IN ('3', '4')
	AND iv.SectionId <> 0
	AND iv.StatusModifiedDate >= @cutOffDate";
			using (CreateProgressReporter("Loading items", "Discontinued Items"))
			{
				ClearItem();
				var pc = new SqlParameter("@cutoffDate", d);
				var data = ExecuteDataTable(CommandType.Text, costBatchSearch, pc);
				SetSearchResults(data);
			}
			this._effDate = d;
			var sqlCmd = new SqlCommand(costBatchSearch);
			sqlCmd.CommandType = CommandType.Text;
			sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
			sqlCmd.Parameters.AddWithValue("@cutOffDate", d);
			this._lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = sqlCmd };
		}

		private void openSpecialCurrentDeals_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Deals are matched on both batch and store, and the allowance window must contain the
			// current time; deal type 900000000 is excluded.
			const string CostBatchSearch = @"
SELECT DISTINCT
	iv.*
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.StoreId = abd.StoreId
    AND DATEDIFF(dd,GETDATE(), abh.AllowanceEndDate) >= 0
    --AND abh.Description LIKE 'CST%'
    AND abh.AllowanceStartDate <= GETDATE()
    AND abh.AllowanceEndDate >= GETDATE()
INNER JOIN hq_item_view iv ON
	iv.UPC = abd.UPC
	AND iv.ProductType NOT IN ('6','7')
	AND iv.ProductStatus <> '3'
WHERE 
	abd.CommonDealType <> 900000000";
			// No date is asked for here, so _effDate keeps whatever an earlier special search set.
			using (CreateProgressReporter("Loading items", "Current Deals"))
			{
				ClearItem();
				var data = ExecuteDataTable(CommandType.Text, CostBatchSearch);

				SetSearchResults(data);
			}
			var sqlCmd = new SqlCommand(CostBatchSearch);
			sqlCmd.CommandType = CommandType.Text;
			sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
			this._lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = sqlCmd };
		}

		private void openSpecialDealsStarting_ItemClick(object sender, ItemClickEventArgs e)
		{
			DateTime d = DateTime.Now;
			DialogResult dr = Messenger.ChooseDate(ref d, "Choose the beginning date for the First Time Deals section:", ParentForm);
			if (dr == DialogResult.Cancel)
				return;
			if (d <= DateTime.MinValue)
				d = Convert.ToDateTime("1/1/1900");
			// Lists deals that start on or after the cutoff and have not yet ended; the DATEDIFF
			// test requires the end day to be today or later.
			const string CostBatchSearch = @"
SELECT DISTINCT
	iv.*
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.StoreId = abd.StoreId
    AND DATEDIFF(dd,GETDATE(), abh.AllowanceEndDate) >= 0
    AND abh.AllowanceStartDate >= @cutOffDate
    AND abh.AllowanceEndDate > @cutOffDate
INNER JOIN hq_item_view iv ON
	iv.UPC = abd.UPC
	AND iv.ProductType NOT IN ('6','7')
	AND iv.ProductStatus <> '3'
WHERE 
	abd.CommonDealType <> 900000000";
			using (CreateProgressReporter("Loading items", "Deals Starting"))
			{
				ClearItem();
				var pc = new SqlParameter("@cutOffDate", d);
				var data = ExecuteDataTable(CommandType.Text, CostBatchSearch, pc);

				SetSearchResults(data);
			}
			this._effDate = d;
			var sqlCmd = new SqlCommand(CostBatchSearch);
			sqlCmd.CommandType = CommandType.Text;
			sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
			sqlCmd.Parameters.AddWithValue("@cutOffDate", d);
			this._lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = sqlCmd };
		}

		private void openSpecialDealsEnding_ItemClick(object sender, ItemClickEventArgs e)
		{
			DateTime d = DateTime.Now;
			DialogResult dr = Messenger.ChooseDate(ref d, "Choose the beginning date for the Last Time Deals section:", ParentForm);
			if (dr == DialogResult.Cancel)
				return;
			if (d <= DateTime.MinValue)
				d = Convert.ToDateTime("1/1/1900");
			// A deal is listed when its end day falls between today and the cutoff. With a cutoff
			// seven days ahead, deals ending this week appear; a cutoff before today returns
			// nothing.
			const string CostBatchSearch = @"
SELECT DISTINCT
	iv.*
FROM AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.StoreId = abd.StoreId
    AND DATEDIFF(dd,GETDATE(), abh.AllowanceEndDate) >= 0
    AND abh.AllowanceEndDate <= @cutOffDate
INNER JOIN hq_item_view iv ON
	iv.UPC = abd.UPC
	AND iv.ProductType NOT IN ('6','7')
	AND iv.ProductStatus <> '3'
WHERE 
	abd.CommonDealType <> 900000000";
			using (CreateProgressReporter("Loading items", "Deals Ending"))
			{
				ClearItem();
				var pc = new SqlParameter("@cutOffDate", d);
				var data = ExecuteDataTable(CommandType.Text, CostBatchSearch, pc);

				SetSearchResults(data);
			}
			this._effDate = d;
			var sqlCmd = new SqlCommand(CostBatchSearch);
			sqlCmd.CommandType = CommandType.Text;
			sqlCmd.CommandTimeout = SqlHelper.CommandTimeout;
			sqlCmd.Parameters.AddWithValue("@cutOffDate", d);
			this._lastSearch = new HqItemMaintSearch { SearchType = HqItemMaintSearchType.SqlCommand, Query = sqlCmd };
		}

		private void setRetailsButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Unsaved edits are dealt with first; if the user backs out, no retail setting is
			// started.
			if (!CheckForChangesAndContinue()) return;
			var upcs = new List<string>();
			// Each visible row is taken in display order, so grid filters limit the UPCs but the
			// selection does not.
			for (int i = 0; i < searchResultsGridView.RowCount; i++)
			{
				var rh = searchResultsGridView.GetVisibleRowHandle(i);
				upcs.Add((string)searchResultsGridView.GetRowCellValue(rh, colUpc));
			}

			if (upcs.Count == 0)
				return;
			// The UPC list goes on with _effDate, the date chosen by the last special search.
			UIController.CreatePlugin(new SetRetailsStartArgs(upcs, this._effDate), false);
		}

		private void CreateMassSetLabelTypeBarButtonItems()
		{
			var labelTypeSvc = new LabelTypeService();
			var data = labelTypeSvc.GetAll();
			// One submenu button is built for each label type, and the type code is appended to
			// the button name so the shared click handler can recover it.
			foreach (DataRow row in data.Rows)
			{
				var lblType = (string) row["LabelType"];
				var lblDesc = (string) row["LabelDescription"];
				var bi = new BarButtonItem();
				bi.Name = string.Format("massSetLabelSize{0}", lblType);
				bi.Caption = string.Format("{0}-{1}", lblType, lblDesc);
				massLabelSizeBarSubItem.AddItem(bi);
				bi.ItemClick += this.MassSetLblSize_ItemClick;
			}
		}

		private void MassSetLblSize_ItemClick(object sender, ItemClickEventArgs e)
		{
			var upcs = GetSelectedUpcsFromSearchResultsGrid();
			if (upcs.Count == 0)
				return;

			using (var sd = new SelectStoresForAction())
			{
				DialogResult drShow = sd.ShowDialog(this.ParentForm);
				if (drShow != System.Windows.Forms.DialogResult.OK)
					return;
				var bi = e.Item;
				// Only the last character of the button name is taken: "massSetLabelSizeA" gives
				// "A", so each label type is read as a one-character code.
				string ch = bi.Name.Substring(bi.Name.Length-1,1);
				// The dictionary stays empty, so no search grid column is given a new value for
				// this update.
				var props = new Dictionary<GridColumn, object>();
				MassUpdateProductStoreField(upcs, sd.Stores, "LabelSize", ch, props);
			}
		}

		private void massSetBrand_ItemClick(object sender, ItemClickEventArgs e)
		{
			var upcs = GetSelectedUpcsFromSearchResultsGrid();
			if (upcs.Count == 0)
				return;
			// The brand table loaded by ReloadBrands is reused here, so the list matches the brand
			// editor.
			var data = brandLookupEdit.Properties.DataSource as DataTable;
			GenericLookup lm = new GenericLookup("Brands", "Select a Brand", data, ParentForm);
			DialogResult drShow = lm.Show();
			if (drShow == DialogResult.Cancel)
			{
				return;
			}
			var props = new Dictionary<GridColumn, object>();
			// The grid column is mapped to the new brand name so the shown results can match the
			// BrandId written to the product.
			props.Add(this.colBrandName, (string)lm._dr["BrandName"]);
			MassUpdateProductField(upcs, "Brand", (int)lm._dr["BrandId"], props);
		}

		private void massSetDepartment_ItemClick(object sender, ItemClickEventArgs e)
		{
			var upcs = GetSelectedUpcsFromSearchResultsGrid();
			if (upcs.Count == 0)
				return;
			var ds = new DepartmentService();
			DataTable data = ds.GetSubDepartments();
			var lm = new GenericLookup("Departments", "Select a Department", data, ParentForm);
			DialogResult drShow = lm.Show();
			if (drShow == DialogResult.Cancel)
				return;
			var props = new Dictionary<GridColumn, object>();
			// Both the department id and name columns are supplied so the grid shows the new
			// department in full after the update.
			props.Add(this.colDepartmentId, (short)lm._dr["DepartmentId"]);
			props.Add(this.colDepartmentName, (string) lm._dr["DepartmentName"]);
			MassUpdateProductField(upcs, "Department", (short)lm._dr["DepartmentId"], props);
		}
	}
}
