using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.UI;

namespace CydeRex.Shared
{
	/// <summary>
	/// Takes cells copied from an Excel sheet to the clipboard and turns each row into a record of an
	/// item key (UPC or order code) and a value: a cost for a cost batch, an allowance amount or net
	/// cost for an allowance batch. The callers look the items up and add them to their batch.
	/// </summary>
	public class AddFromClipboardForm : System.Windows.Forms.Form
	{
		public enum ImportType
		{
			Cost,
			Allow
		}

		public enum ItemKeyMode
		{
			Upc,
			OrderCode
		}

		/// <summary>
		/// One pasted row: the key and value cells as text, and the whole row for the results report.
		/// </summary>
		public class ExcelClipboardRecord
		{
			public string RawKey { get; set; }
			/// <summary>
			/// The key with everything but digits stripped, e.g. "0-12345-67890-5" gives "012345678905".
			/// </summary>
			public string CleanKey { get { return StringUtils.StripNonDigits(RawKey); } }
			public string Value { get; set; }
			public DataRow Row { get; set; }
		}

		private readonly ImportType _importType;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraEditors.CheckEdit columnNamesCheckbox;
		private DevExpress.XtraEditors.LabelControl lblMode;
		private DevExpress.XtraEditors.ComboBoxEdit cboMode;
		private DevExpress.XtraEditors.LabelControl lblKey;
		private DevExpress.XtraEditors.ComboBoxEdit cboKey;
		private DevExpress.XtraEditors.LabelControl lblValue;
		private DevExpress.XtraEditors.ComboBoxEdit cboValue;
		private DevExpress.XtraEditors.LabelControl lblAllowanceType;
		private DevExpress.XtraEditors.ComboBoxEdit cboAllowanceType;
		private DevExpress.XtraEditors.SimpleButton readClipboardButton;
		private DevExpress.XtraEditors.SimpleButton addToBatchButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;

		public AddFromClipboardForm(ImportType importType)
		{
			_importType = importType;
			InitializeComponent();
			lblValue.Text = importType == ImportType.Cost ? "Cost Column" : "Amount Column";
			lblAllowanceType.Visible = cboAllowanceType.Visible = importType == ImportType.Allow;
			cboMode.SelectedIndex = 0;
			cboAllowanceType.SelectedIndex = 0;
		}

		public ItemKeyMode Mode
		{
			get { return cboMode.SelectedIndex == 1 ? ItemKeyMode.OrderCode : ItemKeyMode.Upc; }
		}

		/// <summary>
		/// "A" when the amounts are allowances, "N" when they are net costs.
		/// </summary>
		public string AllowanceType
		{
			get { return cboAllowanceType.SelectedIndex == 1 ? "N" : "A"; }
		}

		public List<ExcelClipboardRecord> Records { get; } = new List<ExcelClipboardRecord>();

		private void AddFromClipboardForm_Load(object sender, EventArgs e)
		{
			ReadClipboard();
		}

		private void readClipboardButton_Click(object sender, EventArgs e)
		{
			ReadClipboard();
		}

		/// <summary>
		/// Excel puts the copied cells on the clipboard as text, a line per row ending in CR LF and
		/// the cells separated by tabs. Text without a tab is not taken for cells.
		/// </summary>
		private void ReadClipboard()
		{
			string text;
			try
			{
				text = Clipboard.GetText(TextDataFormat.UnicodeText);
			}
			catch (Exception)
			{
				text = null;
			}
			if (string.IsNullOrEmpty(text) || !text.Contains("\t")) return;

			string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
			// A first cell with anything but digits, '.', '$', ',' or '-' is a column name.
			if (Regex.IsMatch(lines[0].Split('\t')[0], "[^0-9.$,-]")) columnNamesCheckbox.Checked = true;

			DataTable table = new DataTable();
			cboKey.Properties.Items.Clear();
			cboValue.Properties.Items.Clear();
			foreach (string header in lines[0].Split('\t'))
			{
				string name = columnNamesCheckbox.Checked && header != "" ? header : string.Format("Col{0}", table.Columns.Count + 1);
				while (table.Columns.Contains(name)) name += "1";
				table.Columns.Add(name);
				cboKey.Properties.Items.Add(name);
				cboValue.Properties.Items.Add(name);
			}
			// The text ends with CR LF, so its last piece is empty and not a row.
			for (int row = columnNamesCheckbox.Checked ? 1 : 0; row < lines.Length - 1; row++)
				table.Rows.Add(lines[row].Split('\t'));

			grid.DataSource = table;
			gridView.PopulateColumns();
			cboKey.SelectedIndex = table.Columns.Count > 0 ? 0 : -1;
			cboValue.SelectedIndex = table.Columns.Count > 1 ? 1 : -1;
		}

