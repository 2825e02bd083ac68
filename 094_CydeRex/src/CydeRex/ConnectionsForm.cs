using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CydeRex.Data;
using DevExpress.XtraEditors;
using ServiceStack;
using ServiceStack.Text;

namespace CydeRex
{
    /// <summary>
    /// Edits the connections that the login form offers: one row each in connections.json in the
    /// instance data folder (name, app and warehouse connect strings). Save writes the file.
    /// </summary>
    public class ConnectionsForm : XtraForm
    {
        private readonly string _path = Path.Combine(App.Instance.Directories.InstanceData, "connections.json");
        private readonly BindingList<Connection> _connections;
        private DataGridView grid;

        public ConnectionsForm()
        {
            _connections = new BindingList<Connection>(File.Exists(_path)
                ? JsonSerializer.DeserializeFromString<List<Connection>>(File.ReadAllText(_path))
                : new List<Connection>());

            Text = "Connections";
            grid = new DataGridView { Location = new Point(12, 12), Size = new Size(660, 200), AutoGenerateColumns = false, DataSource = _connections };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Name", Width = 120 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AppConnectString", HeaderText = "App Connect String", Width = 250 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DwConnectString", HeaderText = "DW Connect String", Width = 250 });
            var btnSave = new SimpleButton { Text = "Save", Location = new Point(516, 222) };
            var btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(597, 222) };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { grid, btnSave, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(684, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            var list = _connections.Where(x => !string.IsNullOrWhiteSpace(x.Name)).ToList();
            File.WriteAllText(_path, list.ToJson().IndentJson(), Encoding.UTF8);
            DialogResult = DialogResult.OK;
        }
    }
}
