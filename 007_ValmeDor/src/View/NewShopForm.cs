using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Makes a custom shop from one of the shops being edited, under a new location name.
    /// </summary>
    public class NewShopForm : XtraForm
    {
        public NewShopForm(BindingList<ShopViewModel> editingShops)
        {
            Text = "New Shop";
            StartPosition = FormStartPosition.CenterParent;
            Width = 420;
            Height = 160;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            var locationEdit = new TextBox { Width = 250 };
            var sourceEdit = new ComboBox { Width = 250, DropDownStyle = ComboBoxStyle.DropDownList };
            sourceEdit.Items.AddRange(editingShops.Cast<object>().ToArray());
            if (sourceEdit.Items.Count > 0)
                sourceEdit.SelectedIndex = 0;
            var ok = new Button { Text = "OK" };
            ok.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(locationEdit.Text) || !(sourceEdit.SelectedItem is ShopViewModel source))
                    return;
                var shop = source.Clone();
                shop.Id = ShortGuid.NewGuid();
                shop.Location = locationEdit.Text;
                shop.IsCustom = true;
                editingShops.Add(shop);
                DialogResult = DialogResult.OK;
            };
            layout.Controls.Add(new Label { Text = "Location", AutoSize = true });
            layout.Controls.Add(locationEdit);
            layout.Controls.Add(new Label { Text = "Based on", AutoSize = true });
            layout.Controls.Add(sourceEdit);
            layout.Controls.Add(ok);
            Controls.Add(layout);
            AcceptButton = ok;
        }
    }
}
