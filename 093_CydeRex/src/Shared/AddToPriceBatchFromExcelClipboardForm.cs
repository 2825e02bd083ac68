/*
 * Loads tab-delimited text from the clipboard, as a copied Excel range produces, into a DataTable
 * shown in a read-only grid, and lets the user map grid columns to a key, a price and an optional
 * multiple. The form's Load handler and the Read Clipboard button both split the text on CRLF into
 * lines and on tabs into cells. A check on the first cell decides whether the first line holds
 * column names. The three column combos share the highlight index fields, so choosing a column for
 * one role clears any other role on that column. The OK button turns the shown rows into
 * ImportRecords, which the caller reads together with Mode and SupplierId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using WELVANIX.UI;
using DevExpress.XtraEditors.Repository;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared
{
	/// <summary>
	/// Form that takes as input an Excel Sheet that has been copied to the clipboard as to convert it to a format that can be used (whenever possible) to add multiple price changes to the database.
	/// </summary>
	public class AddToPriceBatchFromExcelClipboardForm : System.Windows.Forms.Form
	{
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraEditors.CheckEdit columnNamesCheckbox;
		private DevExpress.XtraEditors.ComboBoxEdit cboKey;
		private DevExpress.XtraEditors.LabelControl lblKey;
		private DevExpress.XtraEditors.LabelControl lblPrice;
		private DevExpress.XtraEditors.ComboBoxEdit cboPrice;
		private DevExpress.XtraEditors.LabelControl lblMultiple;
		private DevExpress.XtraEditors.ComboBoxEdit cboMultiple;
		private DevExpress.XtraEditors.SimpleButton addToBatchButton;
		private DevExpress.XtraEditors.SimpleButton readClipboardButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		public DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit cboMode;
		private DevExpress.XtraEditors.LabelControl lblSupplier;
		private DevExpress.XtraEditors.LookUpEdit luSupplier;

		/// <summary>
		/// Grid column index highlighted for each role, or -1 for none. It can be compared with
		/// combo SelectedIndex because combo items, table columns and PopulateColumns grid columns
		/// are all created in the same order.
		/// </summary>
		private int _hlKeyColIndex = -1;
		private int _hlPriceColIndex = -1;
		private int _hlMultipleColIndex = -1;

		private System.ComponentModel.IContainer components = null;

		public enum KeyMode
		{
			Upc,
			OrderCode
		}

		/// <summary>
		/// The key mode selected from the dialog.
		/// </summary>
		public KeyMode Mode
		{
			// Index 0 is "Upc". Any other index, including -1, maps to OrderCode.
			get { return cboMode.SelectedIndex == 0 ? KeyMode.Upc : KeyMode.OrderCode; }
		}

		public string SupplierId
		{
			get
			{
				// Formatting EditValue yields an empty string when no supplier is chosen, which
				// the look-up shows as "(Any Supplier)".
				return string.Format("{0}", luSupplier.EditValue);
			}
		}
		/// <summary>
		/// Additional records that have been added via the dialog.
		/// </summary>
		public List<ExcelClipboardPriceRecord> ImportRecords { get; set; } = new List<ExcelClipboardPriceRecord>();

		public AddToPriceBatchFromExcelClipboardForm()
		{
			InitializeComponent();
		}


		#region Event Handlers
		private void AddToPriceBatchFromExcelClipboardForm_Load(object sender, System.EventArgs e)
		{
			cboMode.SelectedIndex = 0;

			//
			// Setup the Supplier look-up for Supplier Order Code imports:
			//
			using (var db = new AppDb(App.Instance.Connection.NewConnection(null, null), this.Name, null, false, true))
			{
				// Only suppliers whose IsActive is 1 are offered. The look-up binds to them by
				// SupplierId and displays SupplierName.
				var suppliers = db.Supplier.Where("isnull(IsActive, 0) = '1'");
				luSupplier.Properties.DataSource = suppliers;
			}

			//	Grab the text from the clipboard if it exists
			if (Clipboard.ContainsText(TextDataFormat.UnicodeText))
			{
				string clipboardText = ReadClipboardText();
				if (string.IsNullOrWhiteSpace(clipboardText)) return;
				// Text without a tab is ignored on load. The Read Clipboard button has no such
				// check.
				if (!clipboardText.Contains("\t")) return;		//	Can't interpret this input
				string[] lines = clipboardText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
				if (lines.Length == 0) return;

				//	Assume that the copied Excel data is a tab-delimited text file
				if (FirstLineHasColumnName(lines[0]))  columnNamesCheckbox.Checked = true;

				try
				{
					// Parse failures go to the shared exception handler and leave the grid empty.
					DataTable table = ExcelClipboardToDataTable(clipboardText);
					SetGridData(table);
				}
				catch (Exception ex)
				{
					WinFormExceptionHandler.HandleException(ex);
				}

			}


		}

		private DataTable ExcelClipboardToDataTable(string clipboardData)
		{
			DataTable table = new DataTable();

			//	Break up the input string by rows of data
			var lines = clipboardData.Split(new string[] { "\r\n" }, StringSplitOptions.None);
			if (lines.Length == 0) return table;

			//	Clear the existing column list
			cboKey.Properties.Items.Clear();
			cboPrice.Properties.Items.Clear();
			cboMultiple.Properties.Items.Clear();
			cboKey.EditValue = null;
			cboPrice.EditValue = null;
			cboMultiple.EditValue = null;

			//	Build the Grid Columns from the Header (first) row
			var headerRow = lines[0];
			var currHeaders = headerRow.Split('\t');
			for (int i = 0; i < currHeaders.Length; i++)
			{
				string fieldName = null;
				if (!this.columnNamesCheckbox.Checked || string.IsNullOrEmpty(currHeaders[i]))
				{
					// The "###" custom format adds no padding, so column 1 becomes "Col1" and
					// column 12 becomes "Col12". Generated names are used when the checkbox is off
					// or a header cell is empty.
					fieldName = string.Format("Col{0:###}", i + 1);
				}
				else
				{
					fieldName = currHeaders[i];
				}

				//	In case there are duplicate column names...
				int attempts = 1;
				// Appends attempts (always 1) until the name is free. A second "Qty" becomes
				// "Qty1" and a third becomes "Qty11".
				while (table.Columns.Contains(fieldName))
				{
					fieldName = string.Format("{0}{1:g0}", fieldName, attempts);
				}

				table.Columns.Add(new DataColumn(fieldName));
				cboKey.Properties.Items.Add(fieldName);
				cboPrice.Properties.Items.Add(fieldName);
				cboMultiple.Properties.Items.Add(fieldName);
			}

			//	Get each record, starting at the beginning or with second row (if the first row is the header)
			int rowCount = 0;
			if (this.columnNamesCheckbox.Checked) rowCount = 1;
			// The last split element is skipped. When the text ends with CRLF, that element is the
			// empty string after it. A line with more cells than the table has columns makes
			// Rows.Add throw, and the callers catch that.
			for (int row = rowCount; row < lines.Length - 1; row++)
			{
				var currRow = lines[row].Split('\t');
				table.Rows.Add(currRow);
			}

			return table;
		}

		private bool FirstLineHasColumnName(string line)
		{
			string[] headers = line.Split('\t');
			// Matches any character other than a digit, '.', '$', ',' or '-'. "SKU" counts as a
			// header, while "12.50", "-3" and "$1,200" count as data. An empty first cell never
			// counts as a header.
			string regExpression = "[^0123456789\\.\\$\\,\\-]";

			return Regex.Match(headers[0], regExpression).Success;
		}

		/// <summary>
		/// Read the text from the Clipboard. If anything returned is not
		/// Unicode text, this routine will catch the exception and return
		/// null.
		/// </summary>
		private string ReadClipboardText()
		{
			try
			{
				// A failed clipboard read yields null, so callers must handle null as well as
				// empty text.
				return Clipboard.GetText(TextDataFormat.UnicodeText);
			}
			catch (Exception)
			{
				return null;
			}
		}

		private void SetGridData(DataTable table)
		{
			//	Clear the Key and Price Highlights for the grid
			this._hlKeyColIndex = this._hlPriceColIndex = this._hlMultipleColIndex = -1;
			// Setting -1 raises the SelectedIndexChanged handlers, which return at once for -1.
			this.cboKey.SelectedIndex = this.cboPrice.SelectedIndex = this.cboMultiple.SelectedIndex = -1;
			this.SetEnabled();
			this.grid.DataSource = table;
			this.gridView.PopulateColumns();
			this.gridView.BestFitColumns();
		}

		private void addToBatchButton_Click(object sender, System.EventArgs e)
		{
			// Used only to word the warning.
			var keyMode = cboMode.SelectedIndex == 0 ? "Upc" : "Order Code";
			if (cboKey.EditValue == null)
			{
				Messenger.Warn(string.Format("{0} column must be specified.", keyMode), this);
				return;
			}

			if (this.cboPrice.EditValue == null)
			{
				Messenger.Warn(string.Format("Price column must be specified."), this);
				return;
			}

			// Cleared so that repeated clicks don't pile up records.
			this.ImportRecords.Clear();
			// Walks the rows the view currently shows, so an active auto-filter limits what is
			// imported.
			for (int row = 0; row < this.gridView.RowCount; row++)
			{
				var dr = gridView.GetDataRow(row);
				// Cells are taken as formatted text, so a null or DBNull cell becomes "". Row
				// keeps the source DataRow with the record.
				var record = new ExcelClipboardPriceRecord()
				{
					RawKey = string.Format("{0}", dr[string.Format("{0}", this.cboKey.EditValue)]),
					PriceAmount = string.Format("{0}", dr[string.Format("{0}", this.cboPrice.EditValue)]),
					Row = dr
				};

				if (cboMultiple.EditValue != null)
				{
					record.PriceMultiple = string.Format("{0}", dr[string.Format("{0}", this.cboMultiple.EditValue)]);
				}
				else
				{
					// With no multiple column mapped, every record gets a multiple of "1".
					record.PriceMultiple = "1";
				}

				this.ImportRecords.Add(record);
			}
		}

		private void cboKey_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// -1 arrives when another handler or a reset clears this combo.
			if (this.cboKey.SelectedIndex == -1) return;

			//	Clear any existing highlight in the grid
			if (this._hlKeyColIndex >= 0) this.gridView.Columns[_hlKeyColIndex].AppearanceCell.BackColor = Color.White;

			//	Highlight the selected grid column
			this.gridView.Columns[this.cboKey.SelectedIndex].AppearanceCell.BackColor = this.lblKey.BackColor;
			// One column serves one role only. If price or multiple held this column, that combo
			// is cleared, and its handler returns early for -1.
			this._hlKeyColIndex = this.cboKey.SelectedIndex;
			if (this._hlPriceColIndex == this._hlKeyColIndex) this.cboPrice.SelectedIndex = this._hlPriceColIndex = -1;
			if (this._hlMultipleColIndex == this._hlKeyColIndex) this.cboMultiple.SelectedIndex = this._hlMultipleColIndex = -1;

			this.SetEnabled();

		}

		private void cboMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//	Update the Key column description
			if (cboMode.SelectedIndex == 0) lblKey.Text = "Upc";
			else if (cboMode.SelectedIndex == 1) lblKey.Text = "Order Code";

			//	Reset the contents of the control fields
			this.lblSupplier.Visible = luSupplier.Visible = cboMode.SelectedIndex == 1;
			// The handlers return early for -1, so highlights are cleared by the loop below, not
			// by these assignments.
			this.cboKey.SelectedIndex = -1;
			this.cboPrice.SelectedIndex = -1;
			this.cboMultiple.SelectedIndex = -1;
			// Disabled directly, since SetEnabled is not reached through the early-returning
			// handlers.
			this.addToBatchButton.Enabled = false;

			//	Reset any highlights in the grid
			this._hlKeyColIndex = -1;
			this._hlMultipleColIndex = - 1;
			this._hlPriceColIndex = -1;
			// Whitens every column, not just the three tracked ones.
			for (int i = 0; i < this.gridView.Columns.Count; i++) this.gridView.Columns[i].AppearanceCell.BackColor = Color.White;
		}

		private void cboMultiple_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//	If they select nothing, from the combo, don't worry about it
			if (this.cboMultiple.SelectedIndex == -1) return;

			//	Clear any existing highlight in the grid
			if (this._hlMultipleColIndex >= 0) this.gridView.Columns[this._hlMultipleColIndex].AppearanceCell.BackColor = System.Drawing.Color.White;

			//	Highlight the selected grid column
			this.gridView.Columns[this.cboMultiple.SelectedIndex].AppearanceCell.BackColor = this.lblMultiple.BackColor;
			// Same one-column-per-role rule as the key handler.
			this._hlMultipleColIndex = this.cboMultiple.SelectedIndex;
			if (this._hlPriceColIndex == this._hlMultipleColIndex) this.cboPrice.SelectedIndex = this._hlPriceColIndex = -1;
			if (this._hlKeyColIndex == this._hlMultipleColIndex) this.cboKey.SelectedIndex = this._hlKeyColIndex = -1;

			this.SetEnabled();
		}

		private void cboPrice_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.cboPrice.SelectedIndex == -1) return;

			//	Clear any existing highlight in the grid
			if (this._hlPriceColIndex >= 0) this.gridView.Columns[this._hlPriceColIndex].AppearanceCell.BackColor = System.Drawing.Color.White;

			//	Highlight the selected grid column
			this.gridView.Columns[this.cboPrice.SelectedIndex].AppearanceCell.BackColor = this.lblPrice.BackColor;
			// Same one-column-per-role rule as the key handler.
			this._hlPriceColIndex = this.cboPrice.SelectedIndex;
			if (this._hlKeyColIndex == this._hlPriceColIndex) this.cboKey.SelectedIndex = this._hlKeyColIndex = -1;
			if (this._hlMultipleColIndex == this._hlPriceColIndex) this.cboMultiple.SelectedIndex = this._hlMultipleColIndex = -1;

			this.SetEnabled();
		}

		private void luSupplier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The Delete button clears the supplier, so SupplierId becomes "".
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) luSupplier.EditValue = null;
		}

		private void readClipboardButton_Click(object sender, EventArgs e)
		{
			DataTable table = null;
			string clipboardData = ReadClipboardText();

			// The header checkbox is only ever switched on here, never off. Null text skips this
			// block and makes the parse below throw, which is caught.
			if (!this.columnNamesCheckbox.Checked && clipboardData != null)
			{
				var lines = clipboardData.Split(new string[] { "\r\n" }, StringSplitOptions.None);
				if (lines.Length != 0 && FirstLineHasColumnName(lines[0])) columnNamesCheckbox.Checked = true;

			}
			try
			{
				table = ExcelClipboardToDataTable(clipboardData);
			}
			catch (Exception)
			{
				// Unlike on load, a failure shows a plain message and leaves the current grid
				// unchanged.
				MessageBox.Show("Unable to interpret clipboard text.");
				return;
			}

			SetGridData(table);
		}
		#endregion

		private void SetEnabled()
		{
			// The multiple column is optional and does not affect whether adding is allowed.
			this.addToBatchButton.Enabled = this.cboKey.SelectedIndex >= 0
				&& this.cboPrice.SelectedIndex >= 0;
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container along with the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// addToBatchButton carries DialogResult.OK and is the AcceptButton, and cancelButton is
		/// the CancelButton. The label back colours set here double as the column highlight
		/// colours.
		/// </summary>
		private void InitializeComponent()
		{
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnNamesCheckbox = new DevExpress.XtraEditors.CheckEdit();
			this.cboKey = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblKey = new DevExpress.XtraEditors.LabelControl();
			this.lblPrice = new DevExpress.XtraEditors.LabelControl();
			this.cboPrice = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblMultiple = new DevExpress.XtraEditors.LabelControl();
			this.cboMultiple = new DevExpress.XtraEditors.ComboBoxEdit();
			this.addToBatchButton = new DevExpress.XtraEditors.SimpleButton();
			this.readClipboardButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cboMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
			this.luSupplier = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.columnNamesCheckbox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMultiple.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.luSupplier.Properties)).BeginInit();
			this.SuspendLayout();
			//
			// grid
			//
			this.grid.Location = new System.Drawing.Point(13, 79);
			this.grid.MainView = this.gridView;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(890, 508);
			this.grid.TabIndex = 1;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			//
			// gridView
			//
			this.gridView.GridControl = this.grid;
			this.gridView.LevelIndent = 0;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.PreviewIndent = 0;
			//
			// columnNamesCheckbox
			//
			this.columnNamesCheckbox.Location = new System.Drawing.Point(151, 25);
			this.columnNamesCheckbox.Name = "columnNamesCheckbox";
			this.columnNamesCheckbox.Properties.Caption = "First row contains column names";
			this.columnNamesCheckbox.Size = new System.Drawing.Size(206, 19);
			this.columnNamesCheckbox.TabIndex = 1;
			//
			// cboKey
			//
			this.cboKey.Location = new System.Drawing.Point(537, 29);
			this.cboKey.Name = "cboKey";
			this.cboKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboKey.Size = new System.Drawing.Size(116, 20);
			this.cboKey.TabIndex = 3;
			this.cboKey.SelectedIndexChanged += new System.EventHandler(this.cboKey_SelectedIndexChanged);
			//
			// lblKey
			//
			this.lblKey.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lblKey.Appearance.Options.UseBackColor = true;
			this.lblKey.Location = new System.Drawing.Point(537, 14);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(56, 13);
			this.lblKey.TabIndex = 4;
			this.lblKey.Text = "Upc Column";
			//
			// lblPrice
			//
			this.lblPrice.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.lblPrice.Appearance.Options.UseBackColor = true;
			this.lblPrice.Location = new System.Drawing.Point(659, 14);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(61, 13);
			this.lblPrice.TabIndex = 6;
			this.lblPrice.Text = "Price Column";
			//
			// cboPrice
			//
			this.cboPrice.Location = new System.Drawing.Point(659, 28);
			this.cboPrice.Name = "cboPrice";
			this.cboPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrice.Size = new System.Drawing.Size(116, 20);
			this.cboPrice.TabIndex = 4;
			this.cboPrice.SelectedIndexChanged += new System.EventHandler(this.cboPrice_SelectedIndexChanged);
			//
			// lblMultiple
			//
			this.lblMultiple.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
			this.lblMultiple.Appearance.Options.UseBackColor = true;
			this.lblMultiple.Location = new System.Drawing.Point(781, 14);
			this.lblMultiple.Name = "lblMultiple";
			this.lblMultiple.Size = new System.Drawing.Size(123, 13);
			this.lblMultiple.TabIndex = 8;
			this.lblMultiple.Text = "Multiple Column (optional)";
			//
			// cboMultiple
			//
			this.cboMultiple.Location = new System.Drawing.Point(781, 27);
			this.cboMultiple.Name = "cboMultiple";
			this.cboMultiple.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboMultiple.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboMultiple.Size = new System.Drawing.Size(122, 20);
			this.cboMultiple.TabIndex = 5;
			this.cboMultiple.SelectedIndexChanged += new System.EventHandler(this.cboMultiple_SelectedIndexChanged);
			//
			// addToBatchButton
			//
			this.addToBatchButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.addToBatchButton.Enabled = false;
			this.addToBatchButton.Location = new System.Drawing.Point(685, 593);
			this.addToBatchButton.Name = "addToBatchButton";
			this.addToBatchButton.Size = new System.Drawing.Size(106, 23);
			this.addToBatchButton.TabIndex = 6;
			this.addToBatchButton.Text = "Add To Batch";
			this.addToBatchButton.Click += new System.EventHandler(this.addToBatchButton_Click);
			//
			// readClipboardButton
			//
			this.readClipboardButton.Location = new System.Drawing.Point(12, 23);
			this.readClipboardButton.Name = "readClipboardButton";
			this.readClipboardButton.Size = new System.Drawing.Size(133, 23);
			this.readClipboardButton.TabIndex = 0;
			this.readClipboardButton.Text = "Read Clipboard";
			this.readClipboardButton.Click += new System.EventHandler(this.readClipboardButton_Click);
			//
			// cancelButton
			//
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(797, 593);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(106, 23);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "Cancel";
			//
			// labelControl4
			//
			this.labelControl4.Location = new System.Drawing.Point(405, 14);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(26, 13);
			this.labelControl4.TabIndex = 12;
			this.labelControl4.Text = "Mode";
			//
			// cboMode
			//
			this.cboMode.Location = new System.Drawing.Point(405, 29);
			this.cboMode.Name = "cboMode";
			this.cboMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboMode.Properties.Items.AddRange(new object[] {
			"Upc",
			"Order Code"});
			this.cboMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboMode.Size = new System.Drawing.Size(116, 20);
			this.cboMode.TabIndex = 2;
			this.cboMode.SelectedIndexChanged += new System.EventHandler(this.cboMode_SelectedIndexChanged);
			//
			// lblSupplier
			//
			this.lblSupplier.Location = new System.Drawing.Point(359, 57);
			this.lblSupplier.Name = "lblSupplier";
			this.lblSupplier.Size = new System.Drawing.Size(38, 13);
			this.lblSupplier.TabIndex = 13;
			this.lblSupplier.Text = "Supplier";
			this.lblSupplier.Visible = false;
			//
			// luSupplier
			//
			this.luSupplier.Location = new System.Drawing.Point(405, 54);
			this.luSupplier.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.luSupplier.Name = "luSupplier";
			this.luSupplier.Properties.ActionButtonIndex = 1;
			this.luSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.luSupplier.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierName", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierId", "Id")});
			this.luSupplier.Properties.DisplayMember = "SupplierName";
			this.luSupplier.Properties.NullText = "(Any Supplier)";
			this.luSupplier.Properties.ShowFooter = false;
			this.luSupplier.Properties.ShowHeader = false;
			this.luSupplier.Properties.ValueMember = "SupplierId";
			this.luSupplier.Size = new System.Drawing.Size(248, 20);
			this.luSupplier.TabIndex = 15;
			this.luSupplier.Visible = false;
			this.luSupplier.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.luSupplier_ButtonClick);
			//
			// AddToPriceBatchFromExcelClipboardForm
			//
			this.AcceptButton = this.addToBatchButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(915, 622);
			this.Controls.Add(this.luSupplier);
			this.Controls.Add(this.lblSupplier);
			this.Controls.Add(this.cboMode);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.readClipboardButton);
			this.Controls.Add(this.addToBatchButton);
			this.Controls.Add(this.lblMultiple);
			this.Controls.Add(this.cboMultiple);
			this.Controls.Add(this.lblPrice);
			this.Controls.Add(this.cboPrice);
			this.Controls.Add(this.lblKey);
			this.Controls.Add(this.cboKey);
			this.Controls.Add(this.columnNamesCheckbox);
			this.Controls.Add(this.grid);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddToPriceBatchFromExcelClipboardForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add To Batch From Excel Clipboard";
			this.Load += new System.EventHandler(this.AddToPriceBatchFromExcelClipboardForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.columnNamesCheckbox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMultiple.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luSupplier.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
