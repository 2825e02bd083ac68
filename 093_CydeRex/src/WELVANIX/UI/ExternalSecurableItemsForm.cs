using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeRex;
using CydeRex.Data.AppDb;
using DevExpress.XtraEditors;

namespace WELVANIX.UI
{
    /// <summary>
    /// Maintains the securable items that are not modules (s3_securable_item: name, category,
    /// description), which the permission tree lists under their category. OK writes the list
    /// back: rows taken out are deleted, new ones inserted, the others updated.
    /// </summary>
    public class ExternalSecurableItemsForm : XtraForm
    {
        private readonly DataGridView grid;
        private readonly BindingList<SecurableItem> _items = new BindingList<SecurableItem>();
        private SecurableItem[] _loaded = new SecurableItem[0];

        public ExternalSecurableItemsForm()
        {
            Text = "External Securable Items";
            grid = new DataGridView { Location = new Point(12, 12), Size = new Size(560, 300), AutoGenerateColumns = false, AllowUserToAddRows = true, AllowUserToDeleteRows = true };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "module_name", HeaderText = "Name", Width = 180 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "module_catgegory", HeaderText = "Category", Width = 140 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "module_description", HeaderText = "Description", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            _items.AllowNew = true;
            grid.DataSource = _items;
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(416, 324) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(497, 324) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { grid, btnOk, btnCancel });
            CancelButton = btnCancel;
            ClientSize = new Size(584, 359);
            StartPosition = FormStartPosition.CenterParent;
            Load += ExternalSecurableItemsForm_Load;
        }

        private void ExternalSecurableItemsForm_Load(object sender, EventArgs e)
        {
            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
                _loaded = db.SecurableItem.Where("1=1").ToArray();
            foreach (var item in _loaded.OrderBy(i => i.module_catgegory).ThenBy(i => i.module_name))
                _items.Add(item);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            var rows = _items.Where(i => !string.IsNullOrWhiteSpace(i.module_name) && !string.IsNullOrWhiteSpace(i.module_catgegory)).ToList();
            using (new CursorChanger())
            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
            using (var tx = db.Cn.BeginTransaction())
            {
                foreach (var old in _loaded.Where(o => !rows.Contains(o)))
                    db.SecurableItem.Delete(old.module_name, old.module_catgegory, tx);
                foreach (var item in rows)
                {
                    if (_loaded.Contains(item))
                        db.SecurableItem.Update(item, tx);
                    else
                        db.SecurableItem.Insert(item, tx);
                }
                tx.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
