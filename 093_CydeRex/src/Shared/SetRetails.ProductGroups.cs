/*
 * Handles the product-group side of the Set Retails screen. When the user presses Enter in the
 * store pricing grid with the product-groups box checked, the focused item's new pricing is
 * offered to every other item that shares a product group with it. Each chosen item is either
 * updated in place or loaded with QueryStoreSingleItem and appended. Groups the user declines with
 * Ignore are kept in _ignoredGroups and filtered out until the list is cleared. The file also
 * removes selected items from a chosen group, colours cells of the HQ vertical grid, and saves and
 * restores two checkbox settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Excel = DevExpress.Spreadsheet;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Pos;
using CydeRex.Reports;
using CydeRex.Shared.Args;
using CydeRex.Data;
using AppDb = CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using static CydeRex.Settings;
using WELVANIX.Data;

namespace CydeRex.Shared
{
	[SecurityRole("Item Maintenance")]
	[SmallImage("currency_dollar")]
	[StartArgsType(typeof(SetRetailsStartArgs))]
	[ProhibitAutoStart]
	[Caption("Set Retails")]
	public partial class SetRetails : PluginModule
	{
		#region Event Handlers
		
		/// <summary>
		/// Deletes the link between one chosen group tag and the UPC of each selected row, with one
		/// Delete call per row on a single AppDb instance.
		/// </summary>
		private void removeFromGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (ProductGroupLookupForm form = new ProductGroupLookupForm())
			{
				DialogResult result = form.ShowDialog(ParentForm);

				// Any result other than OK, including closing the dialog, leaves every tag
				// untouched.
				if (result != DialogResult.OK)
					return;

				int tagId = form.SelectedTagId;

				using (new CursorChanger())
				{
					using (var db = new AppDb.AppDb(App.Instance.Connection.NewConnection(), this.Name))
					{
						GridView gridView;
						GridColumn gridColumn;

						// Chain HQ installs work on the HQ pricing grid and its UPC column, while
						// every other store type uses the store grid, so the selection is read
						// from whichever grid that store type shows.
						if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
						{
							gridView = hqPricingGridView;
							gridColumn = hqGcUpc;
						}
						else
						{
							gridView = storePricingGridView;
							gridColumn = gcUpc;
						}

						// These are row handles, and with no selection the loop deletes nothing.
						int[] rows = gridView.GetSelectedRows();

						foreach (int row in rows)
						{
							string upc = (string)gridView.GetRowCellValue(row, gridColumn);

							// Only TagId and UPC are set on the object handed to Delete.
							db.ProductTag.Delete(new AppDb.ProductTag { TagId = tagId, UPC = upc });
						}
					}
				}
			}
		}

		/// <summary>
		/// Greys read-only rows in record 0, leaves the rest of record 0 with its default look, and
		/// lets _pricingMapper colour configured columns in later records.
		/// </summary>
		private void hqPricingVertGrid_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
		{
			if (e.Row.Properties.ReadOnly == true && e.RecordIndex == 0)
			{
				e.Appearance.BackColor = e.Appearance.BackColor2 = Color.LightGray;
				return;
			}

			// Editable cells of record 0 return here along with any negative record index, so only
			// records 1 and up are mapper-coloured.
			if (e.RecordIndex < 1)
				return;

			if (_pricingMapper == null)
				return;
			string fieldName = e.Row.Properties.FieldName;

			// In a multi-editor row the row's own FieldName does not identify the cell, so the
			// cell index selects the matching RowProperties and its field name.
			if (e.Row is MultiEditorRow)
			{
				MultiEditorRow multiRow = e.Row as MultiEditorRow;

				RowProperties properties = multiRow.PropertiesCollection[e.CellIndex];
				fieldName = properties.FieldName;
			}

			// The colour is computed from the cell's current value, so one column can show
			// different colours in different records.
			if (_pricingMapper.IsConfiguredColumn(fieldName))
				e.Appearance.BackColor = e.Appearance.BackColor2 =
				                         _pricingMapper.GetColumnBackColor(
				                         	fieldName, hqPricingVertGrid.GetCellValue(e.Row, e.RecordIndex));
		}

		/// <summary>
		/// Saves both checkbox states when the screen closes, and SetRetails_RestoreUISettings
		/// reads the same two settings back.
		/// </summary>
		private void PricingDecision_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UserConfig.CheckProductGroups = productGroupsCheck.Checked;
			UserConfig.SeparateByDepartment = batchEachDept.Checked;
		}

		private void SetRetails_RestoreUISettings(object sender, EventArgs e)
		{
			batchEachDept.Checked = UserConfig.SeparateByDepartment;
			productGroupsCheck.Checked = UserConfig.CheckProductGroups;
		}

		/// <summary>
		/// After this, groups that were previously skipped with Ignore will prompt again on the
		/// next Enter.
		/// </summary>
		private void clearIgnoredGroupsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			_ignoredGroups.Clear();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Clone copies only the schema, so the returned table starts empty and receives just the
		/// rows whose TagId is not an ignored key, while the input table is left unchanged. For
		/// example, TagIds 3, 7 and 9 with 7 ignored give rows 3 and 9.
		/// </summary>
		private DataTable RemoveIgnoredGroups(DataTable groups)
		{
			DataTable retval = groups.Clone();

			foreach (DataRow row in groups.Rows)
			{
				int tagid = (int)row["TagId"];

				if (_ignoredGroups.ContainsKey(tagid))
				{
					continue;
				}

				DataRow newRow = retval.NewRow();

				// A DataRow belongs to one table, so the values are copied into a row created by
				// retval rather than adding the source row itself.
				newRow.ItemArray = row.ItemArray;

				retval.Rows.Add(newRow);
			}

			return retval;
		}

		/// <summary>
		/// Records each group's TagId with its TagName, and the ContainsKey check stops a repeated
		/// TagId from raising a duplicate-key error on Add.
		/// </summary>
		private void AddGroupsToIgnoreList(DataTable groups)
		{
			foreach (DataRow row in groups.Rows)
			{
				if (!_ignoredGroups.ContainsKey((int)row["TagId"]))
					_ignoredGroups.Add((int)row["TagId"], (string)row["TagName"]);
			}
		}

		/// <summary>
		/// Returns the named column of every non-deleted row as strings, or an empty list when the
		/// grid's DataSource is not a DataTable or has no rows.
		/// </summary>
		private List<string> GetAllUpcCodesAsList(GridControl grid, string fieldName)
		{
			List<string> retval = new List<string>();

			DataTable table = grid.DataSource as DataTable;

			if (table != null && table.Rows.Count > 0)
			{
				foreach (DataRow row in table.Rows)
				{
					// A deleted row's current values cannot be read, so it is skipped before
					// indexing.
					if (row.RowState == DataRowState.Deleted)
						continue;
					// Formatting through "{0}" turns a DBNull cell into an empty string instead of
					// throwing.
					retval.Add(string.Format("{0}", row[fieldName]));
				}
			}

			return retval;
		}

		/// <summary>
		/// Does nothing unless at least one column is recorded in _editedColumns and a UPC is
		/// focused. Otherwise it shows the focused item's non-ignored groups and, for each UPC the
		/// user picks, writes the supplied values into the edited columns. It recomputes gross
		/// margin when needed and queues the item for batching.
		/// </summary>
		private void StoreCopyChangeAcrossProductGroups(string focusedUpc, Dictionary<string, object> newValues)
		{
			if (_editedColumns.Count == 0)
				return;

			if (!String.IsNullOrEmpty(focusedUpc))
			{
				ProductGroupService service = new ProductGroupService();

				DataTable allGroups = service.GetProductGroupsByUpc(focusedUpc, true, false, false, false);
				DataTable groups = RemoveIgnoredGroups(allGroups);

				// Passing the UPCs already in the grid lets the form count the group members that
				// are missing from the batch.
				List<string> upcCodesInBatch = GetAllUpcCodesAsList(storePricingGrid, gcUpc.FieldName);

				// When the item is in no group, or all its groups are ignored, no dialog is shown.
				if (groups.Rows.Count > 0)
				{
					using (SelectItemsByProductGroupForm form = new SelectItemsByProductGroupForm(groups, focusedUpc, upcCodesInBatch))
					{
						using (new CursorChanger())
						{
							form.Text = string.Format("Item {0} Product Groups", focusedUpc.FormatUpc());
							form.NotInBatchMessageTemplate = "Add {0:n0} missing group items.";

							DialogResult result = form.ShowDialog(ParentForm);

							if (result == DialogResult.Cancel)
							{
								if (form.Ignore)
									AddGroupsToIgnoreList(allGroups);
								return;
							}

							List<string> upcCodes = form.GetSelectedUpcs();

							// Suspends grid refreshes while many rows change, and it is paired
							// with the EndDataUpdate after the loop.
							storePricingGridView.BeginDataUpdate();

							DataTable storeTable = storePricingGrid.DataSource as DataTable;

							foreach (string upc in upcCodes)
							{
								// Each picked UPC is added to Args.UpcList once, whether it was
								// already in the grid or gets loaded below.
								if (!Args.UpcList.Contains(upc))
									Args.UpcList.Add(upc);
								// Doubling single quotes keeps the UPC a valid literal in the
								// Select filter, so O'1 becomes 'O''1'. Only the first match is
								// updated.
								DataRow[] rows = storeTable.Select(string.Format("Upc='{0}'", upc == null ? upc : upc.Replace("'", "''")));

								if (rows.Length > 0)
								{
									bool adjustGp = false;

									foreach (GridColumn column in _editedColumns)
									{
										// Margin is recomputed only when retail or multiple was
										// edited, and a column's value is copied only if newValues
										// has its field. The Enter handler supplies NewPM,
										// NewRetail and NewMultiple.
										if (column == gcNewRetail || column == gcNewMultiple)
											adjustGp = true;
										if (newValues.ContainsKey(column.FieldName))
											rows[0][column.FieldName] = newValues[column.FieldName];
									}

									// Null values default to department 1, price 0.00 and multiple
									// 1 before the item is tracked.
									int deptId = Convert.ToInt32(MathUtils.IfNull(rows[0]["DepartmentId"], 1));
									string pm = string.Format("{0}", rows[0]["NewPM"]);
									decimal toBePrice = Convert.ToDecimal(MathUtils.IfNull(rows[0]["NewPrice"], 0.00M));
									int toBeMult = Convert.ToInt32(MathUtils.IfNull(rows[0]["NewMultiple"], 1));

									if (adjustGp)
									{
										decimal newCaseCost = Convert.ToDecimal(MathUtils.IfNull(rows[0]["NewProductCaseCost"], 0.00M));
										int newPackageSize = Convert.ToInt32(MathUtils.IfNull(rows[0]["NewPackageSize"], 0));

										decimal currentCaseCost = Convert.ToDecimal(MathUtils.IfNull(rows[0]["CurrentProductCaseCost"], 0.00M));
										int currentPackageSize = Convert.ToInt32(MathUtils.IfNull(rows[0]["CurrentPackageSize"], 1));

										// New case cost and pack size are used when positive,
										// otherwise the current ones. For example, a new cost of 0
										// with a new pack of 12 and a current cost of 24.00 uses
										// 24.00 and 12.
										decimal gmPct = MathUtils.CalcGrossMargin(toBePrice, toBeMult, newCaseCost > 0.00M ? newCaseCost : currentCaseCost, newPackageSize > 0 ? newPackageSize : currentPackageSize, 5);
										rows[0][gcNewGross.FieldName] = gmPct;
									}

									TrackItemsToBeBatched(Settings.Shared.StoreNumber, upc, deptId, pm, toBePrice, toBeMult, false);
								}
								else
								{
									// The clone has the store grid's columns and no rows, so the
									// loaded item can later be imported into storeTable.
									DataTable table = storeTable.Clone();

									QueryStoreSingleItem(upc, ref table);

									// An empty table here means the item failed to load, and that
									// case was already warned about inside QueryStoreSingleItem.
									if (table.Rows.Count > 0)
									{
										bool adjustGp = false;

										foreach (GridColumn column in _editedColumns)
										{
											if (column == gcNewRetail || column == gcNewMultiple)
												adjustGp = true;
											if (newValues.ContainsKey(column.FieldName))
												table.Rows[0][column.FieldName] = newValues[column.FieldName];
										}

										int deptId = Convert.ToInt32(MathUtils.IfNull(table.Rows[0]["DepartmentId"], 1));
										string pm = string.Format("{0}", table.Rows[0]["NewPM"]);
										decimal toBePrice = Convert.ToDecimal(MathUtils.IfNull(table.Rows[0]["NewPrice"], 0.00M));
										int toBeMult = Convert.ToInt32(MathUtils.IfNull(table.Rows[0]["NewMultiple"], 1));

										if (adjustGp)
										{
											decimal newCaseCost = Convert.ToDecimal(MathUtils.IfNull(table.Rows[0]["NewProductCaseCost"], 0.00M));
											int newPackageSize = Convert.ToInt32(MathUtils.IfNull(table.Rows[0]["NewPackageSize"], 0));

											int currentPackageSize = Convert.ToInt32(MathUtils.IfNull(table.Rows[0]["CurrentPackageSize"], 1));
											decimal currentCaseCost = Convert.ToDecimal(MathUtils.IfNull(table.Rows[0]["CurrentProductCaseCost"], 0.00M));

											decimal gmPct = MathUtils.CalcGrossMargin(toBePrice, toBeMult, newCaseCost > 0.00M ? newCaseCost : currentCaseCost, newPackageSize > 0 ? newPackageSize : currentPackageSize, 5);
											table.Rows[0][gcNewGross.FieldName] = gmPct;
										}

										// The finished row is copied into the grid's table only
										// after the edits and margin have been applied to it.
										storeTable.ImportRow(table.Rows[0]);

										TrackItemsToBeBatched(Settings.Shared.StoreNumber, upc, deptId, pm, toBePrice, toBeMult, false);
									}
								}
							}

							storePricingGridView.EndDataUpdate();
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds one store-grid row for a UPC and adds it to table. The first result set holds
		/// item, supplier cost and two competitors' prices. The second holds cost batch details for
		/// the item's supplier starting on or after the effective date, earliest first.
		/// </summary>
		private void QueryStoreSingleItem(string upc, ref DataTable table)
		{
			using (SqlConnection connection = NewConnection())
			{
				connection.Open();

				// Unit prices divide by the multiple, with 0 treated as 1. Competitor margin is
				// (competitor unit price − unit cost) / competitor unit price × 100, or 0 when the
				// competitor sell price is 0. For example, 2 for 3.00 with cost 12.00 per pack of
				// 12 gives (1.50 − 1.00) / 1.50 × 100 = 33.33.
				var sql = @"
DECLARE @supplierId VARCHAR(15)
SET @supplierId = (SELECT SupplierId FROM item_view WHERE UPC = @upc)

SELECT 
	iv.UPC
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.DepartmentId
	,iv.DepartmentName
	,iv.DepartmentIdAndName
	,iv.ProductSize
	,iv.ProductUOM
	,iv.RegPM
	,iv.RegPrice
	,iv.RegMultiple 
	,iv.RegPrice / CASE WHEN iv.RegMultiple = 0 THEN 1 ELSE iv.RegMultiple END AS RegUnitPrice
	,sp.ProductCost
	,sp.PackageSize
	,ISNULL(sp.Msrp,0.00) AS Msrp
	--Competitor Pricing
	,@comp1 AS Compet1
	,cp1.CompetitivePriceMult AS CompetPriceMult1
	,cp1.CompetitiveRetailSell AS CompetRetailSell1
	,cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END AS CompetUnitPrice1
	,CASE
		WHEN cp1.CompetitiveRetailSell = 0 THEN 0 
		ELSE (((cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END)) - (sp.ProductCost / CASE WHEN ISNULL(sp.PackageSize,0) = 0 THEN 1 ELSE sp.PackageSize END)) / (cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END) * 100 
	END AS CompetMargin1
	,@comp2 AS Compet2
	,cp2.CompetitivePriceMult AS CompetPriceMult2
	,cp2.CompetitiveRetailSell AS CompetRetailSell2
	,cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END AS CompetUnitPrice2
	,CASE
		WHEN cp2.CompetitiveRetailSell = 0 THEN 0 
		ELSE (((cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END)) - (sp.ProductCost / CASE WHEN ISNULL(sp.PackageSize,0) = 0 THEN 1 ELSE sp.PackageSize END)) / (cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END) * 100 
	END AS CompetMargin2
	,iv.RegCPI AS CustomPriced	
FROM item_view iv
INNER JOIN SupplierProduct sp ON
	sp.SupplierId = iv.SupplierId
	AND sp.Upc = iv.UPC 
LEFT JOIN CompetitivePrice cp1 ON
	cp1.Upc = iv.UPC
	AND cp1.Storeid = iv.StoreId
	AND cp1.retailnum = @comp1
LEFT JOIN CompetitivePrice cp2 ON
	cp2.Upc = iv.UPC
	AND cp2.Storeid = iv.StoreId
	AND cp2.retailnum = @comp2
WHERE iv.UPC = @upc

SELECT cbh.Description, cbh.SupplierId, cbh.StartDate, cbd.* FROM CostBatchDetail cbd
INNER JOIN CostBatchHeader cbh ON
	cbh.BatchId = cbd.BatchId
	AND cbh.StoreId = cbd.StoreId
	AND cbh.SupplierId = @supplierId
	AND cbh.StartDate >= @effDate
WHERE cbd.UPC = @upc
ORDER BY cbh.StartDate";
				SqlParameter[] parameters =
					{
						new SqlParameter("@upc", upc),
						new SqlParameter("@effDate", effDateTime.EditValue),
						new SqlParameter("@comp1", Settings.Shared.ItemMaintenance_Competitor1),
						new SqlParameter("@comp2", Settings.Shared.ItemMaintenance_Competitor2)
					};

				// Collects a row per failure, and only its row count is used to decide whether to
				// warn.
				var errorLog = new DataTable();
				errorLog.Columns.Add("Item", typeof(string));
				errorLog.Columns.Add("Message", typeof(string));

				try
				{
					DataSet ds = ExecuteDataset(connection, CommandType.Text, sql, parameters);

					DataRow completeRow;

					// With no pending cost batch, a detached blank row is filled with the current
					// cost and pack size so the code below reads Cost and PackSize the same way.
					// Otherwise the earliest batch row is used.
					if (ds.Tables[1].Rows.Count == 0)
					{
						completeRow = ds.Tables[1].NewRow();

						completeRow["Cost"] = ds.Tables[0].Rows[0]["ProductCost"];
						completeRow["PackSize"] = ds.Tables[0].Rows[0]["PackageSize"];
					}

					else if (ds.Tables[1].Rows.Count == 1)
					{
						completeRow = ds.Tables[1].Rows[0];
					}

					else
					{
						completeRow = ds.Tables[1].Rows[0];
					}

					// If the first result set is empty, reading Rows[0] throws, so the exception
					// is caught and logged and no row is added to table.
					DataRow row = table.NewRow();

					row["Upc"] = ds.Tables[0].Rows[0]["UPC"];
					row["Brand"] = ds.Tables[0].Rows[0]["Brandname"];
					row["Description"] = ds.Tables[0].Rows[0]["BrandItemDescription"];
					row["DepartmentId"] = ds.Tables[0].Rows[0]["DepartmentId"];
					row["DepartmentName"] = ds.Tables[0].Rows[0]["DepartmentName"];
					row["DepartmentIdAndName"] = ds.Tables[0].Rows[0]["DepartmentIdAndName"];
					row["ProductSize"] = ds.Tables[0].Rows[0]["ProductSize"];
					row["ProductUOM"] = ds.Tables[0].Rows[0]["ProductUOM"];
					row["RegPM"] = ds.Tables[0].Rows[0]["RegPM"];
					row["RegPrice"] = ds.Tables[0].Rows[0]["RegPrice"];
					row["RegMultiple"] = ds.Tables[0].Rows[0]["RegMultiple"];

					decimal currentPrice = Convert.ToDecimal(MathUtils.IfNull(ds.Tables[0].Rows[0]["RegPrice"], 0.00M));
					int currentMult = Convert.ToInt32(MathUtils.IfNull(ds.Tables[0].Rows[0]["RegMultiple"], 1));
					decimal currentCaseCost = Convert.ToDecimal(MathUtils.IfNull(ds.Tables[0].Rows[0]["ProductCost"], 0.00M));
					int currentPackageSize = Convert.ToInt32(MathUtils.IfNull(ds.Tables[0].Rows[0]["PackageSize"], 1));
					row["RegMargin"] = MathUtils.CalcGrossMargin(currentPrice, currentMult, currentCaseCost, currentPackageSize, 5);
					
					row["CurrentProductCaseCost"] = ds.Tables[0].Rows[0]["ProductCost"];
					row["CurrentPackageSize"] = ds.Tables[0].Rows[0]["PackageSize"];
					// Unit cost is case cost divided by pack size, with a null cost taken as 0.00
					// and a null pack as 1, so 24.00 for a pack of 12 gives 2.00.
					row["CurrentProductUnitCost"] = MathUtils.IfNull(ds.Tables[0].Rows[0]["ProductCost"], 0.00M)/(decimal)MathUtils.IfNull(ds.Tables[0].Rows[0]["PackageSize"], 1);
					
					row["NewProductCaseCost"] = completeRow["Cost"];
					row["MSRP"] = ds.Tables[0].Rows[0]["Msrp"];
					// A batch row with no pack size falls back to the current package size.
					if (completeRow["PackSize"] == DBNull.Value)
						row["NewPackageSize"] = ds.Tables[0].Rows[0]["PackageSize"];
					else
						row["NewPackageSize"] = completeRow["PackSize"];
					row["NewProductUnitCost"] = MathUtils.IfNull(row["NewProductCaseCost"], 0.00M)/(decimal)MathUtils.IfNull(row["NewPackageSize"], 1);

					row["Comp1"] = ds.Tables[0].Rows[0]["Compet1"];
					row["CompPrice1"] = ds.Tables[0].Rows[0]["CompetUnitPrice1"];
					row["GPCompPrice1"] = ds.Tables[0].Rows[0]["CompetMargin1"];

					row["Comp2"] = ds.Tables[0].Rows[0]["Compet2"];
					row["CompPrice2"] = ds.Tables[0].Rows[0]["CompetUnitPrice2"];
					row["GPCompPrice2"] = ds.Tables[0].Rows[0]["CompetMargin2"];

					// New pricing starts equal to regular pricing, so NewMargin differs from
					// RegMargin only through the cost change.
					row["NewPM"] = ds.Tables[0].Rows[0]["RegPM"];
					row["NewMultiple"] = ds.Tables[0].Rows[0]["RegMultiple"];
					row["NewPrice"] = ds.Tables[0].Rows[0]["RegPrice"];

					currentPrice = Convert.ToDecimal(MathUtils.IfNull(ds.Tables[0].Rows[0]["RegPrice"], 0.00M));
					currentMult = Convert.ToInt32(MathUtils.IfNull(ds.Tables[0].Rows[0]["RegMultiple"], 1));
					decimal newCaseCost = Convert.ToDecimal(MathUtils.IfNull(row["NewProductCaseCost"], 0.00M));
					currentCaseCost = Convert.ToDecimal(MathUtils.IfNull(row["CurrentProductCaseCost"], 0.00M));
					int newPackageSize = Convert.ToInt32(MathUtils.IfNull(row["NewPackageSize"], 0));
					// The margin is taken at the current price, using the pending cost and pack
					// when they are positive.
					row["NewMargin"] = MathUtils.CalcGrossMargin(currentPrice, currentMult, newCaseCost > 0.00M ? newCaseCost : currentCaseCost, newPackageSize > 0 ? newPackageSize : currentPackageSize, 5);

					row["CustomPriced"] = ds.Tables[0].Rows[0]["CustomPriced"];

					table.Rows.Add(row);
				}
				catch (Exception ex)
				{
					errorLog.Rows.Add(upc, ex.Message);
					parameters = new SqlParameter[]
						{
							new SqlParameter("@upc", SqlDbType.Char),
							new SqlParameter("@effDate", effDateTime.EditValue),
							new SqlParameter("@comp1", Settings.Shared.ItemMaintenance_Competitor1),
							new SqlParameter("@comp2", Settings.Shared.ItemMaintenance_Competitor2)
						};
				}

				// The warning names the failing item with its formatted UPC, once per call.
				if (errorLog.Rows.Count > 0)
				{
					Messenger.Warn(String.Format("Error loading group item {0}", upc.FormatUpc()), this.ParentForm);
				}
			}
		}

		#endregion

		/// <summary>
		/// On Enter, closes the editor and commits the row first, so the values read next include
		/// the edit just typed. Then, if product groups are checked and a row is focused, it
		/// spreads the three pricing fields to the item's groups.
		/// </summary>
		private void storePricingGrid_EditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				storePricingGridView.CloseEditor();
				storePricingGridView.UpdateCurrentRow();

				if (productGroupsCheck.Checked && storePricingGridView.FocusedRowHandle != GridControl.InvalidRowHandle)
				{
					string focusedUpc = (string)storePricingGridView.GetRowCellValue(storePricingGridView.FocusedRowHandle, gcUpc);

					Dictionary<string, object> newValues = new Dictionary<string, object>();


					newValues.Add(gcNewPM.FieldName, storePricingGridView.GetRowCellValue(storePricingGridView.FocusedRowHandle, gcNewPM));
					newValues.Add(gcNewRetail.FieldName, storePricingGridView.GetRowCellValue(storePricingGridView.FocusedRowHandle, gcNewRetail));
					newValues.Add(gcNewMultiple.FieldName, storePricingGridView.GetRowCellValue(storePricingGridView.FocusedRowHandle, gcNewMultiple));

					StoreCopyChangeAcrossProductGroups(focusedUpc, newValues);
				}

				// Cleared after every Enter, whether or not groups were checked, so the next
				// spread covers only columns recorded after this point.
				_editedColumns.Clear();
			}

			// Every key is remembered, not only Enter.
			_lastGridKey = e.KeyCode;

		}
	}
}