		private void addToBatchButton_Click(object sender, EventArgs e)
		{
			if (cboKey.SelectedIndex < 0 || cboValue.SelectedIndex < 0 || cboKey.SelectedIndex == cboValue.SelectedIndex)
			{
				Messenger.Warn(string.Format("Choose the {0} column and the {1}.", cboMode.Text, lblValue.Text.ToLower()), this);
				DialogResult = DialogResult.None;
				return;
			}
			Records.Clear();
			// Rows hidden by the auto filter row are not taken.
			for (int i = 0; i < gridView.RowCount; i++)
			{
				DataRow dr = gridView.GetDataRow(i);
				Records.Add(new ExcelClipboardRecord
				{
					RawKey = string.Format("{0}", dr[cboKey.SelectedIndex]),
					Value = string.Format("{0}", dr[cboValue.SelectedIndex]),
					Row = dr
				});
			}
		}

		private void InitializeComponent()
		{
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.columnNamesCheckbox = new DevExpress.XtraEditors.CheckEdit();
			this.lblMode = new DevExpress.XtraEditors.LabelControl();
			this.cboMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblKey = new DevExpress.XtraEditors.LabelControl();
			this.cboKey = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblValue = new DevExpress.XtraEditors.LabelControl();
			this.cboValue = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblAllowanceType = new DevExpress.XtraEditors.LabelControl();
			this.cboAllowanceType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.readClipboardButton = new DevExpress.XtraEditors.SimpleButton();
			this.addToBatchButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			//
			// grid
			//
			this.grid.Location = new System.Drawing.Point(12, 60);
			this.grid.MainView = this.gridView;
			this.grid.Name = "grid";
			this.grid.Size = new System.Drawing.Size(760, 440);
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
			this.gridView.GridControl = this.grid;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			//
			// readClipboardButton, columnNamesCheckbox
			//
			this.readClipboardButton.Location = new System.Drawing.Point(12, 23);
			this.readClipboardButton.Name = "readClipboardButton";
			this.readClipboardButton.Size = new System.Drawing.Size(120, 23);
			this.readClipboardButton.Text = "Read Clipboard";
			this.readClipboardButton.Click += new System.EventHandler(this.readClipboardButton_Click);
			this.columnNamesCheckbox.Location = new System.Drawing.Point(140, 25);
			this.columnNamesCheckbox.Name = "columnNamesCheckbox";
			this.columnNamesCheckbox.Properties.Caption = "First row contains column names";
			this.columnNamesCheckbox.Size = new System.Drawing.Size(200, 19);
			//
			// mode, key, value and allowance type choices
			//
			this.lblMode.Location = new System.Drawing.Point(350, 10);
			this.lblMode.Name = "lblMode";
			this.lblMode.Text = "Mode";
			this.cboMode.Location = new System.Drawing.Point(350, 26);
			this.cboMode.Name = "cboMode";
			this.cboMode.Properties.Items.AddRange(new object[] { "Upc", "Order Code" });
			this.cboMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboMode.Size = new System.Drawing.Size(100, 20);
			this.lblKey.Location = new System.Drawing.Point(456, 10);
			this.lblKey.Name = "lblKey";
			this.lblKey.Text = "Key Column";
			this.cboKey.Location = new System.Drawing.Point(456, 26);
			this.cboKey.Name = "cboKey";
			this.cboKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboKey.Size = new System.Drawing.Size(100, 20);
			this.lblValue.Location = new System.Drawing.Point(562, 10);
			this.lblValue.Name = "lblValue";
			this.cboValue.Location = new System.Drawing.Point(562, 26);
			this.cboValue.Name = "cboValue";
			this.cboValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboValue.Size = new System.Drawing.Size(100, 20);
			this.lblAllowanceType.Location = new System.Drawing.Point(668, 10);
			this.lblAllowanceType.Name = "lblAllowanceType";
			this.lblAllowanceType.Text = "Amounts are";
			this.cboAllowanceType.Location = new System.Drawing.Point(668, 26);
			this.cboAllowanceType.Name = "cboAllowanceType";
			this.cboAllowanceType.Properties.Items.AddRange(new object[] { "Allowance", "Net Cost" });
			this.cboAllowanceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboAllowanceType.Size = new System.Drawing.Size(104, 20);
			//
			// addToBatchButton, cancelButton
			//
			this.addToBatchButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.addToBatchButton.Location = new System.Drawing.Point(554, 510);
			this.addToBatchButton.Name = "addToBatchButton";
			this.addToBatchButton.Size = new System.Drawing.Size(106, 23);
			this.addToBatchButton.Text = "Add To Batch";
			this.addToBatchButton.Click += new System.EventHandler(this.addToBatchButton_Click);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(666, 510);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(106, 23);
			this.cancelButton.Text = "Cancel";
			//
			// AddFromClipboardForm
			//
			this.AcceptButton = this.addToBatchButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(784, 545);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.grid, this.readClipboardButton, this.columnNamesCheckbox, this.lblMode, this.cboMode, this.lblKey, this.cboKey,
				this.lblValue, this.cboValue, this.lblAllowanceType, this.cboAllowanceType, this.addToBatchButton, this.cancelButton });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddFromClipboardForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add To Batch From Excel Clipboard";
			this.Load += new System.EventHandler(this.AddFromClipboardForm_Load);
			this.ResumeLayout(false);
		}
	}
}
