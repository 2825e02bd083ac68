using System;
using System.Windows.Forms;
using CydeRex.Data.AppDb;

namespace CydeRex.Store
{
    /// <summary>
    /// The header of a new order: its supplier, delivery date, PO number and custom-mix flag. The
    /// supplier is picked from the store's suppliers; OK needs one.
    /// </summary>
    public class OrdHeaderForm : Form
    {
        private readonly ComboBox supplierComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly DateTimePicker delivDtPicker = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120 };
        private readonly TextBox poNmbrTextBox = new TextBox { Width = 160 };
        private readonly CheckBox customMixCheckBox = new CheckBox { Text = "Custom mix", AutoSize = true };

        public OrdHeaderForm(AppDb db)
        {
            Text = "New Order";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            supplierComboBox.DisplayMember = "SupplierName";
            supplierComboBox.ValueMember = "SupplierId";
            supplierComboBox.DataSource = db.Supplier.All();
            delivDtPicker.Value = DateTime.Today.AddDays(1);

            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            okButton.Click += (sender, e) =>
            {
                if (SupplierId == null)
                {
                    MessageBox.Show(this, "Choose a supplier.", Text);
                    DialogResult = DialogResult.None;
                }
            };
            AcceptButton = okButton;
            CancelButton = cancelButton;

            var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            layout.Controls.Add(new Label { Text = "Supplier", AutoSize = true });
            layout.Controls.Add(supplierComboBox);
            layout.Controls.Add(new Label { Text = "Delivery date", AutoSize = true });
            layout.Controls.Add(delivDtPicker);
            layout.Controls.Add(new Label { Text = "PO number", AutoSize = true });
            layout.Controls.Add(poNmbrTextBox);
            layout.Controls.Add(new Label());
            layout.Controls.Add(customMixCheckBox);
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.Add(okButton);
            buttons.Controls.Add(cancelButton);
            layout.Controls.Add(new Label());
            layout.Controls.Add(buttons);
            Controls.Add(layout);
        }

        public string SupplierId => supplierComboBox.SelectedValue as string;
        public DateTime DelivDt => delivDtPicker.Value.Date;
        public string PoNmbr => poNmbrTextBox.Text.Trim();
        public string CustomMixFlg => customMixCheckBox.Checked ? "Y" : "N";
    }
}
