/*
 * Loads one product by UPC into the item maintenance form and keeps the supporting tabs in step
 * with it. LoadItemData fetches a dataset for the UPC and fills the item editors from the row in
 * its first table. It passes the second table to the supplier grid, then refreshes the audit,
 * focused vendor, cross-reference and currently selected tab, and finally clears the dirty state.
 * Each edit to a supplier grid row is saved at once by a RowChanged handler. For the primary
 * supplier, that handler also updates the cached cost and pack that RefreshMargins reads.
 * RefreshFocusedTab stamps each tab page's Tag with the UPC it shows, so a tab is only queried
 * again when the focused search result differs from that stamp.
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
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.ImportLib;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.TypedViewClasses;
using static CydeRex.Settings;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;

namespace CydeRex.Store
{
	public partial class StoreItemMaint : PluginModule
	{
		/// <summary>
		/// Fills the item editors from the data returned for the UPC. The dataset is expected to
		/// hold the item row in its first table and the supplier rows in its second. When there is
		/// no item row, a warning is shown and the method returns before any editor is touched.
		/// </summary>
		private void LoadItemData(string upc)
		{
			try
			{
				// Raised before any editor is assigned; the finally block lowers it again on the
				// early return or when an exception escapes.
				_loadingItem = true;

				ProductService bizService = new ProductService();
				DataSet dataSet = bizService.GetByUpcForItemMaint(upc);
				// An empty dataset and a first table with no rows are both treated as a deleted
				// UPC.
				if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
				{
					Messenger.Warn(String.Format("Upc {0} was deleted.", StringUtils.FormatUpc(upc)), ParentForm);
					return;
				}
				// Only the first row is read; any further rows are ignored.
				DataRow row = dataSet.Tables[0].Rows[0];

				upcTextEdit.EditValue = upc;
				Caption = String.Format("{0}", StringUtils.FormatUpc(upc));

				// ITEM GRID

				if (row["BrandId"] == DBNull.Value)
					Messenger.Warn("Invalid Brand.  Choose a brand for this item.", ParentForm);
				else
				{
					// A null brand only produces a warning, and the brand editor keeps whatever
					// value it had.
					int brandId = (int) row["BrandId"];

					//when the ITEM tab is first instantiated at the UI, the lookups will use the non-brand_sales dropdown data
					//by the time we get a product to come up, we want the "sales-history-based" dropdown list, which will also
					//contain the new brand (even if it has no sales yet)
					DataTable dt = brandLookupEdit.Properties.DataSource as DataTable;
					// The brand list is reloaded when it is empty or lacks this item's brand, so
					// that the EditValue assigned below has a matching entry. For example, brand
					// 42 with no row where BrandId=42 triggers ReloadBrands before the value is
					// set.
					if (dt == null || dt.Rows.Count == 0)
						ReloadBrands(); //time has come for sales-history-based brand dropdown
					else
					{
						DataRow[] rows = dt.Select(String.Format("BrandId={0}", brandId));
						if (rows == null || rows.Length == 0)
							ReloadBrands(); //time has come for sales-history-based brand dropdown
					}

					brandLookupEdit.EditValue = brandId;
				}

				itemDescriptionTextEdit.EditValue = row["BrandItemDescription"];
				sizeTextEdit.EditValue = row["ProductSize"];
				uomComboBoxEdit.EditValue = row["ProductUOM"];
				qtyOnHandTextEdit.EditValue = row["QtyOnHand"];
				// The Tag carries cases on hand next to the unit quantity, and Refresh repaints
				// the editor with the new values.
				qtyOnHandTextEdit.Tag = row["CasesOnHand"];
				qtyOnHandTextEdit.Refresh();
				chkAltTaxBit5.EditValue = row["QtyOnOrder"];
				inventoryCostTextEdit.EditValue = row["InventoryCost"];
				receiveByWeightCheckEdit.EditValue = row["ReceiveByWeight"];

				statusLookupEdit.EditValue = row["ProductStatus"];
				// Status "3" shows in red, "4" in orange and "5" in magenta; every other status
				// uses the normal text colour.
				if ((String) statusLookupEdit.EditValue == "3")
					statusLookupEdit.ForeColor = Color.Red;
				else if ((String) statusLookupEdit.EditValue == "4")
					statusLookupEdit.ForeColor = Color.Orange;
				else if ((String) statusLookupEdit.EditValue == "5")
					statusLookupEdit.ForeColor = Color.Magenta;
				else
					statusLookupEdit.ForeColor = SystemColors.ControlText;
				productTypeLookupEdit.EditValue = row["ProductType"];
				// Only product type "0" keeps the normal colour; any other type is shown in red.
				if ((string) productTypeLookupEdit.EditValue == "0")
					productTypeLookupEdit.ForeColor = SystemColors.ControlText;
				else
					productTypeLookupEdit.ForeColor = Color.Red;
				departmentLookupEdit.EditValue = row["DepartmentId"];

				// A category is only formatted when both the section and the description are
				// present. Otherwise the placeholder text, a Tag of -1 and a message box are used.
				if(row["SectionId"] != DBNull.Value && row["CategoryClassDesc"] != DBNull.Value)
				{
					categoryClassDescHyperLinkEdit.EditValue = FormatCategoryClass((int)row["SectionId"], (string)row["CategoryClassDesc"]);
					categoryClassDescHyperLinkEdit.Tag = row["SectionId"];
				}
				else
				{
					//just display the one they have, even tho we can't properly manipulate it in this screen
					categoryClassDescHyperLinkEdit.EditValue = "(INVALID CATEGORY)";
					categoryClassDescHyperLinkEdit.Tag = -1;
					MessageBox.Show(ParentForm, "Item has an invalid category assigned.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}

				// A RegCPI of "C" relabels the price as custom; a null RegCPI is compared as an
				// empty string.
				if (StringUtils.IfNull(row["RegCPI"], "") == "C")
					priceLabel.Text = "Price (custom)";
				else
					priceLabel.Text = "Price";
				dealQtyTextEdit.EditValue = row["RegMultiple"];
				priceTextEdit.EditValue = row["RegPrice"];
				multiPriceGroupTextEdit.EditValue = row["RegMultiPriceGroup"];
				priceMethodLookupEdit.EditValue = row["RegPM"];
				dealPriceTextEdit.EditValue = row["RegDealPrice"];

				// A missing case cost becomes 0 and a missing pack becomes 1. Both are kept in
				// fields so that RefreshMargins can use them, and primary supplier edits in the
				// supplier grid later overwrite them.
				Decimal caseCost = Convert.ToDecimal(MathUtils.IfNull(row["PrimaryCaseCost"], 0.00m));
				int casePack = Convert.ToInt32(MathUtils.IfNull(row["Pack"], 1));
				_primSupplierCost = caseCost;
				_primSupplierPack = casePack;
				_primSupplierId = StringUtils.IfNull(row["SupplierId"], string.Empty);

				posValidCheckEdit.EditValue = row["PosValid"];
				posDescriptionTextEdit.EditValue = row["PosDescription"];

				taxACheckEdit.EditValue = row["TaxA"];
				taxBCheckEdit.EditValue = row["TaxB"];
				taxCCheckEdit.EditValue = row["TaxC"];
				taxDCheckEdit.EditValue = row["TaxD"];

				rgTaxF.EditValue = row["TaxF"];
				qhpQualifiedHealthcareItem.EditValue = row["QhpQualifiedHealthcareItem"];
				rxPrescriptionItem.EditValue = row["RxPrescriptionItem"];

				priceRequiredCheckEdit.EditValue = row["PriceRequired"];
				authSaleCheckEdit.EditValue = row["AuthSale"];
				restrictSaleHoursCheckEdit.EditValue = row["RestrictSaleHours"];
				
				userOption1CheckEdit.EditValue = row["User1"];
				foodStampcheckEdit.EditValue = row["FoodStamp"];
				wicCheckEdit.EditValue = row["WIC"];
				wicCvvCheckEdit.EditValue = row["WicCvv"];

				qtyAllowedCheckEdit.EditValue = row["QtyAllowed"];
				qtyRequiredCheckEdit.EditValue = row["QtyRequired"];
				weightPriceRequiredCheckEdit.EditValue = row["WeightPriceRequired"];
				applyPointsCheckEdit.EditValue = row["ApplyPoints"];
				discountableCheckEdit.EditValue = row["Discountable"];
				pointsOnlyCheckEdit.EditValue = row["Advertized"];
				allowPrintCheckEdit.EditValue = row["AllowPrint"];
				userData2TextEdit.EditValue = row["UserData2"];
				itemLinkToDepositCheckEdit.EditValue = row["ItemLinkToDeposit"];

				couponFamilyCurrentTextEdit.EditValue = row["CouponFamilyCurrent"];
				couponFamilyPreviousTextEdit.EditValue = row["CouponFamilyPrevious"];
				linkCodeTextEdit.EditValue = row["LinkCode"];

				// If ReportingCode does not parse as a decimal, TryParse leaves the value at 0, so
				// the tare weight editor shows 0.
				bool success = decimal.TryParse(string.Format("{0}", row["ReportingCode"]), out decimal reportingCode);
				txtTareWeight.EditValue = reportingCode;

				currPriceMethodLabel.Text = string.Format("{0}", row["CurrPM"]);
				currDealQtyLabel.Text = string.Format("{0:n0}", row["CurrMultiple"]);
				currentPriceLabel.Text = string.Format("{0:n2}", row["CurrPrice"]);
				currDealPriceLabel.Text = string.Format("{0:n2}", row["CurrDealPrice"]);
				// Unit price is the current price divided by the current multiple, rounded to four
				// places. For example, 5.00 at a multiple of 3 gives 1.6667. A null or
				// non-positive multiple divides by 1, and a null price leaves the value at 0.
				_currUnitPrice = 0;
				if(row["CurrPrice"] != DBNull.Value)
				{
					var currPrice = (decimal)row["CurrPrice"];
					var currMultiple = 1.0m;
					if (row["CurrMultiple"] != DBNull.Value && (short)row["CurrMultiple"] > 0)
						currMultiple = Convert.ToDecimal(row["CurrMultiple"]);
					_currUnitPrice = Math.Round(currPrice / currMultiple, 4);
				}
				currMpGroupLabel.Text = string.Format("{0:n0}", row["CurrMultiPriceGroup"]);

				// The current coupon label is only filled when the coupon UPC resolves to a stored
				// product that has a price of type "C". The label shows the last five UPC digits,
				// the price, the method and the deal quantity as the limit, and its Tag holds the
				// full coupon UPC.
				string currentCouponUpc = StringUtils.IfNull(row["CurrentCoupon"], "");
				if (currentCouponUpc != string.Empty)
				{
					ProductService productSvc = new ProductService();
					ProductEntity coupon = productSvc.GetProductByUpcWithAllDetails(currentCouponUpc);
					// IsNew on the returned entity means no stored product was found for the
					// coupon UPC.
					if (!coupon.IsNew)
					{
						List<int> indexes = coupon.ProductPrice.FindMatches(
							new PredicateExpression(ProductPriceFields.PriceType == "C"));
						if (indexes.Count > 0)
						{
							ProductPriceEntity coupPrice = coupon.ProductPrice[indexes[0]];
							currentCouponLabel.Text = string.Format("<b>{0}</b>: {1:n2}, {2}, Limit {3}",
								StringUtils.Right(coupon.Upc, 5), coupPrice.Price, coupPrice.PriceMethod, coupPrice.DealQty);
							currentCouponLabel.Tag = coupon.Upc;
						}
					}
				}

				userData1TextEdit.EditValue = row["UserData1"];
				keepItemMovementCheckEdit.EditValue = row["KeepItemMovement"];
				exceptLogItemSaleCheckEdit.EditValue = row["ExceptLogItemSale"];
				terminalItemCheckEdit.EditValue = row["TerminalItemRecord"];
				couponValueMultipleCheckEdit.EditValue = row["CouponMultiple"];

				displayBrandTextEdit.EditValue = row["DisplayBrand"];
				displayDescrTextEdit.EditValue = row["DisplayDescription"];
				displayComment1TextEdit.EditValue = row["DisplayComment1"];
				displayComment2TextEdit.EditValue = row["DisplayComment2"];
				displayComment3TextEdit.EditValue = row["DisplayComment3"];

				itemAttribute1CheckEdit.EditValue = row["ItemAttribute1"];
				itemAttribute2CheckEdit.EditValue = row["ItemAttribute2"];
				itemAttribute3CheckEdit.EditValue = row["ItemAttribute3"];
				itemAttribute4CheckEdit.EditValue = row["ItemAttribute4"];
				itemAttribute5CheckEdit.EditValue = row["ItemAttribute5"];
				itemAttribute6CheckEdit.EditValue = row["ItemAttribute6"];
				itemAttribute7CheckEdit.EditValue = row["ItemAttribute7"];
				itemAttribute8CheckEdit.EditValue = row["ItemAttribute8"];
				itemAttribute9CheckEdit.EditValue = row["ItemAttribute9"];
				itemAttribute10CheckEdit.EditValue = row["ItemAttribute10"];
				soldAsTextEdit.EditValue = row["SoldAs"];

				reviewedDateDateEdit.EditValue = row["ReviewedDate"];

				// Produce Groups
				groupBrandNameTextEdit.EditValue = row["GroupBrandName"];
				groupDescriptionTextEdit.EditValue = row["GroupItemDescription"];
				groupSizeRangeTextEdit.EditValue = row["GroupSizeRange"];
				groupPrintQtyTextEdit.EditValue = row["GroupPrintQty"];
				groupCommentTextEdit.EditValue = row["GroupComment"];

				labelSizeLookupEdit.EditValue = row["LabelSize"];
				// The request checkbox and date label are set when a date exists and cleared
				// otherwise, so no values from a previously loaded item remain.
				if (row["LabelRequestDate"] != DBNull.Value)
				{
					labelRequestCheckEdit.Checked = true;
					labelRequestDateLabel.Text = string.Format("{0:MM/dd/yyyy hh:mm:ss tt}", row["LabelRequestDate"]);
				}
				else
				{
					labelRequestCheckEdit.Checked = false;
					labelRequestDateLabel.Text = string.Empty;
				}

				aisleLabel.Text = string.Format("{0}", row["AisleName"]);
				positionLabel.Text = string.Format("{0}", row["PositionName"]);
				seqLabel.Text = string.Format("{0:n0}", row["PositionSeq"]);
				// Margins are computed here, after the prices and the primary supplier cost and
				// pack above have been loaded.
				RefreshMargins();
				availableDateEdit.EditValue = row["ProductAvailableDate"];
				statusChangeDateEdit.EditValue = row["StatusModifiedDate"];
				createdDateEdit.EditValue = row["CreateDate"];
				newItemReviewDateEdit.EditValue = row["StoreNewItemReviewDate"];

				// VENDOR TAB
				RefreshSupplierTab(dataSet.Tables[1]);
				// The supplier grid is bound before RefreshFocusedVendor runs, because that method
				// reads the grid's table and focused row.
				RefreshAudit(upc);

				// after some work on initialization, let the focused vendor stuff happen (ie allow, cost etc)
				RefreshFocusedVendor();

				// SKU TAB
				RefreshXrefData(upc);

				// fill in data for whichever tab we're on
				RefreshFocusedTab();

				// Applied after every check editor has received its value.
				SetAllCheckEditControlsBoldFont(this);

				// Reset state of edit controls
				IsDirty = false;
				// IsDirty is cleared only after all the assignments above, so loading leaves the
				// form unmodified; Args.Upc records which UPC is now shown.
				_wantPosUpdate = false;
				Args.Upc = upc;
			}
			finally
			{
				_loadingItem = false;
			}
		}

		#region Supplier Tab


		/// <summary>
		/// Queries the supplier rows again for the focused UPC and rebinds them; nothing changes
		/// when no UPC is focused.
		/// </summary>
		private void RefreshSupplierTab()
		{
			string upc = GetFocusedUpc();
			if (upc == string.Empty) return;
			SupplierProductService bizService = new SupplierProductService();
			var table = bizService.GetSupplierProductViewByUpc(upc);

			RefreshSupplierTab(table);
		}

		/// <summary>
		/// Binds the table and subscribes it so that every row edit is saved at once. When there is
		/// more than one supplier, the tab caption shows the count and the primary supplier's row
		/// is focused; with one row or none, the caption stays plain.
		/// </summary>
		private void RefreshSupplierTab(DataTable table)
		{
			supplierGrid.DataSource = table;
			table.RowChanged += new DataRowChangeEventHandler(SupplierProductTable_RowChanged);

			if (table.Rows.Count > 1)
			{
				vendorTab.Text = String.Format("Suppliers: {0:n0}", table.Rows.Count);

				// find the row with the primary vendor and then focus it

				supplierGridView.FocusedRowHandle = supplierGridView.LocateByValue("IsPrimarySupplier", true);
			}
			else
			{
				vendorTab.Text = "Suppliers";
			}
		}

		/// <summary>
		/// Saves an edited supplier row. It looks up the stored entity by UPC and supplier id and
		/// returns without saving if none exists. The SKU is padded to 13 digits ("12345" becomes
		/// "0000000012345") or stored as null when blank. A blank container UPC stays empty rather
		/// than null. Package size, cost, both authorisations and MSRP default to 1, 0, false,
		/// false and 0.
		/// </summary>
		private void SupplierProductTable_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			try
			{
				using (CreateProgressReporter("Saving supplier data...", ""))
				{
					DataRow row = e.Row;

					string upc = (string)row["upc"];
					string supplierId = (string)row["supplierid"];

					SupplierProductService bizService = new SupplierProductService();
					SupplierProductEntity entity = bizService.GetByUpcSupplierId(upc, supplierId);
					// An entity that is still new has no stored record, so nothing is written for
					// this row.
					if (entity.IsNew) return;
					entity.AuditSource = Name;
					string sku = StringUtils.IfNull(row["SupplierSku"], "");
					if (sku != "")
						sku = sku.PadLeft(13, '0');
					else
						sku = null;
					entity.SupplierSku = sku;
					entity.PackageSize = MathUtils.IfNull(row["packagesize"], (short)1);
					entity.ProductCost = MathUtils.IfNull(row["productcost"], (decimal)0);

					string containerUpc = StringUtils.IfNull(row["ContainerUpc"], "");
					if (containerUpc != "")
						containerUpc = containerUpc.PadLeft(13, '0');
					entity.ContainerUpc = containerUpc;
					entity.IsAuthorizedForOrdering = BooleanUtils.IfNull(row["IsAuthorizedForOrdering"], false);
					entity.IsAuthorizedForReceiving = BooleanUtils.IfNull(row["IsAuthorizedForReceiving"], false);
					if(row["MarkupId"] != DBNull.Value)
						entity.MarkupId = (int)row["MarkupId"];
					else
						entity.SetNewFieldValue((int)SupplierProductFieldIndex.MarkupId, null);
					// MSRP
					entity.Msrp = MathUtils.IfNull(row["Msrp"], (decimal)0);
					bizService.SaveEntity(entity);

					// this is neccessary because SaveEntity causes an entity to be saved and refreshed from the database, which causes us to lose our current
					// position in the grid.  by setting the sku here (after the refresh) we are able to post the final value
					row.Table.RowChanged -= new DataRowChangeEventHandler(SupplierProductTable_RowChanged);
					row["SupplierSku"] = sku;
					row.Table.RowChanged += new DataRowChangeEventHandler(SupplierProductTable_RowChanged);

					// if we just updated the primary supplier, let's update the item tab values as well
					bool isPrimary = (bool)supplierGridView.GetFocusedRowCellValue(colIsPrimarySupplier);
					if (isPrimary)
					{
						// Primary supplier cost and pack replace the cached values, then margins
						// and the search result row are refreshed to match.
						_primSupplierCost = MathUtils.IfNull(row["productcost"], (decimal)0);
						_primSupplierPack = MathUtils.IfNull(row["packagesize"], 1);
						RefreshMargins();
						RefreshFocusedSearchItem();
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are reported here and not rethrown, so a failed save does not
				// propagate out of the grid's row change.
				WinFormExceptionHandler.HandleException(ex);
			}
		}

		/// <summary>
		/// Loads the allowance, cost change and SKU cross-reference grids for the focused supplier
		/// row. It returns early when the supplier table is empty, no row is focused, or no UPC is
		/// focused.
		/// </summary>
		private void RefreshFocusedVendor()
		{
			DataTable table = supplierGrid.DataSource as DataTable;
			if (table == null || table.Rows.Count == 0) return;
			DataRow row = supplierGridView.GetFocusedDataRow();
			if (row == null) return;
			string supplierId = (string) row["SupplierId"];
			string upc = GetFocusedUpc();
			if (upc == string.Empty) return;

			// get the vendor-allowance info

			SqlParameter[] parms = new SqlParameter[2];
			parms[0] = new SqlParameter("@upc", upc);
			parms[1] = new SqlParameter("@supplierId", supplierId);
			// The stored procedure returns allowances in its first table and cost changes in its
			// second.
			DataSet ds = ExecuteDataset(CommandType.StoredProcedure, "ItemMaint_SelectAllowAndCostBatchByUpcSupplierId", parms);
			allowGrid.DataSource = ds.Tables[0];
			costChangeGrid.DataSource = ds.Tables[1];

			// now the SKU cross-reference data (not everybody uses this, it's optional)

			string sku = "";
			// A null supplier SKU is sent as an empty string.
			if (row["SupplierSKU"] != DBNull.Value) sku = (string) row["SupplierSKU"];
			parms = new SqlParameter[2];
			parms[0] = new SqlParameter("@supplierId", supplierId);
			parms[1] = new SqlParameter("@supplierSku", sku);
			DataTable data = ExecuteDataTable(CommandType.StoredProcedure, "ItemMaint_SelectXrefInfoBySupplierIdSku", parms);
			skuXrefGrid.DataSource = data;
			skuXrefGridView.BestFitColumns();
			// The Xref tab caption carries the row count only when there are rows.
			if (data.Rows.Count > 0)
				skuXrefTab.Text = String.Format("Xref ({0:n0})", data.Rows.Count);
			else
				skuXrefTab.Text = "Xref";
		}

		#endregion Supplier Tab

		/// <summary>
		/// Refreshes only the selected tab for the focused search result. The tab's Tag remembers
		/// the UPC it was last filled for, and a matching Tag skips the query. The Tag is written
		/// before the refresh runs; tabs not listed here receive the Tag but perform no query.
		/// </summary>
		public void RefreshFocusedTab()
		{
			// A negative handle means no data row is focused.
			if (searchResultsGridView.FocusedRowHandle < 0) return;
			string upc = (string) searchResultsGridView.GetFocusedRowCellValue(colUpc);
			if (upc == "") return;

			// the tab already shows this item
			if (tabs.SelectedTabPage.Tag != null && tabs.SelectedTabPage.Tag.ToString() == upc) return;
			tabs.SelectedTabPage.Tag = upc;

			if (tabs.SelectedTabPage == pricingTab)
				RefreshPricingTab();
			else if (tabs.SelectedTabPage == costPriceHistoryTab)
				RefreshCostAndPriceHistory();
			else if (tabs.SelectedTabPage == movementTab)
				RefreshMovementTab(upc);
			else if (tabs.SelectedTabPage == priceBatchTab)
				RefreshBatchesTab(upc);
			else if (tabs.SelectedTabPage == auditTab)
				RefreshAudit(upc);
			else if (tabs.SelectedTabPage == groupsTab)
				RefreshGroups(upc);
			else if (tabs.SelectedTabPage == costAdjTab)
				RefreshCostAdj(upc);
			else if (tabs.SelectedTabPage == posHistoryTab)
				RefreshPosHistory(upc);
			else if (tabs.SelectedTabPage == orderHistoryTab)
				RefreshOrderHistory(upc);
			else if (tabs.SelectedTabPage == invoicesTab)
				RefreshInvoices(upc);
		}

		#region Movement

		/// <summary>
		/// Fills the daily, weekly and yearly sales grids in turn while the hourglass cursor is
		/// shown.
		/// </summary>
		public void RefreshMovementTab(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;

			using (new Hourglass(this))
			{
				RefreshDailySalesGrid(upc);
				RefreshWeeklySalesGrid(upc);
				RefreshYearlySalesGrid(upc);
			}
		}


		/// <summary>
		/// Daily sales come from the "Dw" connection for this store, with the start and end dates
		/// from the bar editors passed as yyyyMMdd keys.
		/// </summary>
		private void RefreshDailySalesGrid(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;
			SqlParameter[] parms = new SqlParameter[4];
			parms[0] = new SqlParameter("@upc", upc);
			parms[1] = new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber);
			parms[2] = new SqlParameter("@startDateKey", String.Format("{0:yyyyMMdd}", startDateBarEditItem.EditValue));
			parms[3] = new SqlParameter("@endDateKey", String.Format("{0:yyyyMMdd}", endDateBarEditItem.EditValue));

			var table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "ItemSales_SelectByUpcStoreDateRange", parms);
			dailySalesGrid.DataSource = table;
		}

		private void RefreshWeeklySalesGrid(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;
			SqlParameter[] parms = new SqlParameter[4];
			parms[0] = new SqlParameter("@upc", upc);
			parms[1] = new SqlParameter("@storeKey", Settings.Shared.StoreNumber);
			// A week count that does not parse as an integer falls back to 52, and the editor is
			// set to 52 so it shows the value actually queried.
			int numberOfWeeks = 0;
			bool isInt = int.TryParse(Convert.ToString(weeklySalesNumberOfWeeks.EditValue), out numberOfWeeks);
			if (!isInt)
			{
				numberOfWeeks = 52;
				weeklySalesNumberOfWeeks.EditValue = 52;
			}
			parms[2] = new SqlParameter("@howManyWeeks", numberOfWeeks);

			var table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "ItemSales_SelectByUpcStoreNumberOfWeeksRollupByWeek", parms);
			weeklySalesGrid.DataSource = table;
		}

		private void RefreshYearlySalesGrid(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;

			SqlParameter[] parms = new SqlParameter[4];
			parms[0] = new SqlParameter("@upc", upc);
			parms[1] = new SqlParameter("@storeKey", Settings.Shared.StoreNumber);
			// A year count that does not parse as an integer falls back to 3, and the editor is
			// updated to match.
			int numberOfYears = 0;
			bool isInt = int.TryParse(Convert.ToString(yearlySalesNumberOfYears.EditValue), out numberOfYears);
			if (!isInt)
			{
				numberOfYears = 3;
				yearlySalesNumberOfYears.EditValue = 3;
			}
			parms[2] = new SqlParameter("@howManyYears", numberOfYears);

			var table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "ItemSales_SelectByUpcRollupByYear", parms);
			yearlySalesGrid.DataSource = table;
		}

		#endregion Movement

		#region Batches

		/// <summary>
		/// Binds the batch detail for this UPC at the configured store number.
		/// </summary>
		public void RefreshBatchesTab(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;

			using (new Hourglass(this))
			{
				ProductBatchService pbService = new ProductBatchService();
				otherBatchesGrid.DataSource = pbService.GetDetailByUpcStoreId(upc, Settings.Shared.StoreNumber);
			}
		}

		#endregion Batches

		#region Groups

		/// <summary>
		/// Binds the product groups that contain this UPC.
		/// </summary>
		private void RefreshGroups(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;

			using (new Hourglass(this))
			{
				ProductGroupService pgService = new ProductGroupService();
				var table = pgService.GetProductGroupsByUpc(upc);
				groupGrid.DataSource = table;
			}
		}

		#endregion Groups

		#region Cost Adjustments/Vendor Allowances
		/// <summary>
		/// Binds the cost adjustments recorded for this UPC.
		/// </summary>
		private void RefreshCostAdj(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;

			using (new Hourglass(this))
			{
				ProductService pService = new ProductService();
				costAdjGrid.DataSource = pService.GetCostAdjustmentsByUpc(upc);
			}
		}
		#endregion Cost Adjustments

		#region POS History
		/// <summary>
		/// Binds the POS queue history for this UPC.
		/// </summary>
		private void RefreshPosHistory(string upc)
		{
			if (string.IsNullOrEmpty(upc)) return;

			using (new Hourglass(this))
			{
				PosQueueService pqService = new PosQueueService();
				posHistoryGrid.DataSource = pqService.GetPosHistoryByUpc(upc);
			}
		}
		#endregion POS History
	}
}
