using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace WELVANIX.UI
{
    /// <summary>
    /// Lets the user pick a row of a table (a DataTable, a DataView, or the result of a query on a
    /// connection) in a dialog: Show returns OK with the picked row in _dr (and, when
    /// AllowMultiSelect, every picked row in SelectedRows); a double click picks too. Columns named
    /// in HiddenCols are not shown; FormatTypes and FormatStrings format the columns by index.
    /// </summary>
    public class GenericLookup
    {
        private readonly string _caption;
        private readonly string _message;
        private readonly Form _parent;
        private readonly string _sql;
        private readonly string _connectString;
        private DataView _view;

        /// <summary>The row picked, null until the dialog is closed with OK.</summary>
        public DataRow _dr;

        public List<DataRow> SelectedRows { get; private set; } = new List<DataRow>();
        public bool AllowMultiSelect { get; set; }
        public List<string> HiddenCols { get; } = new List<string>();
        public Dictionary<int, FormatType> FormatTypes { get; } = new Dictionary<int, FormatType>();
        public Dictionary<int, string> FormatStrings { get; } = new Dictionary<int, string>();

        public GenericLookup(string caption, string message, DataTable table, Form parent)
            : this(caption, message, table?.DefaultView, parent)
        {
        }

        public GenericLookup(string caption, string message, DataView view, Form parent)
        {
            _caption = caption;
            _message = message;
            _view = view;
            _parent = parent;
        }

        /// <summary>The rows come from the query, run on the connection when the dialog is shown.</summary>
        public GenericLookup(string caption, string message, string sql, string connectString, Form parent)
        {
            _caption = caption;
            _message = message;
            _sql = sql;
            _connectString = connectString;
            _parent = parent;
        }

        public DialogResult Show()
        {
            if (_view == null && _sql != null)
            {
                var table = new DataTable();
                using (var cn = new SqlConnection(_connectString))
                using (var da = new SqlDataAdapter(_sql, cn))
                    da.Fill(table);
                _view = table.DefaultView;
            }

            using (var form = new Form())
            {
                form.Text = _caption;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(560, 380);
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                var message = new Label { Text = _message ?? "", Dock = DockStyle.Top, Height = string.IsNullOrEmpty(_message) ? 0 : 28, Padding = new Padding(6) };
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    MultiSelect = AllowMultiSelect,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                    DataSource = _view
                };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.Controls.Add(grid);
                form.Controls.Add(message);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                grid.DataBindingComplete += (s, e) => FormatColumns(grid);
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { form.DialogResult = DialogResult.OK; form.Close(); } };

                var result = _parent != null ? form.ShowDialog(_parent) : form.ShowDialog();
                if (result != DialogResult.OK || grid.CurrentRow == null)
                    return result == DialogResult.OK ? DialogResult.Cancel : result;

                _dr = (grid.CurrentRow.DataBoundItem as DataRowView)?.Row;
                SelectedRows = new List<DataRow>();
                foreach (DataGridViewRow row in grid.SelectedRows)
                    if (row.DataBoundItem is DataRowView rowView) SelectedRows.Add(rowView.Row);
                if (SelectedRows.Count == 0 && _dr != null) SelectedRows.Add(_dr);
                return _dr == null ? DialogResult.Cancel : DialogResult.OK;
            }
        }

        private void FormatColumns(DataGridView grid)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (HiddenCols.Contains(column.DataPropertyName)) column.Visible = false;
                if (FormatStrings.TryGetValue(column.Index, out string format)) column.DefaultCellStyle.Format = format;
            }
        }
    }
}
