/*
 * Backs the item maintenance screen's item grid and pricing fields. It collects UPCs from the
 * search results grid and fills the competitor price, price history and cost history grids for the
 * focused UPC. It also validates item fields and handles the deposit, brand and unit-of-measure
 * editors. In quick price change mode, pressing Enter in a pricing editor saves the item and
 * queues a POS update batch. The new pricing is then written into the focused grid row and focus
 * moves to the next row. When an active column filter could hide the edited row, the grid is
 * re-sorted and the next row is found again by its UPC.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Biz;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex;
using CydeRex.Core;
using static CydeRex.Settings;
using CydeRex.Shared;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Biz;
using CydeRex.Store;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using CydeRex.UI;

namespace CydeRex.Store
{
	#region Class Definition
	public partial class StoreItemMaint : PluginModule
	{
		/// <summary>
		/// Walks every row handle in view order and skips group rows, for which IsDataRow is false.
		/// An empty grid gives an empty list, and the cast assumes colUpc holds strings.
		/// </summary>
		private List<string> GetAllUpcsFromSearchResultsGrid()
		{
			List<string> list = new List<string>();

			for (int i = 0; i < searchResultsGridView.RowCount; i++)
			{
				if (!searchResultsGridView.IsDataRow(i))
					continue;

				list.Add((string)searchResultsGridView.GetRowCellValue(i, colUpc));
			}
			return list;
		}

		/// <summary>
		/// Does the same walk over only the selected row handles, so a selected group row adds
		/// nothing.
		/// </summary>
		private List<string> GetSelectedUpcsFromSearchResultsGrid()
		{
			int[] selectedRows = searchResultsGridView.GetSelectedRows();
			List<string> list = new List<string>();

			for (int i = 0; i < selectedRows.Length; i++)
			{
				if (!searchResultsGridView.IsDataRow(selectedRows[i]))
					continue;

				list.Add((string)searchResultsGridView.GetRowCellValue(selectedRows[i], colUpc));
			}
			return list;
		}

		/// <summary>
		/// Does the same selection walk as the method above but returns a non-generic ArrayList.
		/// </summary>
		private ArrayList GetSelectedUpcsFromSearchResultsGridAsArrayList()
		{
			int[] selectedRows = searchResultsGridView.GetSelectedRows();
			ArrayList list = new ArrayList();

			for (int i = 0; i < selectedRows.Length; i++)
			{
				if (!searchResultsGridView.IsDataRow(selectedRows[i]))
					continue;

				list.Add((string)searchResultsGridView.GetRowCellValue(selectedRows[i], colUpc));
			}
			return list;
		}

		/// <summary>
		/// Keeps the wait cursor up while the pricing tab reloads; only competitor prices are
		/// refreshed here.
		/// </summary>
		private void RefreshPricingTab()
		{
			using (new Hourglass(this))
			{
				RefreshCompetitorPrices();
			}
		}

		private void RefreshCompetitorPrices()
		{
			string upc = GetFocusedUpc();

			// An empty UPC means no item is focused, so the grid keeps whatever it showed before.
			if (upc == string.Empty)
				return;

			string strSql = "SELECT * FROM compet_price_view WHERE upc = @upc AND StoreId = @storeId";
			SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@upc", upc),
				new SqlParameter("@storeId", CydeRex.Settings.Shared.StoreNumber)  };

			DataTable dt = ExecuteDataTable(CommandType.Text, strSql, parms);

			competPriceGrid.DataSource = dt;
		}

		private void refreshCostPriceHistory_Click(object sender, EventArgs e)
		{
			RefreshCostAndPriceHistory();
		}

		/// <summary>
		/// Both histories re-read the focused UPC and share one wait cursor; price history loads
		/// before cost history.
		/// </summary>
		private void RefreshCostAndPriceHistory()
		{
			using (new Hourglass(this))
			{
				RefreshPriceHistory();
				RefreshCostHistory();
			}
		}

		private void RefreshPriceHistory()
		{
			string upc = GetFocusedUpc();

			if (upc == string.Empty)
				return;

			// Date keys are the year, month and day digits joined into one eight-digit integer, so
			// ranges compare numerically; .Date drops the time part first.
			int startDateKey = int.Parse(
				string.Format("{0:yyyyMMdd}", this.costPriceHistoryStartDate.DateTime.Date));
			int endDateKey = int.Parse(
				string.Format("{0:yyyyMMdd}", this.costPriceHistoryEndDate.DateTime.Date));

			SqlParameter[] parms = new SqlParameter[4] { 
				new SqlParameter("@upc", upc),
				new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
				new SqlParameter("@startDateKey", startDateKey),
				new SqlParameter("@endDateKey", endDateKey)
			};

			// Runs on the "Dw" connection rather than the default one used for competitor prices.
			DataTable dt = ExecuteDataTable("Dw", CommandType.StoredProcedure, "Product_SelectSparsePriceHistory", parms);
			priceHistoryGrid.DataSource = dt;
		}

		/// <summary>
		/// Takes the same UPC, store and date-key parameters as the price history query but calls
		/// the cost procedure and fills the cost grid.
		/// </summary>
		private void RefreshCostHistory()
		{
			string upc = GetFocusedUpc();

			if (upc == string.Empty)
				return;

			int startDateKey = int.Parse(
				string.Format("{0:yyyyMMdd}", this.costPriceHistoryStartDate.DateTime.Date));
			int endDateKey = int.Parse(
				string.Format("{0:yyyyMMdd}", this.costPriceHistoryEndDate.DateTime.Date));

			SqlParameter[] parms = new SqlParameter[4] { 
				new SqlParameter("@upc", upc),
				new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
				new SqlParameter("@startDateKey", startDateKey),
				new SqlParameter("@endDateKey", endDateKey)
			};

			DataTable dt = ExecuteDataTable("Dw", CommandType.StoredProcedure, "Product_SelectSparseCostHistory", parms);
			costHistoryGrid.DataSource = dt;
		}

		#region Special Search Toolbar Buttons

		/// <summary>
		/// Each special search button passes its own fixed product type code string to
		/// DoProductTypeSearch.
		/// </summary>
		private void bbiOpenSpecial_ProductType_DepositItem_ItemClick(object sender,
			ItemClickEventArgs e)
		{
			this.DoProductTypeSearch("1");
		}

		private void bbiOpenSpecial_ProductType_Refund_ItemClick(object sender,
			ItemClickEventArgs e)
		{
			this.DoProductTypeSearch("2");
		}

		private void bbiOpenSpecial_ProductType_DepositReturn_ItemClick(object sender,
			ItemClickEventArgs e)
		{
			this.DoProductTypeSearch("3");
		}

		private void bbiOpenSpecial_ProductType_MiscSale_ItemClick(object sender,
			ItemClickEventArgs e)
		{
			this.DoProductTypeSearch("4");
		}

		private void bbiOpenSpecial_ProductType_MiscReturn_ItemClick(object sender,
			ItemClickEventArgs e)
		{
			this.DoProductTypeSearch("5");
		}

		private void bbiOpenSpecial_ProductType_Container_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DoProductTypeSearch("9");
		}

		/// <summary>
		/// Reloads the vendor details each time focus moves in the supplier grid.
		/// </summary>
		private void supplierGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			RefreshFocusedVendor();
		}

		private void userData2TextEdit_EditValueChanged(object sender, EventArgs e)
		{
			// A null, DBNull or zero deposit value clears the deposit link check box, and any
			// other value sets it.
			if (this.userData2TextEdit.EditValue == null ||
				this.userData2TextEdit.EditValue == System.DBNull.Value ||
				MathUtils.IfNull(this.userData2TextEdit.EditValue, (short)0) == 0)
				this.itemLinkToDepositCheckEdit.Checked = false;
			else
				this.itemLinkToDepositCheckEdit.Checked = true;

			this.CheckForWantPosUpdate(sender);

			this.IsDirty = true;
		}

		private void weightPriceRequiredCheckEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Tare weight can only be edited while weight price required is checked.
			this.txtTareWeight.Enabled = this.weightPriceRequiredCheckEdit.Checked;

			this.IsDirty = true;

			SetFontForCheckEdit(sender);
			CheckForWantPosUpdate(sender);
		}

		private bool ValidateItemDescription()
		{
			// Whitespace-only text counts as empty.
			if (this.itemDescriptionTextEdit.Text.Trim() == "")
				return false;
			return true;
		}

		private bool ValidatePosItemDescription()
		{
			if (this.posDescriptionTextEdit.Text.Trim() == "")
				return false;
			return true;
		}

		private bool ValidatePrice()
		{
			// A null edit value is treated as zero, so an empty price fails unless
			// priceRequiredCheckEdit is checked.
			decimal price = MathUtils.IfNull(this.priceTextEdit.EditValue, decimal.Zero);

			if (price == decimal.Zero && this.priceRequiredCheckEdit.Checked == false)
				return false;

			return true;
		}

		private bool ValidateSize()
		{
			// These two texts are rejected before conversion; other non-numeric text would make
			// Convert.ToDecimal throw a FormatException.
			if (this.sizeTextEdit.Text == "." || this.sizeTextEdit.Text == "")
				return false;

			decimal s = Convert.ToDecimal(this.sizeTextEdit.Text);

			// A numeric zero such as "0.00" also fails.
			if (s == decimal.Zero)
				return false;

			return true;
		}

		private bool ValidateDepartment()
		{
			if (this.departmentLookupEdit.EditValue == null || this.departmentLookupEdit.EditValue == DBNull.Value)
				return false;

			return true;
		}

		/// <summary>
		/// A link code of zero or an empty value means no link and passes. Otherwise the code is
		/// expanded to a full UPC and checked in order: the product must exist, then its price,
		/// store and register records, then its PosValid flag.
		/// </summary>
		private bool ValidateLinkedItemCode()
		{
			short linkItemCode = MathUtils.IfNull(this.linkCodeTextEdit.EditValue, (short)0);

			if (linkItemCode > 0)
			{
				// For example, link code 42 becomes "42" before ExpandUpc pads it out to a full
				// UPC.
				string linkedUpc = string.Format("{0}", linkItemCode);
				linkedUpc = StringUtils.ExpandUpc(linkedUpc);

				DialogResult result = DialogResult.None;
				ProductService svc = new ProductService();

				ProductEntity productEntity = svc.GetProductByUpc(linkedUpc);
				if (productEntity.IsNew)
				{
					Messenger.Warn(string.Format("Link '{0}' is NOF.  Verify item.",
						StringUtils.FormatUpc(linkedUpc)), this.ParentForm);

					return false;
				}

				ProductPriceEntity productPriceEntity = svc.GetProductPriceEntity(linkedUpc, "N");
				ProductStoreEntity productStoreEntity = svc.GetProductStoreEntity(linkedUpc);
				Register4680Entity register4680Entity = svc.GetRegister4680Entity(linkedUpc);

				// Any missing record fails validation, even when the user chooses to open the
				// linked item.
				if (register4680Entity.IsNew || productPriceEntity.IsNew || productStoreEntity.IsNew)
				{
					string question = string.Format(
						"Link '{0}' has incomplete data.  Open item now?",
						StringUtils.FormatUpc(linkedUpc));

					result = Messenger.AskYesNo(question, this.ParentForm);

					if (result == DialogResult.Yes)
						SharedUtils.HandleOpenUpc(linkedUpc);

					return false;
				}

				// Choosing OK fixes the linked item's PosValid flag through
				// UpdateLinkCodePosValid, and validation then passes; Cancel fails it.
				if (productStoreEntity.Posvalid == false)
				{
					string question = string.Format("Link '{0}' is not PosValid. Set item PosValid?", StringUtils.FormatUpc(linkedUpc));
					result = Messenger.AskOkCancel(question, this.ParentForm);

					if (result != DialogResult.OK)
						return false;

					UpdateLinkCodePosValid(linkedUpc, svc);
				}
			}
			return true;
		}

		private bool ValidateDepositUpc()
		{
			// The numeric value is formatted without decimals before expansion; an empty value or
			// thirteen zeros means no deposit and is accepted.
			string upc = StringUtils.ExpandUpc(
				string.Format("{0:g0}", this.userData2TextEdit.EditValue));

			if (upc == string.Empty || upc == string.Empty.PadLeft(13, '0'))
				return true;

			ProductService svc = new ProductService();
			ProductEntity productEntity = svc.GetProductByUpc(upc);

			if (productEntity.IsNew == true)
				return false;

			// The deposit UPC must name an existing product whose ProductType is "1".
			if (productEntity.ProductType != "1")
				return false;

			return true;
		}

		private void userData2TextEdit_Validating(object sender, CancelEventArgs e)
		{
			// Because && binds tighter than ||, this skips validation when the value is null, or
			// when it is DBNull and the text is empty.
			if (this.userData2TextEdit.EditValue == null ||
				this.userData2TextEdit.EditValue == DBNull.Value && this.userData2TextEdit.Text == "")
				return;

			// Cancelling rejects the entry; the InvalidValue handler below supplies the message
			// shown.
			if (!ValidateDepositUpc())
				e.Cancel = true;
		}

		private void userData2TextEdit_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
		{
			e.ErrorText = "Enter an item with type 'Deposit Item'";
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
			// Selecting all the text lets the user retype the deposit code at once.
			this.userData2TextEdit.SelectAll();
		}

		private void userData2TextEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			string upc = GetFocusedUpc();

			// With no focused item, neither button does anything.
			if (upc == "")
				return;

			switch (e.Button.Index)
			{
				// Button 0 lists items with ProductType '1' and stores the last four characters of
				// the chosen UPC as a short. For example, a UPC ending in "0123" gives 123;
				// short.Parse throws if those characters are not digits.
				case 0:
					string strSql = "SELECT Upc, RegPrice, PosDescription, DepartmentId AS DeptId, " +
						"DepartmentName AS DeptName FROM item_view WHERE ProductType='1' ORDER BY RegPrice, DepartmentId, Upc";

					DataTable dt = ExecuteDataTable(CommandType.Text, strSql);
					GenericLookup lookup = new GenericLookup("Deposit Codes", "", dt, this.ParentForm);

					DialogResult result = lookup.Show();

					if (result == DialogResult.Cancel)
						return;

					upc = string.Format("{0}", lookup._dr["Upc"]);

					this.userData2TextEdit.EditValue = short.Parse(StringUtils.Right(upc, 4));
					break;

				// Button 1 resets the value to zero, which makes the EditValueChanged handler
				// clear the deposit link check box.
				case 1:
					this.userData2TextEdit.EditValue = (short)0;
					break;
			}
		}

		/// <summary>
		/// Lists all suppliers, sorted by IsDsd and then by numeric id, and searches by the chosen
		/// row's supplierid; Cancel does nothing.
		/// </summary>
		private void openSpecialBySupplier_ItemClick(object sender, ItemClickEventArgs e)
		{
			SupplierService svc = new SupplierService();
			DataTable dt = svc.FindAll(true);
			dt.DefaultView.Sort = "IsDsd ASC, NumericSupplierId ASC";

			GenericLookup supplierList = new GenericLookup("Choose Supplier", "", dt, this.ParentForm);
			DialogResult result = supplierList.Show();

			if (result == DialogResult.Cancel)
				return;

			string supplierId = supplierList._dr["supplierid"].ToString();

			DoSupplierSearch(supplierId);
		}

		private void bbiOpenSpecialProductGroup_ItemClick(object sender, ItemClickEventArgs e)
		{
			ProductGroupService svc = new ProductGroupService();
			DataTable dt = svc.GetProductGroups();

			GenericLookup groups =
				new GenericLookup("Product Groups", "Select a product group.", dt, this.ParentForm);
			DialogResult result = groups.Show();

			if (result == DialogResult.Cancel)
				return;

			// The TagId column must hold an int, or this cast throws.
			int productGroupId = (int)groups._dr["TagId"];

			DoProductGroupSearch(productGroupId);
		}
		#endregion

		/// <summary>
		/// In quick price change mode, Enter first validates this editor and stops if it fails.
		/// Otherwise it runs the save-and-advance step and marks the key handled.
		/// </summary>
		private void dealQtyTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.quickPriceChangeMode.Checked)
			{
				if (!this.dealQtyTextEdit.DoValidate())
					return;

				HandleQuickPriceChange();
				e.Handled = true;
			}
		}

		private void priceTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.quickPriceChangeMode.Checked)
			{
				if (!this.priceTextEdit.DoValidate())
					return;

				HandleQuickPriceChange();
				e.Handled = true;
			}
		}

		private void multiPriceGroupTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && this.quickPriceChangeMode.Checked)
			{
				if (!this.multiPriceGroupTextEdit.DoValidate())
					return;

				HandleQuickPriceChange();
				e.Handled = true;
			}
		}

		/// <summary>
		/// While the price method is "A" or "B", every key press is suppressed so the deal price
		/// can't be typed. Enter still reaches the quick price change check below.
		/// </summary>
		private void dealPriceTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			string priceMethod = StringUtils.IfNull(this.priceMethodLookupEdit.EditValue, "");

			if (priceMethod == "A" || priceMethod == "B")
				e.SuppressKeyPress = true;

			if (e.KeyCode == Keys.Return && this.quickPriceChangeMode.Checked)
			{
				if (!this.dealPriceTextEdit.DoValidate())
					return;

				HandleQuickPriceChange();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Writes the saved price method, price and multiple into the focused row so the list
		/// matches without a requery.
		/// </summary>
		private void UpdateQuickPriceChangeChangesInGrid(string pm, string regPrice, string multiple)
		{
			this.searchResultsGridView.SetFocusedRowCellValue(this.colRegPM, pm);
			this.searchResultsGridView.SetFocusedRowCellValue(this.colRegMultiple, multiple);
			this.searchResultsGridView.SetFocusedRowCellValue(this.colRegPrice, regPrice);
		}

		private void HandleQuickPriceChange()
		{
			string upc = GetFocusedUpc();

			if (upc == string.Empty)
				return;

			// Cleared before saving; the POS batch for this change is queued explicitly below.
			_wantPosUpdate = false;

			// Save the Item
			if (SaveItem() == false)
				return;

			// Queue the item to the POS
			using (this.CreateProgressReporter("Update POS...", upc))
			{
				// The batch records the form name, the "Quick Price Change" reason and the current
				// user.
				PosQueueService q = new PosQueueService();
				q.CreatePosUpdateBatch(upc, this.Name, "Quick Price Change", UIController.UserName);
			}
			// For a single result row, focus goes back to the search box with its text selected
			// for the next entry. The form is cleared, and BeginSort/EndSort makes the grid apply
			// its sort and filter again.
			if (this.searchResultsGridView.RowCount == 1)
			{
				UpdateQuickPriceChangeChangesInGrid(this.priceMethodLookupEdit.Text,
				this.priceTextEdit.Text, this.dealQtyTextEdit.Text);

				this.searchTextEdit.Focus();
				this.searchTextEdit.SelectAll();
				ClearItem();

				this.searchResultsGridView.BeginSort();
				this.searchResultsGridView.EndSort();
			}
			else
			{
				object oValue = null;

				// RegPM
				oValue = searchResultsGridView.GetFocusedRowCellValue(this.colRegPM);
				// The row's old values default to "A", 1 and 0 when their cells are null.
				string value = StringUtils.IfNull(oValue, "A");
				string pm = this.priceMethodLookupEdit.Text;

				// RegMultiple
				oValue = this.searchResultsGridView.GetFocusedRowCellValue(this.colRegMultiple);
				short mult = MathUtils.IfNull(oValue, (short)1);
				short qty = MathUtils.IfNull(this.dealQtyTextEdit.EditValue, (short)1);

				// RegPrice
				oValue = searchResultsGridView.GetFocusedRowCellValue(this.colRegPrice);
				decimal regPrice = MathUtils.IfNull(oValue, decimal.Zero);
				decimal price = MathUtils.IfNull(this.priceTextEdit.EditValue, decimal.Zero);

				// If a filtered column's value changes, the row may drop out of the filter. For
				// example, with a filter on RegPrice, moving the price from 1.99 to 2.49 takes the
				// filtered path.
				if ((!string.IsNullOrEmpty(this.colRegPM.FilterInfo.FilterString) && pm != value) ||
					(!string.IsNullOrEmpty(this.colRegMultiple.FilterInfo.FilterString) && qty != mult) ||
					(!string.IsNullOrEmpty(this.colRegPrice.FilterInfo.FilterString) && price != regPrice))
				{
					UpdateGridFromQuickPriceChangeWithFilteredColumn();
				}
				else
				{
					UpdateQuickPriceChangeChangesInGrid(this.priceMethodLookupEdit.Text,
						this.priceTextEdit.Text, this.dealQtyTextEdit.Text);

					// The handler is detached while focus moves by code, and LoadFocusedItem is
					// called directly; the handler is attached again afterwards.
					this.searchResultsGridView.FocusedRowChanged -= new FocusedRowChangedEventHandler(searchResultsGridView_FocusedRowChanged);

					this.searchResultsGridView.UnselectRow(this.searchResultsGridView.FocusedRowHandle);
					this.searchResultsGridView.FocusedRowHandle = this.searchResultsGridView.FocusedRowHandle + 1;
					this.searchResultsGridView.SelectRow(this.searchResultsGridView.FocusedRowHandle);

					LoadFocusedItem();

					this.searchResultsGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(searchResultsGridView_FocusedRowChanged);
				}
			}
		}

		private void UpdateGridFromQuickPriceChangeWithFilteredColumn()
		{
			// The next visible row's UPC is taken before re-sorting because row handles can change
			// once the filter is applied again.
			int nextRowHandle = this.searchResultsGridView.GetNextVisibleRow(this.searchResultsGridView.FocusedRowHandle);
			string upc = "";

			if (this.searchResultsGridView.IsDataRow(nextRowHandle))
				upc = (string)this.searchResultsGridView.GetRowCellValue(nextRowHandle, colUpc);

			UpdateQuickPriceChangeChangesInGrid(this.priceMethodLookupEdit.Text,
				this.priceTextEdit.Text, this.dealQtyTextEdit.Text);

			this.searchResultsGridView.BeginSort();
			this.searchResultsGridView.EndSort();

			// With no next data row, the row focused after the refresh is selected.
			if (string.IsNullOrEmpty(upc))
				this.searchResultsGridView.SelectRow(this.searchResultsGridView.FocusedRowHandle);
			else
			{
				// The search starts at row handle 0 and finds the remembered UPC at its new
				// handle.
				int newRowHandle = this.searchResultsGridView.LocateByValue(0, colUpc, upc);

				if (this.searchResultsGridView.IsDataRow(newRowHandle))
				{
					this.searchResultsGrid.Focus();
					this.searchResultsGridView.SelectRow(newRowHandle);
					this.searchResultsGridView.FocusedRowHandle = newRowHandle;
				}
			}
			LoadFocusedItem();
		}

		private void quickPriceChangeMode_CheckedChanged(object sender, EventArgs e)
		{
			// Red labels mark the quick price change fields while the mode is on; focus then
			// returns to the search box.
			Color color = System.Drawing.SystemColors.ControlText;

			if (quickPriceChangeMode.Checked)
				color = Color.Red;

			this.pmLabel.Appearance.ForeColor = color;
			this.dealQtyLabel.Appearance.ForeColor = color;
			this.priceLabel.Appearance.ForeColor = color;
			this.mpGroupLabel.Appearance.ForeColor = color;
			this.dealPriceLabel.Appearance.ForeColor = color;

			this.searchTextEdit.Focus();
		}

		private void brandLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Button 1 asks for a brand name of 1 to 30 characters. An existing brand is selected
			// with a warning; otherwise the brand is created and selected.
			if (e.Button.Index == 1)
			{
				MaskProperties mp = new DevExpress.XtraEditors.Mask.MaskProperties();
				mp.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				mp.EditMask = ".{1,30}";
				string data = string.Empty;

				DialogResult result = Messenger.AskOkCancelStringMasked("Brand", "New Brand", mp, this.ParentForm, ref data);

				if (result == DialogResult.Cancel)
					return;

				ProductService svc = new ProductService();

				BrandEntity entity = svc.GetBrand(data);
				if (!entity.IsNew)
				{
					Messenger.Warn(string.Format("Brand '{0}' is already on-fiile.", data), this.ParentForm);
					this.brandLookupEdit.EditValue = entity.BrandId;
					return;
				}

				using (new Hourglass(this))
				{
					int brandId = svc.CreateBrand(data);
					// Appending the new row to the lookup's own DataTable lets the brand show
					// without reloading the list.
					DataTable dt = (DataTable)this.brandLookupEdit.Properties.DataSource;

					DataRow dr = dt.NewRow();
					dr["BrandId"] = brandId;
					dr["BrandName"] = data;

					dt.Rows.Add(dr);

					this.brandLookupEdit.EditValue = brandId;
				}
			}
		}

		private void uomComboBoxEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Button 1 asks for a code of one or two characters and ignores empty input. An
			// existing code is selected with a warning; a new one is created and added to the
			// combo items.
			if (e.Button.Index == 1)
			{
				string data = string.Empty;
				MaskProperties mp = new DevExpress.XtraEditors.Mask.MaskProperties();
				mp.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				mp.EditMask = ".{1,2}";

				DialogResult result = Messenger.AskOkCancelStringMasked("UOM Code", "New UOM Code", mp, this.ParentForm, ref data);

				if (result == DialogResult.Cancel)
					return;

				if (data == string.Empty)
					return;

				ProductService svc = new ProductService();
				UnitOfMeasureEntity entity = svc.GetUom(data);
				if (!entity.IsNew)
				{
					Messenger.Warn(string.Format("UOM Code '{0}' is already on-fiile.", data), this.ParentForm);
					this.uomComboBoxEdit.EditValue = data;
					return;
				}

				using (new Hourglass(this))
				{
					svc.CreateUom(data);

					this.uomComboBoxEdit.Properties.Items.Add(data);
					this.uomComboBoxEdit.EditValue = data;
				}
			}
		}

		private void brandLookupEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Skipped while an item is loading, so filling the editors doesn't mark the item
			// dirty.
			if (this._loadingItem)
				return;

			this.IsDirty = true;

			if (CydeRex.Settings.Shared.Labels_MirrorBrand)
				this.displayBrandTextEdit.Text = GetDisplayText(this.brandLookupEdit.Text);
		}

		/// <summary>
		/// Applies the case chosen in settings. Title case turns "sweet corn" into "Sweet Corn",
		/// upper case gives "SWEET CORN", and any other setting lowercases the text.
		/// </summary>
		private string GetDisplayText(string str)
		{
			if (string.IsNullOrEmpty(str))
				return string.Empty;

			string displayRecepString = str;

			if (CydeRex.Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem == TextCaseEnum.TitleCase)
				displayRecepString = StringUtils.ConvertToTitleCase(str);
			else if (CydeRex.Settings.Shared.Labels_TextCaseUsedWhenCopyingFromItem == TextCaseEnum.UpperCase)
				displayRecepString = str.ToUpper();
			else
				displayRecepString = str.ToLower();

			return displayRecepString;
		}

		private void uomComboBoxEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.IsDirty = true;
		}

		/// <summary>
		/// Shows the on-hand quantity with two decimals, then the Tag value as cases with one
		/// decimal; for example, 24 and 2 display as "24.00 (2.0cs)". A null Tag shows as zero.
		/// </summary>
		private void qtyOnHandTextEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			decimal qty = MathUtils.IfNull(this.qtyOnHandTextEdit.EditValue, decimal.Zero);
			decimal textOnHand = MathUtils.IfNull(this.qtyOnHandTextEdit.Tag, decimal.Zero);

			e.DisplayText = string.Format("{0:n2} ({1:n1}cs)", qty, textOnHand);
		}
		#endregion
	}
}
