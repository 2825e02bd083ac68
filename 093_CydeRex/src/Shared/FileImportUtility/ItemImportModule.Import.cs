/*
 * Imports item rows from the spreadsheet's active worksheet into the application database, one
 * visible row at a time. Each row's UPC is parsed and checked for duplicates. The existing product
 * is looked up, and each mapped column is read through a cell-value type that reports validity and
 * warnings. The valid values are compared with stored data to build queued changes to the product,
 * per-store prices, store flags, register records, the sign, supplier links and the product group.
 * In a dry run the queued changes are only logged; otherwise each row's changes are written in
 * their own transaction. After the loop, new items can be gathered into a uniquely named price
 * batch, and a summary of counts is logged and shown. Counters and UPC lists are kept in class
 * fields, so the filter captions and other members can read them after the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using Newtonsoft.Json;
using CydeRex.Shared.Args;
using CydeRex.Data.AppDb;
using CydeRex.Data.AppDb.Repos;
using CydeRex.Reports;
using static CydeRex.Settings;

namespace CydeRex.Shared.FileImportUtility
{
	public partial class ItemImportModule : PluginModule
	{
		#region Upload Code

		/// <summary>
		/// Runs one full pass over the worksheet using the given database connection. When dryRun
		/// is true, the brand, unit of measure, tag and product clone inserts are skipped and
		/// nothing is saved per row, but reads still happen. The flag is also passed on to
		/// GetOrInsertProductPrice and GetOrInsertRegister4680.
		/// </summary>
		private void Import(CydeRex.Data.AppDb.AppDb db, bool dryRun = false)
		{
			// The class-level counters are zeroed first so that a repeated run does not add to the
			// totals of the previous one.
			_addCount = 0;
			_retailChangeCount = 0;
			_updateCount = 0;
			_unchangedCount = 0;
			_warnCount = 0;
			_skipCount = 0;
			ResetFilterButtonCaptions();

			// These locals count only rows that reached the save step. They drive the final
			// summary and decide whether a new-item price batch is built.
			int addCount = 0;
			int updateCount = 0;
			var start = DateTime.Now;

			// Holds brand names already announced, so a new brand that appears on several rows is
			// reported only once in a dry run.
			var dryRunInsertedBrandUpcs = new List<string>();
			// Maps each normalized UPC to the zero-based row index where it first appeared. This
			// lets later copies be rejected with a pointer back to the first row.
			var upcCounts = new Dictionary<string, int>(); // used to track duplicate upcs
			_insertUpcs = new List<string>();
			_updateUpcs = new List<string>();

			_output.Clear();

			Worksheet worksheet = spreadsheet.ActiveWorksheet;

			Info(string.Format("Start importing {0} at row {1}", _filePath, _settings.StartRow));
			if (_settings.EndRow > 0 && _settings.EndRow < int.MaxValue)
				Info(string.Format("Stop importing {0} at row {1}", _filePath, _settings.EndRow));

			// StartRow is one-based and worksheet rows are zero-based, and the loop increments
			// before reading. For example, StartRow 2 gives 0 here, and the first pass reads index
			// 1, which is sheet row 2.
			var row = _settings.StartRow - 2;
			var posValidStoreIds = new List<short>();
			var templateProductPricesByStore = new Dictionary<short, ProductPrice>();
			var templateProductStesByStore = new Dictionary<short, Register4680>();
			// For every store except HQ, this records the store ID and the template UPC's "N"
			// price and Register4680 row for that store. The templates are later handed to the
			// GetOrInsert helpers whenever a row touches prices or register data at that store.
			foreach (var storeConfig in db.StoreConfig.AllExceptHq())
			{
				posValidStoreIds.Add(storeConfig.StoreId);
				var tpp = db.ProductPrice.Get(_settings.TemplateUpc, "N", storeConfig.StoreId);
				if (tpp != null)
					templateProductPricesByStore.Add(storeConfig.StoreId, tpp);
				var tpp2 = db.Register4680.Get(_settings.TemplateUpc, storeConfig.StoreId);
				if (tpp2 != null)
					templateProductStesByStore.Add(storeConfig.StoreId, tpp2);
			}

			// look up current values for supplier and department
			Department dept = null;
			// The settings department is read once and serves as the default department for new
			// items. The dept variable is reassigned per row whenever a row changes the
			// department, and the store loop copies tax flags from it.
			if (_settings.DepartmentId != null)
				dept = db.Department.Get((int)_settings.DepartmentId.Value);

			// The supplier is read once. Its ordering and receiving authorization flags are copied
			// onto every SupplierProduct and MultiStoreSupplier record created below.
			Supplier supplier = null;
			if (!string.IsNullOrEmpty(_settings.SupplierId))
				supplier = db.Supplier.Get(_settings.SupplierId);

			// On a distribution center instance, empty session temp tables with these names are
			// created once per call, before any row is written. They live on this connection for
			// the rest of the session.
			if (App.Instance.InstanceType == InstanceType.DistributionCenter)
			{
				db.Cn.Execute(@"create table #disable_tc_Product_Any (c1 int not null)");
				db.Cn.Execute(@"create table #disable_tc_ProductPrice_Any (c1 int not null)");
				db.Cn.Execute(@"create table #disable_tc_ProductStore_Any (c1 int not null)");
				db.Cn.Execute(@"create table #disable_tc_Register4680_Any (c1 int not null)");
				db.Cn.Execute(@"create table #disable_tc_ProductSign_Any (c1 int not null)");
				db.Cn.Execute(@"create table #disable_tc_SupplierProduct_Any (c1 int not null)");
				db.Cn.Execute(@"create table #disable_tc_MultiStoreSupplier_Any (c1 int not null)");
			}

			while (true)
			{
				row++;

				// The loop ends after the last used row of the sheet.
				if (row > worksheet.Rows.LastUsedIndex)
				{
					break;
				}

				// EndRow is one-based and inclusive. With EndRow 10, rows up to index 9 (sheet row
				// 10) are processed, and the loop stops when the index reaches 10.
				if (_settings.EndRow > 0 && _settings.EndRow < int.MaxValue && row > _settings.EndRow - 1)
				{
					Info("Stop processing at End Row", row - 1);
					break;
				}

				// Hidden rows, such as rows filtered out in the spreadsheet view, are passed over
				// without any log entry.
				if (!worksheet.Rows[row].Visible)
				{
					continue;
				}

				// get upc
				string upcColName;
				ParseUpcResult parseUpcResult;
				// The UPC comes either from one mapped column or from two split columns joined
				// together. upcColName is only used to label log entries.
				if (!String.IsNullOrWhiteSpace(_settings.UpcCol))
				{
					upcColName = _settings.UpcCol;
					var colIndexUpc = ColNameToIndex(_settings.UpcCol);
					var cellValue = worksheet[row, colIndexUpc].DisplayText;
					// Text containing "E+" is a number shown in scientific notation, which can
					// drop digits. In that case the raw cell value is formatted instead of the
					// display text.
					if (!cellValue.Contains("E+"))
					{
						parseUpcResult = CheckUpc(cellValue, row);
					}
					else
					{
						parseUpcResult = CheckUpc($"{worksheet[row, colIndexUpc].Value}", row);
					}
				}
				else
				{
					upcColName = _settings.SplitUpc1Col + "," + _settings.SplitUpc2Col;
					var colIndexUpc1 = ColNameToIndex(_settings.SplitUpc1Col);
					var cellValue1 = worksheet[row, colIndexUpc1].DisplayText;
					var colIndexUpc2 = ColNameToIndex(_settings.SplitUpc2Col);
					var cellValue2 = worksheet[row, colIndexUpc2].DisplayText;

					// Both halves are trimmed and joined before checking. For example, "012345 "
					// and " 67890" become "01234567890".
					parseUpcResult = CheckUpc(cellValue1.Trim() + cellValue2.Trim(), row);
				}

				// An empty UPC input is treated as a blank row and skipped silently.
				if (string.IsNullOrEmpty(parseUpcResult.Input))
				{
					continue;
				}

				if (!parseUpcResult.IsValid)
				{
					// When CheckUpc reports a check digit it found in the input, the warning notes
					// that it was stripped.
					var checkDigitWarning = parseUpcResult.IncludedCheckDigit != "" ? "(stripped check digit)" : "";
					Warn("Invalid Upc '" + parseUpcResult.Input + "': " + parseUpcResult.Message + checkDigitWarning, row, upcColName);
					continue;
				}

				// look for duplicate upc input
				if (upcCounts.ContainsKey(parseUpcResult.Upc))
				{
					Warn($"Ignoring Duplicate Upc '{parseUpcResult.Input}', first seen on row {upcCounts[parseUpcResult.Upc] + 1:n0}", row, upcColName);
					continue;
				}
				upcCounts.Add(parseUpcResult.Upc, row);

				// lookup the product
				var product = db.Product.Get(parseUpcResult.Upc);

				// With updating turned off, an existing product is skipped. The skip message shows
				// its brand name and description.
				if (!_settings.UpdateItems && product != null)
				{
					var existingBrand = db.Brand.Get(product.BrandId.Value);
					Skip("Skipping existing item Upc=" + StringUtils.FormatUpc(product.Upc) + " " + existingBrand.BrandName + " " + product.BrandItemDescription, row, upcColName);
					continue;
				}

				// With adding turned off, a UPC that has no product is skipped.
				if (!_settings.AddItems && product == null)
				{
					Skip("Skipping new item with upc " + parseUpcResult.FormattedUpc, row, upcColName);
					continue;
				}

				// get new param values and validate
				BrandCellValue brandCellValue = null;
				StringCellValue itemDescriptionCellValue = null;
				string productPosDescription = null;
				DecimalCellValue productSize = null;
				UomCellValue uomValue = null;
				SizeUomCellValue sizeUomValue = null;
				ProductGroupCellValue productGroupValue = null;
				DepartmentCellValue departmentCellValue = null;

				if (!string.IsNullOrWhiteSpace(_settings.BrandCol))
				{
					brandCellValue = new BrandCellValue(db, worksheet, row, _settings.BrandCol, 1, 30, _settings.TextCasing, true);
					if (!brandCellValue.IsValid)
					{
						Warn("Ignoring invalid brand '" + brandCellValue.Input + "'", row, _settings.BrandCol);
					}

					foreach (var warning in brandCellValue.Warnings)
						Warn("Brand: " + warning, row, _settings.DescriptionCol);
				}

				if (!string.IsNullOrWhiteSpace(_settings.DepartmentCol))
				{
					departmentCellValue = new DepartmentCellValue(db, worksheet, row, _settings.DepartmentCol);
					// A blank department cell gives no warning; only a non-empty value that fails
					// validation is reported.
					if (!departmentCellValue.IsValid && !string.IsNullOrWhiteSpace(departmentCellValue.Input))
					{
						Warn("Ignoring department '" + departmentCellValue.Input + "' " + departmentCellValue.InvalidReason, row, _settings.DepartmentCol);
					}
				}

				if (!String.IsNullOrWhiteSpace(_settings.DescriptionCol))
				{
					itemDescriptionCellValue = new StringCellValue(worksheet, row, _settings.DescriptionCol, 1, 255, _settings.TextCasing, true);
					if (!itemDescriptionCellValue.IsValid)
					{
						Warn("Ignoring invalid description '" + itemDescriptionCellValue.Input, row, _settings.DescriptionCol);
					}
					else
					{
						foreach (var warning in itemDescriptionCellValue.Warnings)
							Warn("Item Description: " + warning, row, _settings.DescriptionCol);
					}
				}

				if (!String.IsNullOrWhiteSpace(_settings.SizeCol))
				{
					productSize = new DecimalCellValue(worksheet, row, _settings.SizeCol, 0m, 9999.999m);
					if (!productSize.IsValid)
					{
						Warn("Ignoring Invalid size '" + productSize.Input + "' " + productSize.InvalidReason, row, _settings.SizeCol);
					}
				}

				if (!string.IsNullOrWhiteSpace(_settings.UomCol))
				{
					// Units of measure are always read with UPPERCASE casing, whatever the
					// sheet-wide TextCasing setting is.
					uomValue = new UomCellValue(db, worksheet, row, _settings.UomCol, 1, 2, "UPPERCASE", true);
					if (!uomValue.IsValid)
					{
						Warn("Ignoring invalid uom '" + uomValue.Input + "'", row, _settings.UomCol);
					}
					else
					{
						foreach (var warning in uomValue.Warnings)
							Warn(warning, row, _settings.UomCol);
					}
				}

				if (!string.IsNullOrWhiteSpace(_settings.SizeUomCol))
				{
					// The combined SizeUom cell yields a SizeValue and a UomValue that are each
					// validated separately. Warnings are raised only for parts that actually had
					// input.
					sizeUomValue = new SizeUomCellValue(db, worksheet, row, _settings.SizeUomCol);
					if (!sizeUomValue.IsValid)
					{
						if (sizeUomValue?.Input.Length > 0)
							Warn("Ignoring invalid SizeUom '" + sizeUomValue.Input + "'", row, _settings.SizeUomCol);
					}
					else
					{
						if (!sizeUomValue.SizeValue.IsValid)
						{
							if (sizeUomValue.SizeValue?.Input.Length > 0)
								Warn("Ignoring invalid Size from SizeUom '" + sizeUomValue.SizeValue.Input + "'", row, _settings.SizeUomCol);
						}
						if (!sizeUomValue.UomValue.IsValid)
						{
							if (sizeUomValue.UomValue?.Input.Length > 0)
								Warn("Ignoring invalid uom '" + sizeUomValue.UomValue.Input + "'", row, _settings.SizeUomCol);
						}
						else
						{
							foreach (var warning in sizeUomValue.UomValue.Warnings)
								Warn(warning, row, _settings.SizeUomCol);
						}
					}
				}

				if (!string.IsNullOrWhiteSpace(_settings.ProductGroupCol))
				{
					productGroupValue = new ProductGroupCellValue(db, worksheet, row, _settings.ProductGroupCol);
					if (!productGroupValue.IsValid)
					{
						Warn("Ignoring invalid product group '" + productGroupValue.Input, row, _settings.ProductGroupCol);
					}
					else
					{
						foreach (var warning in productGroupValue.Warnings)
							Warn("Product Group: " + warning, row, _settings.ProductGroupCol);
					}
				}

				// Prices can come from separate amount and multiple columns, from a combined
				// MultPrice cell, or from both. They are applied in that order per store, so valid
				// MultPrice values overwrite the separate columns.
				DecimalCellValue priceAmt = null;
				ShortCellValue priceMult = null;
				MultPriceCellValue multPriceValue = null;
				if (!string.IsNullOrWhiteSpace(_settings.PriceAmtCol))
				{
					priceAmt = new DecimalCellValue(worksheet, row, _settings.PriceAmtCol, 0.00m, 99999.99m);
					if (!priceAmt.IsValid)
						Warn("Ignoring Invalid PriceAmt '" + priceAmt.Input + "' " + priceAmt.InvalidReason, row, _settings.PriceAmtCol);
				}
				if (!string.IsNullOrWhiteSpace(_settings.PriceMultCol))
				{
					priceMult = new ShortCellValue(worksheet, row, _settings.PriceMultCol, 1, 99);
					if (!priceMult.IsValid)
						Warn("Ignoring Invalid PriceMult '" + priceMult.Input + "' " + priceMult.InvalidReason, row, _settings.PriceMultCol);
				}
				if (!string.IsNullOrWhiteSpace(_settings.MultPriceCol))
				{
					multPriceValue = new MultPriceCellValue(worksheet, row, _settings.MultPriceCol);
					if (!multPriceValue.IsValid)
					{
						Warn("Ignoring invalid MultPrice '" + multPriceValue.Input + "'", row, _settings.MultPriceCol);
					}
					else
					{
						if (!multPriceValue.PriceMultValue.IsValid)
						{
							Warn("Ignoring invalid PriceMult from MultPrice '" + multPriceValue.PriceMultValue.Input + "'", row, _settings.MultPriceCol);
						}
						if (!multPriceValue.PriceAmtValue.IsValid)
						{
							Warn("Ignoring invalid PriceAmt '" + multPriceValue.PriceAmtValue.Input + "'", row, _settings.MultPriceCol);
						}
					}
				}


				// Deposit code, scale flag and POS description all feed the per-store Register4680
				// records. Their warnings are skipped when the cell is empty.
				DepositCodeCellValue depositCode = null;
				BoolCellValue scaleFlag = null;
				StringCellValue posName = null;
				if (!string.IsNullOrWhiteSpace(_settings.DepositCodeCol))
				{
					depositCode = new DepositCodeCellValue(db, worksheet, row, _settings.DepositCodeCol, 0, Int16.MaxValue);
					if (!depositCode.IsValid && depositCode?.Input.Length > 0)
						Warn("Ignoring Invalid Deposit Code '" + depositCode.Input + "' " + depositCode.InvalidReason, row, _settings.DepositCodeCol);
				}


				if (!string.IsNullOrWhiteSpace(_settings.ScaleFlagCol))
				{
					scaleFlag = new BoolCellValue(worksheet, row, _settings.ScaleFlagCol);
					if (!scaleFlag.IsValid && scaleFlag?.Input.Length > 0)
						Warn("Ignoring Invalid Scale Flag'" + scaleFlag.Input + "' " + scaleFlag.InvalidReason, row, _settings.ScaleFlagCol);
				}

				if (!string.IsNullOrWhiteSpace(_settings.PosDescriptionCol))
				{
					posName = new StringCellValue(worksheet, row, _settings.PosDescriptionCol, 1, 19, _settings.TextCasing, true);
					if (!posName.IsValid && posName.Input?.Length > 0)
					{
						Warn("Ignoring invalid POS description '" + posName.Input, row, _settings.PosDescriptionCol);
					}
					else
					{
						foreach (var warning in posName.Warnings)
							Warn("POS Description: " + warning, row, _settings.DescriptionCol);
					}
				}

				// These supplier fields feed SupplierProduct records. The order code is read with
				// "As Is" casing.
				DecimalCellValue caseCost = null;
				DecimalCellValue unitCost = null;
				ShortCellValue casePack = null;
				StringCellValue orderCd = null;
				if (!string.IsNullOrWhiteSpace(_settings.CaseCostCol))
				{
					caseCost = new DecimalCellValue(worksheet, row, _settings.CaseCostCol, 0m, decimal.MaxValue);
					if (!caseCost.IsValid)
						Warn("Ignoring Invalid CaseCost '" + caseCost.Input + "' " + caseCost.InvalidReason, row, _settings.CaseCostCol);
				}

				if (!string.IsNullOrWhiteSpace(_settings.CasePackCol))
				{
					casePack = new ShortCellValue(worksheet, row, _settings.CasePackCol, 0, Int16.MaxValue);
					if (!casePack.IsValid)
						Warn("Ignoring Invalid CasePack '" + casePack.Input + "' " + casePack.InvalidReason, row, _settings.CasePackCol);
				}

				if (!string.IsNullOrWhiteSpace(_settings.OrderCdCol))
				{
					orderCd = new StringCellValue(worksheet, row, _settings.OrderCdCol, 1, 13, "As Is", false);
					if (!orderCd.IsValid)
						Warn("Ignoring Invalid OrderCd '" + orderCd.Input + "' " + orderCd.InvalidReason, row, _settings.OrderCdCol);
				}

				if (!string.IsNullOrWhiteSpace(_settings.UnitCostCol))
				{
					unitCost = new DecimalCellValue(worksheet, row, _settings.UnitCostCol, 0m, decimal.MaxValue);

					if (!unitCost.IsValid)
						Warn("Ignoring Invalid UnitCost '" + unitCost.Input + "' " + unitCost.InvalidReason, row, _settings.UnitCostCol);
				}

				// **** now have all of our params in validated form **** //
				var newProductFlag = false;
				var anyProductChanges = false;
				var hasChanges = false;
				ProductTag productTagChange = null;
				List<string> updatedColumns = new List<string>();

				// In a dry run a new item becomes a blank Product object, so every later
				// comparison sees a difference. A real run clones the template UPC to the new UPC
				// and rereads it, so the template's values are the starting point.
				if (_settings.AddItems && product == null)
				{
					newProductFlag = true;
					if (dryRun)
					{
						Add("DRY RUN: Would add " + parseUpcResult.FormattedUpc + " (original input: " + parseUpcResult.Input + ")", row, upcColName);
						product = new Product();
					}
					else
					{
						Add("Add item '" + parseUpcResult.FormattedUpc + "'", row, upcColName);
						db.Product.Clone(_settings.TemplateUpc, parseUpcResult.Upc, CydeRex.Settings.Shared.ItemMaintenance_AutoReviewNewItems);
						product = db.Product.Get(parseUpcResult.Upc);
						addCount++;
						_insertUpcs.Add(parseUpcResult.Upc);
					}
				}
				
				if (brandCellValue != null && brandCellValue.IsValid)
				{
					// A new brand is inserted (or only announced in a dry run) before the
					// comparison. OverrideBrandId hands the new ID to the cell value so that
					// BrandId below refers to the inserted brand.
					if (brandCellValue.CreateNew)
					{
						if (dryRun)
						{
							if (!dryRunInsertedBrandUpcs.Contains(brandCellValue.Result))
							{
								Info("DRY RUN: Would add brand '" + brandCellValue.Result + "'", row, ColIndexToName(brandCellValue.ColIndex));
								dryRunInsertedBrandUpcs.Add(brandCellValue.Result);
							}
						}
						else
						{
							var newBrandId = db.Brand.Insert(brandCellValue.Result);
							brandCellValue.OverrideBrandId(newBrandId);
							Info("Add brand '" + brandCellValue.Result + "'", row, ColIndexToName(brandCellValue.ColIndex));
						}

						dryRunInsertedBrandUpcs.Add(brandCellValue.Result);
					}

					if (product.BrandId != brandCellValue.BrandId)
					{
						product.BrandId = brandCellValue.BrandId;
						hasChanges = true;
						updatedColumns.Add(COL_BRAND);
					}
				}


				if (itemDescriptionCellValue != null && itemDescriptionCellValue.IsValid)
				{
					if (product.BrandItemDescription != itemDescriptionCellValue.Result)
					{
						product.BrandItemDescription = itemDescriptionCellValue.Result;
						hasChanges = true;
						updatedColumns.Add(COL_DESCRIPTION);
					}

					// For new items, the default POS description is the item description cut to
					// the smaller of the PosDescriptionMaxLength setting and 20. For example, a
					// setting of 18 and a 25-character description give its first 18 characters.
					// It is used in the register loop when no valid POS description column is
					// present.
					if (newProductFlag)
					{
						var maxLength = Math.Min(CydeRex.Settings.Shared.PosDescriptionMaxLength, 20);
						productPosDescription = itemDescriptionCellValue.Result.Substring(0, Math.Min(maxLength, itemDescriptionCellValue.Result.Length));
					}
				}

				if (productSize != null && productSize.IsValid)
				{
					if (product.ProductSize != productSize.Result)
					{
						product.ProductSize = productSize.Result;
						hasChanges = true;
						updatedColumns.Add(COL_SIZE);
					}
				}

				if (uomValue != null && uomValue.IsValid)
				{
					// A unit of measure not yet on file is inserted with its code also used as its
					// description.
					if (uomValue.CreateNew)
					{
						if (dryRun)
						{
							Info($"DRY RUN: Would add unit of measure '{uomValue.Result}'", row, ColIndexToName(uomValue.ColIndex));
						}
						else
						{
							Info($"Add unit of measure '{uomValue.Result}'", row, ColIndexToName(uomValue.ColIndex));
							db.UnitOfMeasure.Insert(new UnitOfMeasure { UOMCode = uomValue.Result, UOMDescription = uomValue.Result });
						}
					}
					
					if (product.ProductUom != uomValue.Result)
					{
						product.ProductUom = uomValue.Result;
						hasChanges = true;
						updatedColumns.Add("Uom");
					}
				}

				// SizeUom is applied after the separate Size and Uom columns, so when both are
				// mapped and valid, the combined cell's values win.
				if (sizeUomValue != null && sizeUomValue.IsValid)
				{
					if (sizeUomValue.SizeValue.IsValid)
					{
						if (product.ProductSize != sizeUomValue.SizeValue.Result)
						{
							product.ProductSize = sizeUomValue.SizeValue.Result;
							hasChanges = true;
							updatedColumns.Add(COL_SIZE);
						}
					}
					
					if (sizeUomValue.UomValue.IsValid)
					{
						if (sizeUomValue.UomValue.CreateNew)
						{
							if (dryRun)
							{
								Add("DRY RUN: Would add unit of measure '" + sizeUomValue.UomValue.Result + "'", row, ColIndexToName(sizeUomValue.ColIndex));
							}
							else
							{
								Add("Add unit of measure '" + sizeUomValue.UomValue.Result + "'", row, ColIndexToName(sizeUomValue.ColIndex));
								db.UnitOfMeasure.Insert(new UnitOfMeasure { UOMCode = sizeUomValue.UomValue.Result, UOMDescription = sizeUomValue.UomValue.Result });
							}
						}
						
						if (product.ProductUom != sizeUomValue.UomValue.Result)
						{
							product.ProductUom = sizeUomValue.UomValue.Result;
							hasChanges = true;
							updatedColumns.Add("Uom");
						}
					}
				}

				// An empty product group cell is ignored. Otherwise the tag ID comes either from a
				// newly inserted "Import" tag or from the existing tag found by the cell value.
				if (productGroupValue != null && productGroupValue.IsValid && productGroupValue.Input.Length > 0)
				{
					int productGroupId = 0;
					if (productGroupValue.CreateNew)
					{
						if (dryRun)
						{
							Info("DRY RUN: Would add product group '" + productGroupValue.Result + "'", row, ColIndexToName(productGroupValue.ColIndex));
						}
						else
						{
							Info("Add product group '" + productGroupValue.Result + "'", row, ColIndexToName(productGroupValue.ColIndex));
							productGroupId = db.Tag.Insert(new Tag()
							                               {
							                               	TagName = productGroupValue.Input,
							                               	TagGroup = "Import",
							                               	UseForPricing = true,
							                               	UseForAllowance = true,
							                               	UseForCostBatch = true,
							                               	IsActive = true
							                               });
						}
					}
					else
					{
						productGroupId = productGroupValue.TagId;
					}

					// Only a link that does not exist yet is queued for insert. An existing
					// product-tag link is dropped to null so that it causes no change and no
					// write.
					productTagChange = db.ProductTag.Get(productGroupId, product.Upc);
					if (productTagChange == null)
					{
						productTagChange = new ProductTag
						                   {
						                   	TagId = productGroupId,
						                   	UPC = product.Upc
						                   };
						updatedColumns.Add(COL_PRODUCT_GROUP);
					}
					else
					{
						productTagChange = null; // tag already there, no change
					}
				}

				// A valid department column wins. For new items without one, the department from
				// settings is applied. Either path reassigns dept so that the store loop copies
				// that department's flags.
				if (departmentCellValue != null && departmentCellValue.IsValid)
				{
					if (product.DepartmentId != departmentCellValue.Result)
					{
						dept = db.Department.Get((int)departmentCellValue.Result);
						product.DepartmentId = departmentCellValue.Result;
						anyProductChanges = true;
						hasChanges = true;
						updatedColumns.Add(COL_DEPARTMENT);
					}
				}
				else if (newProductFlag && _settings.DepartmentId != null)
				{
					dept = db.Department.Get((int)_settings.DepartmentId.Value);
					if (product.DepartmentId != dept.DepartmentId)
					{
						product.DepartmentId = dept.DepartmentId;
						anyProductChanges = true;
						hasChanges = true;
						updatedColumns.Add(COL_DEPARTMENT);
					}
				}

				// For each store, the price record is fetched lazily at most once and shared by
				// all three price sources. It is queued only if at least one of its values
				// actually changed.
				var queuedPriceChanges = new List<ProductPrice>();
				foreach (short storeId in posValidStoreIds)
				{
					ProductPrice productPrice = null;
					var queuePriceChange = false;
					
					if (priceAmt != null && priceAmt.IsValid)
					{
						productPrice = GetOrInsertProductPrice(product.Upc, "N", storeId, templateProductPricesByStore[storeId], dryRun, db);
						if (productPrice.Price != priceAmt.Result)
						{
							productPrice.Price = priceAmt.Result;
							queuePriceChange = true;
							updatedColumns.Add("PRICE AMT");
						}
					}

					if (priceMult != null && priceMult.IsValid)
					{
						if (productPrice == null)
							productPrice = GetOrInsertProductPrice(product.Upc, "N", storeId, templateProductPricesByStore[storeId], dryRun, db);
						if (productPrice.DealQty != priceMult.Result)
						{
							productPrice.DealQty = priceMult.Result;
							// A deal quantity greater than 1 sets price method B, otherwise A. For
							// example, 3 for $5 gives B with DealQty 3. The MultPrice path below
							// sets PriceMethod the same way.
							productPrice.PriceMethod = productPrice.DealQty > 1 ? "B" : "A";
							queuePriceChange = true;
							updatedColumns.Add("PRICE MULT");
						}
					}

					if (multPriceValue != null && multPriceValue.IsValid && multPriceValue.PriceMultValue.IsValid && multPriceValue.PriceAmtValue.IsValid)
					{
						if (productPrice == null)
							productPrice = GetOrInsertProductPrice(product.Upc, "N", storeId, templateProductPricesByStore[storeId], dryRun, db);
						if (productPrice.DealQty != multPriceValue.PriceMultValue.Result)
						{
							productPrice.DealQty = multPriceValue.PriceMultValue.Result;
							// Same rule as the PriceMult path above: a deal quantity over 1 gives
							// method B, otherwise A.
							productPrice.PriceMethod = productPrice.DealQty > 1 ? "B" : "A";
							queuePriceChange = true;
							updatedColumns.Add("PRICE MULT");
						}
						if (productPrice.Price != multPriceValue.PriceAmtValue.Result)
						{
							productPrice.Price = multPriceValue.PriceAmtValue.Result;
							queuePriceChange = true;
							updatedColumns.Add("PRICE AMT");
						}
					}

					if (queuePriceChange)
						queuedPriceChanges.Add(productPrice);
				}

				// When the department changed, the department's WIC, tax, food stamp and trading
				// stamp flags are copied onto each store's ProductStore. Stores listed in
				// PosValidStores also get POSValid turned on. A store with no ProductStore row
				// queues nothing.
				var queuedStoreChanges = new List<ProductStore>();
				foreach (short storeId in posValidStoreIds)
				{
					ProductStore itemstore = null;
					bool isChanged = false;

					if (anyProductChanges)
					{
						itemstore = db.ProductStore.Get(product.Upc, storeId);
						if (itemstore != null)
						{
							itemstore.WIC = dept.WIC;
							itemstore.TaxA = dept.TaxA;
							itemstore.TaxB = dept.TaxB;
							itemstore.TaxC = dept.TaxC;
							itemstore.TaxD = dept.TaxD;
							itemstore.TaxE = dept.TaxE;
							itemstore.FoodStamp = dept.FoodStamp;
							itemstore.TradingStamp = dept.TradingStamp;
							isChanged = true;
						}
					}

					if (_settings.PosValidStores.Contains(storeId))
					{
						if (itemstore == null)
							itemstore = db.ProductStore.Get(product.Upc, storeId);
                        if(itemstore == null)
                        {
							continue; // no such product at that store.
                        }
						if (!itemstore.POSValid)
						{
							itemstore.POSValid = true;
							isChanged = true;
							updatedColumns.Add("PosValid");
						}
					}

					if (isChanged)
						queuedStoreChanges.Add(itemstore);
				}

				// Per store, the Register4680 record is fetched lazily at most once and shared by
				// every step below. It is queued when any step changes it.
				var queued4680Changes = new List<Register4680>();
				foreach (short storeId in posValidStoreIds)
				{
					Register4680 reg = null;
					bool queueReg4680Change = false;

					// A new item always gets its POS description set, from the POS column when
					// valid or else from the truncated item description. A price amount of 0 also
					// marks it price-required.
					if (newProductFlag) // ready to insert the Register4680
					{
						if (reg == null) reg = GetOrInsertRegister4680(product.Upc, storeId, templateProductStesByStore[storeId], dryRun, db);
						reg.POSDescription = posName != null && posName.IsValid ? posName.Result : productPosDescription;
						queueReg4680Change = true;
						if (priceAmt != null && priceAmt.Result == 0)
						{
							reg.PriceRequired = true;
							queueReg4680Change = true;
						}
						
					}

					if (depositCode != null && depositCode.IsValid)
					{
						if (reg == null) reg = GetOrInsertRegister4680(product.Upc, storeId, templateProductStesByStore[storeId], dryRun, db);

						// The deposit code is written when it differs or was null.
						// ItemLinkToDeposit follows it: code 3 gives 1, and code 0 gives 0.
						if (reg.UserData2 == null || reg.UserData2.Value != depositCode.Result)
						{
							reg.UserData2 = depositCode.Result;
							reg.ItemLinkToDeposit = (byte)(reg.UserData2 != null && reg.UserData2 > 0 ? 1 : 0);
							queueReg4680Change = true;
							updatedColumns.Add(COL_DEPOSIT_CODE);
						}
					}

					if (scaleFlag != null && scaleFlag.IsValid)
					{
						if (reg == null) reg = GetOrInsertRegister4680(product.Upc, storeId, templateProductStesByStore[storeId], dryRun, db);
						if (reg.WeightPriceRequired != scaleFlag.Result)
						{
							reg.WeightPriceRequired = scaleFlag.Result;
							queueReg4680Change = true;
							updatedColumns.Add(COL_SCALE_FLAG);
						}
					}

					// For existing items the POS description is only changed when the valid column
					// value differs. New items already had it set above.
					if (!newProductFlag)
					{
						if (posName != null && posName.IsValid)
						{
							if (reg == null) reg = GetOrInsertRegister4680(product.Upc, storeId, templateProductStesByStore[storeId], dryRun, db);
							if (reg.POSDescription != posName.Result)
							{
								reg.POSDescription = posName.Result;
								queueReg4680Change = true;
								updatedColumns.Add(COL_POS_DESCRIPTION);
							}
						}
					}

					if (queueReg4680Change)
						queued4680Changes.Add(reg);
				}

				ProductSign productSign = null;
				bool queueProductSignChange = false;
				// Sign labels are touched for new items, or when a label-update setting is on. The
				// brand is copied as is, and the description is cut to 50 characters. A sign
				// change alone does not affect the Updated/Unchanged decision below.
				if (newProductFlag || _settings.UpdateLabelBrand || _settings.UpdateLabelDescription)
				{
					productSign = db.ProductSign.Get(product.Upc);
					if (productSign != null)
					{
						if (brandCellValue != null && brandCellValue.IsValid && brandCellValue.Result.Length > 0 && (newProductFlag || _settings.UpdateLabelBrand))
						{
							productSign.DisplayBrand = brandCellValue.Result;
							queueProductSignChange = true;
						}
						if (itemDescriptionCellValue != null && itemDescriptionCellValue.IsValid && itemDescriptionCellValue.Result.Length > 0 && (newProductFlag || _settings.UpdateLabelDescription))
						{
							productSign.DisplayDescription = itemDescriptionCellValue.Result.Substring(0, Math.Min(50, itemDescriptionCellValue.Result.Length));
							queueProductSignChange = true;
						}
					}
				}

				var sprodsToDelete = new List<SupplierProduct>();
				SupplierProduct sprodToAddOrUpdate = null;
				bool sprodInsert = false;
				bool sprodUpdate = false;
				var queuedMultiStoreSupplierDeletes = new List<MultiStoreSupplier>();
				var queuedMultiStoreSupplierInserts = new List<MultiStoreSupplier>();

				// Supplier work runs only when the order code, case cost or case pack column is
				// mapped. A unit cost column on its own does not start it.
				if (!(orderCd == null && caseCost == null && casePack == null))
				{
					// delete the primary supplier if this sheet has enough info to create a new one
					if (newProductFlag)
					{
						sprodsToDelete = db.SupplierProduct.Where("Upc=@p1", new { p1 = product.Upc });
						sprodToAddOrUpdate = new SupplierProduct();
						sprodInsert = true;
						sprodToAddOrUpdate.Upc = product.Upc;
						sprodToAddOrUpdate.SupplierId = _settings.SupplierId;
						sprodToAddOrUpdate.PackageSize = 1;
						sprodToAddOrUpdate.IsAuthorizedForOrdering = supplier.IsAuthorizedForOrdering;
						sprodToAddOrUpdate.IsAuthorizedForReceiving = supplier.IsAuthorizedForReceiving;

						if (orderCd != null && orderCd.IsValid)
							sprodToAddOrUpdate.SupplierSku = StringUtils.ExpandSku(orderCd.Result);
						if (casePack != null && casePack.IsValid)
							sprodToAddOrUpdate.PackageSize = casePack.Result;
						if (caseCost != null && caseCost.IsValid)
							sprodToAddOrUpdate.ProductCost = caseCost.Result;
						// A unit cost overrides the case cost. The cost becomes the package size
						// times the unit cost, rounded to 2 places: pack 12 and unit 1.249 give
						// 14.988, which becomes 14.99. Case pack is set first so that the product
						// uses it.
						if (unitCost != null && unitCost.IsValid)
							sprodToAddOrUpdate.ProductCost = Math.Round((decimal)sprodToAddOrUpdate.PackageSize * unitCost.Result, 2);

						queuedMultiStoreSupplierDeletes = db.MultiStoreSupplier.Where("Upc=@p1", new { p1 = product.Upc });
						foreach (var storeId in posValidStoreIds)
						{
							var mss = new MultiStoreSupplier
							          {
							          	Upc = product.Upc,
							          	SupplierId = _settings.SupplierId,
							          	StoreId = storeId,
							          	IsPrimarySupplier = 1,
							          	IsAuthorizedForOrdering = supplier.IsAuthorizedForOrdering,
							          	IsAuthorizedForReceiving = supplier.IsAuthorizedForReceiving
							          };
							queuedMultiStoreSupplierInserts.Add(mss);
						}
					}
					else
					{
						// For an existing item, the link to the settings supplier is updated if
						// present. If it is missing, it is inserted only when
						// LinkSecondarySupplier is on.
						sprodToAddOrUpdate = db.SupplierProduct.Get(product.Upc, _settings.SupplierId);
						if (sprodToAddOrUpdate == null && _settings.LinkSecondarySupplier) // insert new
						{
							sprodToAddOrUpdate = new SupplierProduct();
							sprodToAddOrUpdate.Upc = product.Upc;
							sprodToAddOrUpdate.SupplierId = _settings.SupplierId;
							sprodToAddOrUpdate.PackageSize = 1;
							sprodToAddOrUpdate.IsAuthorizedForOrdering = supplier.IsAuthorizedForOrdering;
							sprodToAddOrUpdate.IsAuthorizedForReceiving = supplier.IsAuthorizedForReceiving;

							if (orderCd != null && orderCd.IsValid)
								sprodToAddOrUpdate.SupplierSku = StringUtils.ExpandSku(orderCd.Result);
							if (casePack != null && casePack.IsValid)
								sprodToAddOrUpdate.PackageSize = casePack.Result;
							if (caseCost != null && caseCost.IsValid)
								sprodToAddOrUpdate.ProductCost = caseCost.Result;
							if (unitCost != null && unitCost.IsValid)
								sprodToAddOrUpdate.ProductCost = Math.Round((decimal)sprodToAddOrUpdate.PackageSize * unitCost.Result, 2);

							sprodInsert = true;
						}
						else if (sprodToAddOrUpdate != null) // update existing
						{
							if (orderCd != null && orderCd.IsValid && sprodToAddOrUpdate.SupplierSku != StringUtils.ExpandSku(orderCd.Result))
							{
								sprodToAddOrUpdate.SupplierSku = StringUtils.ExpandSku(orderCd.Result);
								sprodUpdate = true;
								updatedColumns.Add("Sku");
							}
							if (casePack != null && casePack.IsValid && sprodToAddOrUpdate.PackageSize != casePack.Result)
							{
								sprodToAddOrUpdate.PackageSize = casePack.Result;
								sprodUpdate = true;
								updatedColumns.Add(COL_CASE_PACK);
							}
							if (caseCost != null && caseCost.IsValid && sprodToAddOrUpdate.ProductCost != caseCost.Result)
							{
								sprodToAddOrUpdate.ProductCost = caseCost.Result;
								sprodUpdate = true;
								updatedColumns.Add(COL_CASE_COST);
							}
							// This test runs after the case pack update, so it uses the new
							// package size. When both case and unit cost are mapped, the unit-cost
							// product wins.
							if (unitCost != null && unitCost.IsValid && sprodToAddOrUpdate.ProductCost != Math.Round((decimal)sprodToAddOrUpdate.PackageSize * unitCost.Result, 2))
							{
								sprodToAddOrUpdate.ProductCost = Math.Round((decimal)sprodToAddOrUpdate.PackageSize * unitCost.Result, 2);
								sprodUpdate = true;
								updatedColumns.Add(COL_UNIT_COST);
							}
						}

						// With LinkSecondarySupplier on, each store missing a MultiStoreSupplier
						// row for this supplier gets a non-primary one queued.
						if (_settings.LinkSecondarySupplier)
						{
							foreach (var storeId in posValidStoreIds)
							{
								var mss = db.MultiStoreSupplier.Get(product.Upc, _settings.SupplierId, storeId);
								if (mss == null)
								{
									mss = new MultiStoreSupplier();
									mss.Upc = product.Upc;
									mss.SupplierId = _settings.SupplierId;
									mss.StoreId = storeId;
									mss.IsPrimarySupplier = 0;
									mss.IsAuthorizedForOrdering = supplier.IsAuthorizedForOrdering;
									mss.IsAuthorizedForReceiving = supplier.IsAuthorizedForReceiving;
									queuedMultiStoreSupplierInserts.Add(mss);
								}
							}
						}
					}
				}

				// Only existing items are logged here as Updated or Unchanged; new items were
				// already logged as Add. _retailChangeCount grows by one per queued store price,
				// in dry runs too.
				if (!newProductFlag)
				{
					if (!anyProductChanges && !hasChanges && !sprodInsert && !sprodUpdate && queuedPriceChanges.Count <= 0 && queuedStoreChanges.Count <= 0 && queuedMultiStoreSupplierInserts.Count <= 0 && queued4680Changes.Count <= 0 && productTagChange == null)
					{
						if (dryRun)
							Unchanged("DRY RUN: " + parseUpcResult.FormattedUpc + " unchanged", row, upcColName);
						else
							Unchanged(parseUpcResult.FormattedUpc + " unchanged", row, upcColName);
					}
					else
					{
						if (dryRun)
							Update("DRY RUN: Would update " + parseUpcResult.FormattedUpc + ", Would Change:" + string.Join(",", updatedColumns.Distinct()) + ", Input upc: '" + parseUpcResult.Input + "'", row, upcColName);
						else
							Update("Update " + parseUpcResult.FormattedUpc + ", Changed: " + string.Join(",", updatedColumns.Distinct()) + ", Input upc: '" + parseUpcResult.Input + "'", row, upcColName);
						
						_retailChangeCount += queuedPriceChanges.Count;
					}
				}

				// A dry run stops here for each row, so nothing below writes.
				if (dryRun)
					continue;

				// do the save work in a transaction block
				using (SqlTransaction trans = db.Cn.BeginTransaction())
				{
					if (hasChanges)
						db.Product.Update(product, trans);

					if (productTagChange != null)
						db.ProductTag.Insert(productTagChange, trans);

					foreach (var productPrice in queuedPriceChanges)
						db.ProductPrice.Update(productPrice, trans);

					foreach (var itemstore in queuedStoreChanges)
						db.ProductStore.Update(itemstore, trans);

					foreach (var reg in queued4680Changes)
					{
						db.Register4680.Update(reg, trans);
					}

					if (queueProductSignChange)
						db.ProductSign.Update(productSign, trans);

					// Old supplier links for a new item are deleted before the replacement link is
					// inserted.
					foreach (var sprod in sprodsToDelete)
					{
						db.SupplierProduct.Delete(sprod, trans);
					}
					
					if (sprodInsert)
						db.SupplierProduct.Insert(sprodToAddOrUpdate, trans);
					else if (sprodUpdate)
						db.SupplierProduct.Update(sprodToAddOrUpdate, trans);

					foreach (var mss in queuedMultiStoreSupplierDeletes)
					{
						db.MultiStoreSupplier.Delete(mss, trans);
					}

					foreach (var mss in queuedMultiStoreSupplierInserts)
					{
						db.MultiStoreSupplier.Insert(mss, trans);
					}

					// This repeats the change test used for the log above, so the updated count
					// and _updateUpcs match the "Update" entries.
					if (!newProductFlag && (anyProductChanges || hasChanges || sprodInsert || sprodUpdate || queuedPriceChanges.Count > 0 || queuedStoreChanges.Count > 0 || queuedMultiStoreSupplierInserts.Count > 0 || queued4680Changes.Count > 0 || productTagChange != null))
					{
						updateCount++;
						_updateUpcs.Add(parseUpcResult.Upc);
					}
					
					// On a distribution center instance, any changes_product entry for the UPC is
					// replaced by a single "C" entry inside the same transaction, so it commits or
					// rolls back with the row.
					if (App.Instance.InstanceType == InstanceType.DistributionCenter)
					{
						// manually clear out any change for this upc and register a new one.
						db.Cn.Execute("DELETE FROM changes_product WHERE Upc=@upc", new { upc = parseUpcResult.Upc }, trans);
						db.Cn.Execute("INSERT INTO changes_product (Upc, ChangeType, ChangeTime) VALUES (@upc, @changeType, @changeTime)", new { upc = StringUtils.ExpandUpc(parseUpcResult.Upc), changeType = "C", changeTime = DateTime.Now }, trans);
					}

					trans.Commit();
				}
				// end transaction
			}

			// A batch is built only after a real run that added items, and only when a batch type
			// for new items is configured.
			if (!dryRun && addCount > 0 && _settings.PriceBatchTypeForNewItems != null)
			{
				// ready to create new price batch with all the new items
				var newBatchTitle = "New Items from " + Path.GetFileName(_filePath);
				var uniqueBatchTitle = newBatchTitle;
				int uniqueCount = 0;
				// A free title is found by appending a counter: "New Items from a.xlsx", then "New
				// Items from a.xlsx 1", "... 2", and so on, until no batch header has that
				// description.
				while (true)
				{
					if (db.ProductBatchHeader.Where("Description=@p1", new { p1 = uniqueBatchTitle }).Count == 0)
						break;
					uniqueBatchTitle = string.Format("{0} {1:g0}", newBatchTitle, ++uniqueCount);
				}

				int newBatchId = db.ProductBatchHeader.Insert(new ProductBatchHeader
				                                           {
				                                           	StoreId = CydeRex.Settings.Shared.StoreNumber,
				                                           	ProductBatchTypeId = _settings.PriceBatchTypeForNewItems.Value,
				                                           	StartDate = DateTime.Today,
				                                           	Description = uniqueBatchTitle,
				                                           	CreateTime = DateTime.Now,
				                                           	LastChangeTime = DateTime.Now,
				                                           	IsReadOnly = false
				                                           });
				Info("Batching " + addCount.ToString("n0") + " new items to batch " + newBatchId + ":" + uniqueBatchTitle);

				// One batch-store row is added for each store in PosValidStores.
				foreach (short storeId in _settings.PosValidStores)
				{
					db.ProductBatchStore.Insert(new ProductBatchStore
					                            {
					                            	BatchId = newBatchId,
					                            	StoreId = storeId
					                            });
				}

				// Each added UPC's "N" price at the first PosValidStores entry becomes its batch
				// detail, so PosValidStores needs at least one entry here. UPCs without such a
				// price are left out of the batch.
				foreach (var upc in _insertUpcs)
				{
					var newPp = db.ProductPrice.Get(upc, "N", _settings.PosValidStores[0]);
					if (newPp != null)
					{
						db.ProductBatchDetail.Upsert(new ProductBatchDetail
						                             {
						                             	UPC = upc,
						                             	BatchId = newBatchId,
						                             	BatchPriceMethod = newPp.PriceMethod,
						                             	BatchDealQty = newPp.DealQty,
						                             	BatchSpecialPrice = newPp.Price
						                             });
					}
				}
			}

			Info("Finished processing " + _filePath);

			// Elapsed time is rounded to whole seconds before formatting. For example, 83.6
			// seconds becomes 84, which shows as 0:01:24.
			var elapsed = TimeSpan.FromSeconds(Math.Round(DateTime.Now.Subtract(start).TotalSeconds, 0));
			var results = string.Format("New Items: {0}\r\nUpdated Items: {1}\r\nTotal: {2}\r\n\r\nRetail Changes: {3}\r\n\r\nElapsed Time: {4:g}",
			                            addCount, updateCount, (addCount + updateCount), _retailChangeCount, elapsed);
			if (dryRun)
				results = "DRY RUN:\r\n\r\n" + results;

			Info(results);
			// The same summary is written to the log and shown in a message box over the parent
			// form.
			Messenger.Show(results, "Import Finished", ParentForm);
		}

		#endregion
	}
}
