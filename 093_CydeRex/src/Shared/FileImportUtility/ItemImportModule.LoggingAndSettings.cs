/*
 * Records import results into an output grid, maps spreadsheet columns to import settings, checks
 * those settings before an import, and saves the import format. Each logging method appends a
 * FileImportMessage to _output, bumps its own counter and recolors that count's bar button.
 * PopupMenuClicked stores the active cell's column name in the matching _settings field and marks
 * the module dirty. ReadyToImport runs ValidateSettings, checks the file, and offers to export the
 * previous results. Save copies the settings and checked stores into _format and writes it as
 * JSON.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using Product = CydeRex.Data.AppDb.Product;
using StoreConfig = CydeRex.Data.AppDb.StoreConfig;

namespace CydeRex.Shared.FileImportUtility
{
	public partial class ItemImportModule : PluginModule
	{
		///////////////////////////////////////////////////////////////////////////////////

		#region Logging
		private void Info(string message)
		{
			// General message with no row reference; it changes no counter or caption.
			_output.Add(new FileImportMessage(LogLevel.Info, message));
			// Scrolls to the last grid row so the newest message stays in view, and repaints the
			// grid at once rather than waiting for the message loop.
			gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
			grdOutput.Update();
		}
		private void Info(string message, int rowIdx, string colNames = null)
		{
			// Recomputes the total caption from the current add and update counts without changing
			// either; with 3 adds and 2 updates it shows "5 total".
			bsiTotal.Caption = string.Format("  {0:n0} total  ", _addCount + _updateCount);
			bsiTotal.Refresh();
			_output.Add(new FileImportMessage(LogLevel.Info, message, rowIdx, colNames));
			gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
			grdOutput.Update();
		}
		private void Skip(string message, int row, string colNames)
		{
			// The counter is incremented before it is formatted, so the first skip reads "1
			// Skips", and the salmon color marks that skips exist.
			_skipCount++;
			biSkips.Caption = string.Format("  {0:n0} Skips  ", _skipCount);
			biSkips.ItemAppearance.Normal.BackColor = Color.LightSalmon;
			biSkips.Refresh();
			_output.Add(new FileImportMessage(LogLevel.Skip, message, row, colNames));
			gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
		}
		private void Unchanged(string message, int rowIdx, string colNames)
		{
			// Unchanged rows get their own counter but are not part of the add-plus-update total.
			_unchangedCount++;
			biUnchanged.Caption = string.Format(" {0:n0} Unchanged ", _unchangedCount);
			biUnchanged.ItemAppearance.Normal.BackColor = Color.LightGray;
			biUnchanged.Refresh();
			_output.Add(new FileImportMessage(LogLevel.Unchanged, message, rowIdx, colNames));
			gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
			grdOutput.Update();
		}
		private void Update(string message, int rowIdx, string colNames)
		{
			// Both the update count and the total move here; with 4 adds and 6 prior updates this
			// call shows 7 updates and 11 total.
			_updateCount++;
			biUpdates.Caption = string.Format(" {0:n0} Updates ", _updateCount);
			biUpdates.ItemAppearance.Normal.BackColor = Color.LightGreen;
			biUpdates.Refresh();
			bsiTotal.Caption = string.Format("  {0:n0} total ", _addCount + _updateCount);
			bsiTotal.Refresh();
			_output.Add(new FileImportMessage(LogLevel.Update, message, rowIdx, colNames));
			gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
			grdOutput.Update();
		}
		private void Warn(string message, int row, string colNames)
		{
			// Warnings are counted and colored yellow; like skips they leave the total untouched.
			_warnCount++;
			biWarnings.Caption = string.Format("  {0:n0} Warnings ", _warnCount);
			biWarnings.ItemAppearance.Normal.BackColor = Color.Yellow;
			biWarnings.Refresh();
			_output.Add(new FileImportMessage(LogLevel.Warn, message, row, colNames));
			gvOutput.MakeRowVisible(gvOutput.RowCount - 1);
		}
		#endregion

		///////////////////////////////////////////////////////////////////////////////////

		private void PopupMenuClicked(object sender, EventArgs e)
		{
			// The menu item's caption must equal one of the COL_ constants exactly; a caption that
			// matches none leaves _settings unchanged but still falls through to the refresh and
			// dirty steps below.
			if (sender is DXMenuItem item)
			{
				// map the column
				switch (item.Caption)
				{
					case COL_UPC:
						// The mapping always takes the column of the spreadsheet's active cell,
						// converted to a column name by ColIndexToName.
						_settings.UpcCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_SPLIT_UPC1:
						_settings.SplitUpc1Col = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_SPLIT_UPC2:
						_settings.SplitUpc2Col = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_BRAND:
						_settings.BrandCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_DEPARTMENT:
						_settings.DepartmentCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_DESCRIPTION:
						_settings.DescriptionCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_SIZE:
						_settings.SizeCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_UOM:
						_settings.UomCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_SIZEUOM:
						_settings.SizeUomCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_POS_DESCRIPTION:
						_settings.PosDescriptionCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_PRICE_AMOUNT:
						_settings.PriceAmtCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_PRICE_MULT:
						_settings.PriceMultCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_DEPOSIT_CODE:
						_settings.DepositCodeCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_SCALE_FLAG:
						_settings.ScaleFlagCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_PRODUCT_GROUP:
						_settings.ProductGroupCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_MULTPRICE:
						_settings.MultPriceCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_CASE_COST:
						_settings.CaseCostCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_CASE_PACK:
						_settings.CasePackCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_ORDER_CD:
						_settings.OrderCdCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
					case COL_UNIT_COST:
						_settings.UnitCostCol = ColIndexToName(spreadsheet.ActiveCell.ColumnIndex);
						break;
				}
				// Refreshes the cached mapped-column list and the property grid from _settings so
				// the spreadsheet and grid show the new mapping, and sets IsDirty so the change
				// can be saved.
				_mappedCols = _settings.MappedColumns;
				pgSettings.UpdateData();
				IsDirty = true;
				spreadsheet.Refresh();
			}
		}

		/// <summary>
		/// Checks run in a fixed order (settings, file path, file existence, prior results); the
		/// first failure shows a message and returns false.
		/// </summary>
		private bool ReadyToImport()
		{
			ValidateSettingsResult result = ValidateSettings();
			if (!result.IsValid)
			{
				Messenger.Show(result.Message, "Invalid Settings", ParentForm);
				return false;
			}
			if (string.IsNullOrWhiteSpace(_filePath))
			{
				Messenger.Show("Open a file to import", "No File Opened", ParentForm);
				return false;
			}
			if (!File.Exists(_filePath))
			{
				Messenger.Show(_filePath + " not found", "File Not Found", ParentForm);
				return false;
			}
			// When earlier results are in the grid, Cancel aborts, No continues without saving,
			// and Yes exports to Excel; cancelling the export also aborts the import.
			if (gvOutput.RowCount > 0)
			{
				var r = Messenger.AskYesNoCancel("Save results?", ParentForm);
				if (r == DialogResult.Cancel)
					return false;
				if (r == DialogResult.Yes)
				{
					r = ghOutput.ExportGridToExcel(GetExportFilename());
					if (r == DialogResult.Cancel)
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Puts every filter and open button back to its "No ..." caption and makes them all
		/// visible; the logging methods later overwrite the captions with counts.
		/// </summary>
		private void ResetFilterButtonCaptions()
		{
			biAdds.Caption = "No Adds";
			biUpdates.Caption = "No Updates";
			biUnchanged.Caption = "No Unchanged";
			biSkips.Caption = "No Skips";
			biWarnings.Caption = "No Warnings";
			bsiFilter.Visibility = biAll.Visibility = biAdds.Visibility = biUpdates.Visibility = biUnchanged.Visibility =
				biSkips.Visibility = biWarnings.Visibility = BarItemVisibility.Always;
			bsiFilter.Refresh();
			biAdds.Refresh();
			biUpdates.Refresh();
			biUnchanged.Refresh();
			biSkips.Refresh();
			biWarnings.Refresh();

			bsiOpen.Visibility = biOpenAdds.Visibility = biOpenUpdates.Visibility = BarItemVisibility.Always;
		}

		/// <summary>
		/// Re-reads the format by id in a new AppDb before writing; the fetched record only serves
		/// as an existence check, and _format is what gets saved.
		/// </summary>
		private void Save()
		{
			using (new Hourglass(this))
			{
				using var dal = new AppDb(NewConnection(), Name, null, false, true);
				var f = dal.ImportFormat.Get(_format.FormatId);
				if (f is null)
				{
					// format was deleted outside of appmaster
					Messenger.Warn($"Import format {_format.FormatId} was deleted.", ParentForm);
					// With the stored format gone, the module clears its dirty flag and closes
					// without writing anything.
					IsDirty = false;
					Close();
					return;
				}

				// Runs before any _settings value below is read or serialized.
				CommitChangeToPropertyGrid();
				// The template UPC is stored in its ExpandUpc form.
				_settings.TemplateUpc = _settings.TemplateUpc.ExpandUpc();

				// PosValidStores is rebuilt from scratch, reusing the list if it exists, with one
				// entry per checked store. Each checked item's Value must be a StoreConfig, and
				// its StoreId is narrowed to short.
				if (_settings.PosValidStores is not null) _settings.PosValidStores.Clear();
				else _settings.PosValidStores = new List<short>();
				for (int ctr = 0; ctr < lbPosValidStores.ItemCount; ctr++)
					if (lbPosValidStores.GetItemChecked(ctr))
						_settings.PosValidStores.Add((short)((StoreConfig)lbPosValidStores.Items[ctr].Value).StoreId);

				_format.FormatName = _settings.FormatName;
				// A save with no file open keeps the previously stored LastImportPath.
				if (_filePath is not null) _format.LastImportPath = _filePath;
				// The whole settings object is serialized into SettingsJson, so every public
				// settings property is saved with the format.
				_format.SettingsJson = JsonConvert.SerializeObject(_settings);

				dal.ImportFormat.Update(_format);

				IsDirty = false;
				SetCaption();
			}
		}
		private void SetCaption()
		{
			Caption = $"Item Import {_format.FormatId}: {_format.FormatName}";
		}

		/// <summary>
		/// Returns the first rule that fails. Failure results set only Message; only the final
		/// return sets IsValid.
		/// </summary>
		private ValidateSettingsResult ValidateSettings()
		{
			// A UPC source is required: either the single Upc column or the split pair.
			if (string.IsNullOrWhiteSpace(_settings.UpcCol) & string.IsNullOrWhiteSpace(_settings.SplitUpc1Col) && string.IsNullOrWhiteSpace(_settings.SplitUpc2Col))
				return new ValidateSettingsResult { Message = "Upc not mapped" };
			// The single Upc column excludes either split column.
			if (!string.IsNullOrWhiteSpace(_settings.UpcCol))
			{
				if (!string.IsNullOrWhiteSpace(_settings.SplitUpc1Col))
					return new ValidateSettingsResult { Message = "Upc and Split Upc 1 cannot be mapped together" };
				if (!string.IsNullOrWhiteSpace(_settings.SplitUpc2Col))
					return new ValidateSettingsResult { Message = "Upc and Split Upc 2 cannot be mapped together" };
			}
			// The split UPC columns must both be mapped or both be unmapped; mapping only Split
			// Upc 1 fails here.
			if (!string.IsNullOrWhiteSpace(_settings.SplitUpc1Col) && string.IsNullOrWhiteSpace(_settings.SplitUpc2Col) ||
					string.IsNullOrWhiteSpace(_settings.SplitUpc1Col) && !string.IsNullOrWhiteSpace(_settings.SplitUpc2Col))
				return new ValidateSettingsResult { Message = "Both Split Upc fields must be mapped together" };

			// Counts the mapped non-UPC fields; a format that maps only a UPC column gets 0 and is
			// rejected.
			int mappedColCount = 0;
			if (!string.IsNullOrWhiteSpace(_settings.BrandCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.DescriptionCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.SizeCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.UomCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.SizeUomCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.ProductGroupCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.DepartmentCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.ScaleFlagCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.DepositCodeCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.PosDescriptionCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.PriceAmtCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.PriceMultCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.MultPriceCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.CaseCostCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.CasePackCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.OrderCdCol)) mappedColCount++;
			if (!string.IsNullOrWhiteSpace(_settings.UnitCostCol)) mappedColCount++;
			if (mappedColCount == 0) return new ValidateSettingsResult { Message = "At least 1 field other than Upc must be mapped" };

			// The template UPC must be set and must exist as a Product. An override department, if
			// set, must also exist.
			if (string.IsNullOrWhiteSpace(_settings.TemplateUpc))
				return new ValidateSettingsResult { Message = "Template Upc required" };
			using (var dal = new AppDb(NewConnection(), Name, null, false, false))
			{
				Product p = dal.Product.Get(_settings.TemplateUpc);
				if (p is null)
					return new ValidateSettingsResult { Message = "Template Upc '" + _settings.TemplateUpc.FormatUpc() + "' is not valid" };
				if (_settings.DepartmentId.HasValue)
				{
					Department d = dal.Department.Get((int)_settings.DepartmentId.Value);
					if (d is null) return new ValidateSettingsResult { Message = $"Override Department '{_settings.DepartmentId.Value}' is not valid" };
				}
			}
			// At least one of adding or updating items must be on, or the import would do nothing.
			if (!_settings.AddItems && !_settings.UpdateItems)
				return new ValidateSettingsResult { Message = "'Add Items' or 'Update Items' must be enabled" };
			// A combined Size+Unit Of Measure column excludes both the separate Size column and
			// the separate Unit of Measure column.
			if (!string.IsNullOrWhiteSpace(_settings.SizeCol) && !string.IsNullOrWhiteSpace(_settings.SizeUomCol))
				return new ValidateSettingsResult { Message = "'Size' and 'Size+Unit Of Measure' cannot both be mapped" };
			if (!string.IsNullOrWhiteSpace(_settings.UomCol) && !string.IsNullOrWhiteSpace(_settings.SizeUomCol))
				return new ValidateSettingsResult { Message = "'Unit of Measure' and 'Size+Unit Of Measure' cannot both be mapped" };
			// A SupplierId is needed once any of Order Code, Case Cost or Case Pack is mapped.
			if (!(string.IsNullOrWhiteSpace(_settings.OrderCdCol) && string.IsNullOrWhiteSpace(_settings.CaseCostCol)) ||
					!string.IsNullOrWhiteSpace(_settings.CasePackCol))
			{
				if (string.IsNullOrWhiteSpace(_settings.SupplierId))
					return new ValidateSettingsResult { Message = "'SupplierId' must be set if 'Order Code', 'Case Cost' or 'Case Pack' is mapped" };
			}
			// Unit Cost excludes Case Cost and needs Case Pack. Mapping Unit Cost alone fails the
			// Case Pack check.
			if (!string.IsNullOrWhiteSpace(_settings.CaseCostCol) && !string.IsNullOrWhiteSpace(_settings.UnitCostCol))
				return new ValidateSettingsResult { Message = "'Case Cost' and 'Unit Cost' cannot both be mapped" };
			if (!string.IsNullOrWhiteSpace(_settings.UnitCostCol) && string.IsNullOrWhiteSpace(_settings.CasePackCol))
				return new ValidateSettingsResult { Message = "'Case Pack' is required when 'Unit Cost' is mapped" };
			// A combined Multiple+Price Amount column excludes both the separate Price Amount
			// column and the separate Price Multiple column.
			if (!string.IsNullOrWhiteSpace(_settings.PriceAmtCol) && !string.IsNullOrWhiteSpace(_settings.MultPriceCol))
				return new ValidateSettingsResult { Message = "'Price Amount' and 'Multiple+Price Amount' cannot both be mapped" };
			if (!string.IsNullOrWhiteSpace(_settings.PriceMultCol) && !string.IsNullOrWhiteSpace(_settings.MultPriceCol))
				return new ValidateSettingsResult { Message = "'Price Multiple' and 'Multiple+Price Amount' cannot both be mapped" };
			return new ValidateSettingsResult { IsValid = true };
		}

	}
}
