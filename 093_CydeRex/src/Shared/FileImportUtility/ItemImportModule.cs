/*
 * Lets a user import items from a spreadsheet using a saved import format, with a dry run to
 * preview the outcome. When UI settings are restored, the format record named by Args.FormatId is
 * loaded, its JSON settings are read into the property grid, the store checklist is filled, and
 * the last imported file is reopened if it still exists. Editing column mappings and start/end
 * rows repaints the spreadsheet so the chosen rows and mapped columns stand out. Dry run and
 * import both offer to save pending format and document changes and check ReadyToImport before
 * calling Import with the dryRun flag. Result messages collect in _output, which is bound to a
 * grid that colours, filters and links each message back to its cell. IsDirty tracks unsaved
 * format edits, and closing offers to save the format, the document and the results in that order.
 */
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CydeRex.Shared.FileImportUtility {
	[Caption("File Import", "File Imports"), SmallImage("data_into_16x16"), SecurityRole("Admin"), StartArgsType(typeof(ItemImportStartArgs)), ProhibitAutoStart]
	public partial class ItemImportModule : PluginModule {
		/// <summary>
		/// Chains to the parameterless constructor so the controls and the output binding exist
		/// before Args is assigned.
		/// </summary>
		public ItemImportModule(ItemImportStartArgs args)
			: this() {
			Args = args;
		}
		public ItemImportModule() {
			InitializeComponent();
			// The observable collection is bound to the output grid, so each message added to
			// _output during an import shows up without rebinding.
			_output = new System.Collections.ObjectModel.ObservableCollection<FileImportMessage>();
			grdOutput.DataSource = _output;
		}
		private void ItemImportModule_Load(object sender, EventArgs e) {
		}
		/// <summary>
		/// An already open module is reused when the new start args equal its own, so equality
		/// decides which format window gets focus.
		/// </summary>
		public override bool IsAlreadyHandling(StartArgs args) {
			return args.Equals(Args);
		}
		public ItemImportStartArgs Args {
			get { return _args; }
			// Writes to both the typed field and base.Args so the base module and this class hold
			// the same start args.
			set { _args = value; base.Args = value; }
		}

		private ImportFormat _format = null;
		private string _filePath = null;
		private System.Collections.ObjectModel.ObservableCollection<FileImportMessage> _output = null;
		private ItemImportSettings _settings = null;
		private ItemImportStartArgs _args = null;

		private int _addCount = 0;
		private int _retailChangeCount = 0;
		private int _unchangedCount = 0;
		private int _updateCount = 0;
		private int _skipCount = 0;
		private int _warnCount = 0;

		/// <summary>
		/// UPCs gathered for added and updated items; the Open buttons pass them on only when the
		/// list has entries.
		/// </summary>
		private List<string> _insertUpcs = null;
		private List<string> _updateUpcs = null;
		/// <summary>
		/// Mapped column names that spreadsheet_CustomDrawCellBackground highlights; replaced from
		/// _settings.MappedColumns when a format loads or a mapping changes.
		/// </summary>
		private List<string> _mappedCols = new List<string>();

		#region Constants
		const string COL_UPC = "Upc (Complete)";
		const string COL_SPLIT_UPC1 = "Split Upc Part 1";
		const string COL_SPLIT_UPC2 = "Split Upc Part 2";
		const string COL_BRAND = "Brand";
		const string COL_DEPOSIT_CODE = "Deposit Code";
		const string COL_DEPARTMENT = "Department";
		const string COL_DESCRIPTION = "Description";
		const string COL_SIZE = "Size";
		const string COL_UOM = "Unit of Measure";
		const string COL_SIZEUOM = "Size+Unit Of Measure";
		const string COL_POS_DESCRIPTION = "POS Description";
		const string COL_PRICE_AMOUNT = "Price Amount";
		const string COL_PRICE_MULT = "Price Multiple";
		const string COL_MULTPRICE = "Multiple+Price Amount";
		const string COL_CASE_COST = "Case Cost";
		const string COL_CASE_PACK = "Case Pack";
		const string COL_ORDER_CD = "Order Code";
		const string COL_UNIT_COST = "Unit Cost";
		const string COL_SCALE_FLAG = "Scale Flag";
		const string COL_PRODUCT_GROUP = "Product Group";
		#endregion Constants

		#region Designer
		#region Window
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar toolbar;
		private BarButtonItem biClose;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem biOpenDocument;
		private OpenFileDialog ofdOpen;
		private GroupControl groupControl1;
		private DevExpress.XtraGrid.GridControl grdOutput;
		private DevExpress.XtraGrid.Views.Grid.GridView gvOutput;
		private DevExpress.XtraGrid.Columns.GridColumn gcTimestamp;
		private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private SplitterControl splitterControl1;
		private GroupControl grpSettings;
		private DevExpress.XtraVerticalGrid.PropertyGridControl pgSettings;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riStartRow;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riCol;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgFileOptions;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStartRow;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgOptions;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTemplateUpc;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDepartmentId;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSupplierId;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgItemFields;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpcCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBrandCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDescriptionCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSizeCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUomCol;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgPosFields;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceAmtCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPriceMultCol;
		private SplitterControl splitterControl2;
		private BarButtonItem btnImport;
		private GroupControl grpDocument;
		public SpreadsheetControl spreadsheet;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgFormat;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFormatId;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFormatName;
		private BarButtonItem biSave;
		private BarButtonItem biDeleteFormat;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctgSupplier;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCaseCostCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCasePackCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOrderCdCol;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riUpc;
		private DevExpress.XtraEditors.GroupControl grpPosValidStored;
		private DevExpress.XtraEditors.CheckedListBoxControl lbPosValidStores;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPosDescr;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riDepartmentId;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riSupplierId;
		private XtraGridHelper ghOutput;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riTextCasing;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTextCasing;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNewItems;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpdateItems;
		private DevExpress.XtraGrid.Columns.GridColumn gcLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcRowIdx;
		private DevExpress.XtraGrid.Columns.GridColumn gcColName;
		private BarButtonItem biDryRun;
		private DevExpress.XtraBars.Bar bar1;
		private BarButtonItem biSaveResults;
		private StandaloneBarDockControl standaloneBarDockControl1;
		private BarStaticItem bsiFilter;
		private BarButtonItem biAdds;
		private BarButtonItem biUpdates;
		private BarButtonItem biSkips;
		private BarButtonItem biWarnings;
		private BarStaticItem barStaticItem2;
		private BarButtonItem biAll;
		private BarButtonItem biUnchanged;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLinkSecondarySupplier;
		private BarStaticItem bsiOpen;
		private BarButtonItem biOpenAdds;
		private BarStaticItem barStaticItem3;
		private BarButtonItem biOpenUpdates;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnitCostCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSizeUomCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMultPriceCol;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow ctcUpc;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSplitUpcPart1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSplitUpcPart2;
		private BarStaticItem bsiTotal;
		private SplitterControl splitterControl3;
		private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
		private DevExpress.XtraBars.BarButtonItem biEnableFiltering;
		private DevExpress.XtraBars.BarButtonItem biSaveDocument;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEndRow;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDepositCodeCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowScaleFlagCol;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStripCheckDigit;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProductGroup;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDepartment;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riPriceBatchType;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProductBatchTypeId;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpdateLabelBrand;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpdateLabelDescription;
		#endregion Window
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion Designer
		#region Initialize/Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}
		#endregion Initialize/Dispose
		#region Control Events
		#region Menus
		private void biClose_ItemClick(object sender, ItemClickEventArgs e) {
			// Commits any edit still open in the property grid so the Closing handler sees the
			// change through IsDirty and can offer to save it.
			CommitChangeToPropertyGrid();
			Close();
		}
		#region File
		private void biOpenDocument_ItemClick(object sender, ItemClickEventArgs e) {
			// The dialog is owned by the parent form; only a Cancel result stops here, and any
			// other answer loads the chosen file.
			var answer = ofdOpen.ShowDialog(ParentForm);
			if (answer == DialogResult.Cancel) return;
			LoadDocument(ofdOpen.FileName);
		}
		private void biSaveResults_ItemClick(object sender, ItemClickEventArgs e) {
			// Exporting needs a loaded document and at least one visible output row, otherwise the
			// click does nothing.
			if (string.IsNullOrEmpty(_filePath)) return;
			if (gvOutput.RowCount == 0) return;
			ghOutput.ExportGridToExcel(GetExportFilename());
		}
		#endregion File
		#region View
		private void biAdds_ItemClick(object sender, ItemClickEventArgs e) {
			FilterLevelFor("Add");
		}
		private void biSkips_ItemClick(object sender, ItemClickEventArgs e) {
			FilterLevelFor("Skip");
		}
		private void biUnchanged_ItemClick(object sender, ItemClickEventArgs e) {
			FilterLevelFor("Unchanged");
		}
		private void biUpdates_ItemClick(object sender, ItemClickEventArgs e) {
			FilterLevelFor("Update");
		}
		private void biWarnings_ItemClick(object sender, ItemClickEventArgs e) {
			FilterLevelFor("Warn");
		}
		private void biAll_ItemClick(object sender, ItemClickEventArgs e) {
			// Removes every column filter, including the level filter that the Add, Skip, Update,
			// Unchanged and Warn buttons set.
			gvOutput.ClearColumnsFilter();
		}
		private void biEnableFiltering_ItemClick(object sender, ItemClickEventArgs e) {
			// The button acts as a toggle: while it is pressed, auto filter covers the worksheet's
			// used range, and releasing it turns auto filter off.
			if (biEnableFiltering.Down) spreadsheet.ActiveWorksheet.AutoFilter.Apply(spreadsheet.ActiveWorksheet.GetUsedRange());
			else spreadsheet.ActiveWorksheet.AutoFilter.Disable();
		}
		#endregion View
		#region Format
		private void biDeleteFormat_ItemClick(object sender, ItemClickEventArgs e) {
			// Reads FormatId from the loaded format record to name the format in the question;
			// answering anything other than Yes leaves the record as it is.
			var answer = Messenger.AskYesNo($"Delete import format {_format.FormatId}?", ParentForm);
			if (answer != DialogResult.Yes) return;
			using (new Hourglass(this)) {
				using (AppDb db = new AppDb(NewConnection(), Name, null, false, true)) {
					db.ImportFormat.Delete(_format);
					// Clearing IsDirty before Close means the Closing handler will not offer to
					// save the format that was just deleted.
					IsDirty = false;
					Close();
				}
			}
		}
		#endregion Format
		#region File
		private void biSave_ItemClick(object sender, ItemClickEventArgs e) {
			Save();
		}
		private void biSaveDocument_ItemClick(object sender, ItemClickEventArgs e) {
			using (new Hourglass(this)) {
				spreadsheet.SaveDocument();
				// Resetting Modified after saving stops the later prompts from asking about the
				// same document again.
				spreadsheet.Modified = false;
			}
		}
		#endregion File
		#region Open
		private void biOpenAdds_ItemClick(object sender, ItemClickEventArgs e) {
			if (_insertUpcs.Count > 0) SharedUtils.HandleOpenUpcList(_insertUpcs);
		}
		private void biOpenUpdates_ItemClick(object sender, ItemClickEventArgs e) {
			if (_updateUpcs.Count > 0) SharedUtils.HandleOpenUpcList(_updateUpcs);
		}
		#endregion Open
		#region Import
		private void biDryRun_ItemClick(object sender, ItemClickEventArgs e) {
			// Prompts run in a fixed order: format changes first, then document changes, then
			// ReadyToImport. A Cancel at either prompt stops the run before a database connection
			// is opened.
			if (IsDirty) {
				DialogResult answer = Messenger.AskYesNoCancel("Save format changes?", ParentForm);
				if (answer == DialogResult.Cancel) return;
				if (answer == DialogResult.Yes) Save();
			}
			if (spreadsheet.Modified) {
				DialogResult answer = Messenger.AskYesNoCancel("Save input document changes?", ParentForm);
				if (answer == DialogResult.Cancel) return;
				if (answer == DialogResult.Yes) {
					spreadsheet.SaveDocument();
					spreadsheet.Modified = false;
				}
			}
			// ReadyToImport is the last gate, so a format the user just saved is the one it
			// checks.
			if (!ReadyToImport()) return;
			using (new Hourglass(this)) {
				using (AppDb appDb = new AppDb(NewConnection(), Caption, Path.GetFileName(_filePath), false, true)) {
					// dryRun true makes this the dry run; the handler below differs only by
					// passing false.
					Import(appDb, dryRun: true);
				}
			}
		}
		/// <summary>
		/// Runs the same save prompts and readiness check as the dry run, then imports with dryRun
		/// false.
		/// </summary>
		private void biImport_ItemClick(object sender, ItemClickEventArgs e) {
			if (IsDirty) {
				DialogResult answer = Messenger.AskYesNoCancel("Save format changes?", ParentForm);
				if (answer == DialogResult.Cancel) return;
				if (answer == DialogResult.Yes) Save();
			}
			if (spreadsheet.Modified) {
				DialogResult answer = Messenger.AskYesNoCancel("Save input document changes?", ParentForm);
				if (answer == DialogResult.Cancel) return;
				if (answer == DialogResult.Yes) {
					spreadsheet.SaveDocument();
					spreadsheet.Modified = false;
				}
			}
			if (!ReadyToImport()) return;
			using (new Hourglass(this)) {
				using (AppDb appDb = new AppDb(NewConnection(), Caption, Path.GetFileName(_filePath), false, true)) {
					Import(appDb, dryRun: false);
				}
			}
		}
		#endregion Import

		#endregion Menus
		#region Window
		private void ItemImportModule_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Committing first lets an edit still open in the grid set IsDirty before the save
			// question is asked.
			CommitChangeToPropertyGrid();			// record any edits made in property grid
			// Three prompts run in turn (format, document, results). Cancel at any of them sets
			// e.Cancel and returns, which keeps the module open; No skips only that step.
			if (IsDirty) {
				DialogResult answer = Messenger.AskYesNoCancel("Save format changes?", ParentForm);
				if (answer == DialogResult.Cancel) {
					e.Cancel = true;
					return;
				}
				if (answer == DialogResult.Yes) Save();
			}
			if (spreadsheet.Modified) {
				DialogResult answer = Messenger.AskYesNoCancel("Save input document changes?", ParentForm);
				if (answer == DialogResult.Cancel) {
					e.Cancel = true;
					return;
				}
				if (answer == DialogResult.Yes) {
					spreadsheet.SaveDocument();
					spreadsheet.Modified = false;
				}
			}
			// Results are offered for saving only when the output grid has rows. If the user
			// cancels the export dialog, closing is also cancelled, so the messages are not lost.
			if (gvOutput.RowCount > 0) {
				DialogResult answer = Messenger.AskYesNoCancel("Save results?", ParentForm);
				if (answer == DialogResult.Cancel) {
					e.Cancel = true;
					return;
				} else if (answer == DialogResult.Yes) {
					DialogResult result = ghOutput.ExportGridToExcel(GetExportFilename());
					if (result == DialogResult.Cancel) {
						e.Cancel = true;
						return;
					}
				}
			}
		}
		private void ItemImportModule_RestoreUISettings(object sender, EventArgs e) {
			ghOutput.ConfigureSimpleNavigator();
			using (new Hourglass(this)) {
				using (AppDb appDb = new AppDb(NewConnection(), Caption, null, false, false)) {
					// The lookup editors get their department, supplier and batch type lists
					// before the settings object is bound, so the grid can show names for the
					// stored ids.
					riDepartmentId.DataSource = appDb.Department.All();
					riSupplierId.DataSource = appDb.Supplier.All();
					riPriceBatchType.DataSource = appDb.ProductBatchType.Active();
					_format = appDb.ImportFormat.Get(Args.FormatId);
					// When no format matches Args.FormatId, the property grid and the store list
					// stay empty and no document is reopened.
					if (_format != null) {
						List<StoreConfig> stores = appDb.StoreConfig.AllExceptHq();
						// Stored JSON is deserialized into settings, and an empty TextCasing
						// becomes "As Is". A parse error is reported through Error and leaves
						// _settings null, so the defaults below are used instead.
						if (!string.IsNullOrWhiteSpace(_format.SettingsJson)) {
							try {
								_settings = JsonConvert.DeserializeObject<ItemImportSettings>(_format.SettingsJson);
								if (string.IsNullOrWhiteSpace(_settings.TextCasing)) _settings.TextCasing = "As Is";
							} catch (Exception ex) {
								Error(ex.Message);
							}
						}
						// Default settings take the shared default item as the template UPC and
						// mark every store returned by AllExceptHq as POS valid.
						if (_settings == null) {
							_settings = new ItemImportSettings();
							_settings.TemplateUpc = Settings.Shared.DefaultItem;
							foreach (StoreConfig store in stores) _settings.PosValidStores.Add(store.StoreId);
						}
						// Id and name always come from the database record, not the JSON, so the
						// grid shows the record's current values.
						_settings.FormatId = _format.FormatId;
						_settings.FormatName = _format.FormatName;
						_mappedCols = _settings.MappedColumns;
						pgSettings.SelectedObject = _settings;
						// Stores are added in the order returned, and the item just added
						// (ItemCount - 1) is checked when its StoreId is in PosValidStores.
						foreach (StoreConfig store in stores) {
							lbPosValidStores.Items.Add(store);
							if (_settings.PosValidStores != null && _settings.PosValidStores.Contains(store.StoreId))
								lbPosValidStores.SetItemChecked(lbPosValidStores.ItemCount - 1, true);
						}
						// Checking store items above fires ItemCheck, which sets IsDirty, so it is
						// cleared here to leave a freshly loaded format counted as unchanged.
						IsDirty = false;
						SetCaption();
						if (!string.IsNullOrWhiteSpace(_format.LastImportPath)) {
							// The last imported file is reopened only when its path is set and the
							// file still exists on disk.
							if (File.Exists(_format.LastImportPath)) LoadDocument(_format.LastImportPath);
						}
						ofdOpen.InitialDirectory = Settings.Shared.ImportFileLocation;
					}
				}
			}
		}
		#endregion Window
		#region Grid
		private void gvOutput_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			if (e.Column == gcRowIdx) {
				// Maps the list index to a row handle to reach the FileImportMessage behind the
				// cell.
				int handle = gvOutput.GetRowHandle(e.ListSourceRowIndex);
				FileImportMessage message = gvOutput.GetRow(handle) as FileImportMessage;
				// RowIdx is zero based and shown one based with group separators, so 1499 shows as
				// "1,500". A RowIdx of 0 or less shows a blank cell.
				if (message != null) e.DisplayText = message.RowIdx > 0 ? $"{message.RowIdx + 1:n0}" : "";
			}
		}
		private void gvOutput_DoubleClick(object sender, EventArgs e) {
			FileImportMessage message = gvOutput.GetRow(gvOutput.FocusedRowHandle) as FileImportMessage;
			if (message != null) {
				// Messages without a positive RowIdx have no cell to jump to, so double-clicking
				// them does nothing.
				if (message.RowIdx > 0) {
					// Builds an A1 reference from the column letter and the one-based row: ColName
					// "C" with RowIdx 41 selects "C42". The worksheet then scrolls to the
					// zero-based RowIdx.
					spreadsheet.Selection = spreadsheet.ActiveWorksheet.Range[$"{message.ColName}{message.RowIdx + 1:g0}"];
					spreadsheet.ActiveWorksheet.ScrollToRow(message.RowIdx);
				}
			}
		}
		private void gvOutput_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
			// Only the Level column is coloured. "Info" and any level not listed keep the grid's
			// default look.
			if (e.Column == gcLevel) {
				FileImportMessage message = gvOutput.GetRow(e.RowHandle) as FileImportMessage;
				if (message != null) {
					switch (message.Level) {
						case "Add":
							e.Appearance.BackColor = Color.Green;
							e.Appearance.ForeColor = Color.White;
							break;
						case "Debug":
							e.Appearance.ForeColor = Color.DimGray;
							break;
						case "Info":
							break;
						case "Unchanged":
							e.Appearance.BackColor = Color.LightGray;
							break;
						case "Update":
							e.Appearance.BackColor = Color.LightGreen;
							break;
						case "Skip":
							e.Appearance.BackColor = Color.LightSalmon;
							break;
						case "Warn":
							e.Appearance.BackColor = Color.Yellow;
							break;
						case "Error":
							e.Appearance.BackColor = Color.Red;
							e.Appearance.ForeColor = Color.White;
							break;
					}
				}
			}
		}
		#endregion Grid
		#region Settings
		private void pgSettings_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {
			// Any value edited in the property grid counts as an unsaved format change.
			IsDirty = true;
		}
		#region Storres
		private void lbPosValidStores_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {
			// Checking or unchecking a store changes the format's POS valid stores, so it marks
			// the format dirty.
			IsDirty = true;
		}
		#endregion Storres
		#region Repository
		private void riCheckEdit_EditValueChanged(object sender, EventArgs e) {
			// Commits at once so a check box change reaches _settings without leaving the cell.
			CommitChangeToPropertyGrid();
		}
		private void riCol_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
				(sender as ComboBoxEdit).EditValue = "";
				IsDirty = true;
			}
		}
		private void riCol_EditValueChanged(object sender, EventArgs e) {
			// The commit must come before reading MappedColumns so the new mapping is included.
			// Refresh then repaints the highlighted columns to match.
			CommitChangeToPropertyGrid();
			_mappedCols = _settings.MappedColumns;
			spreadsheet.Refresh();
		}
		private void riDepartmentId_ButtonClick(object sender, ButtonPressedEventArgs e) {
			// The Delete button clears the lookup to null, which leaves the id unset.
			if (e.Button.Kind == ButtonPredefines.Delete) (sender as LookUpEdit).EditValue = null;
		}
		private void riDepartmentId_EditValueChanged(object sender, EventArgs e) {
			CommitChangeToPropertyGrid();
		}
		private void riPriceBatchType_ButtonClick(object sender, ButtonPressedEventArgs e) {
			if (e.Button.Kind == ButtonPredefines.Delete) (sender as LookUpEdit).EditValue = null;
		}
		private void riPriceBatchType_EditValueChanged(object sender, EventArgs e) {
			CommitChangeToPropertyGrid();
		}
		private void riUpc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			// String interpolation turns a null EditValue into "", so the whitespace check skips
			// opening an item.
			string upc = $"{(sender as TextEdit).EditValue}";
			if (!string.IsNullOrWhiteSpace(upc)) SharedUtils.HandleOpenUpc(upc);
		}
		private void riUpc_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
			// Only the displayed text is formatted; the stored UPC value is left as it is.
			e.DisplayText = StringUtils.FormatUpc(e.DisplayText);
		}
		private void riStartRow_EditValueChanged(object sender, EventArgs e) {
			// Repaints so the highlighted start row follows the new value at once.
			CommitChangeToPropertyGrid();
			spreadsheet.Refresh();
		}
		private void riSupplierId_ButtonClick(object sender, ButtonPressedEventArgs e) {
			if (e.Button.Kind == ButtonPredefines.Delete) (sender as LookUpEdit).EditValue = null;
		}
		private void riSupplierId_EditValueChanged(object sender, EventArgs e) {
			CommitChangeToPropertyGrid();
		}
		private void riTextCasing_EditValueChanged(object sender, EventArgs e) {
			CommitChangeToPropertyGrid();
		}
		#endregion Repository
		private void spreadsheet_CustomDrawCellBackground(object sender, CustomDrawCellBackgroundEventArgs e) {
			// Nothing is painted until a document has been loaded.
			if (string.IsNullOrEmpty(_filePath)) return;
			// StartRow is one based while RowIndex is zero based, so a StartRow of 3 paints row
			// index 2 blue.
			if (e.Cell.RowIndex + 1 == _settings.StartRow) {
				e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.DeepSkyBlue), e.Bounds);
				e.Handled = true;
			}
			// EndRow is painted only when it is positive and not int.MaxValue. Otherwise, rows
			// after the start row whose column letter from ColIndexToName is in _mappedCols are
			// tinted yellow. The start row itself never meets the else-branch test, so it stays
			// blue.
			if ((_settings.EndRow > 0) && (_settings.EndRow != int.MaxValue) && ((e.Cell.RowIndex + 1) == _settings.EndRow)) {
				e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.DeepSkyBlue), e.Bounds);
				e.Handled = true;
			} else if (e.Cell.RowIndex > _settings.StartRow - 1) {
				string col = ColIndexToName(e.Cell.ColumnIndex);
				if (_mappedCols.Contains(col)) {
					e.Cache.FillRectangle(e.Cache.GetSolidBrush(Color.LightYellow), e.Bounds);
					e.Handled = true;
				}
			}
		}
		#endregion Settings
		#endregion
	}
}
