using System;
using System.Windows.Forms;
using WELVANIX.Data;

namespace WELVANIX.UI
{
    /// <summary>
    /// Asks the item screens for a range of the catalog hierarchy to open: the hierarchy (category
    /// or family class) and the first and last value of the range.
    /// </summary>
    public class OpenSpecialByCategoryForm : Form
    {
        private readonly ComboBox typeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly NumericUpDown startUpDown = new NumericUpDown { Maximum = 999999999, Width = 150 };
        private readonly NumericUpDown endUpDown = new NumericUpDown { Maximum = 999999999, Width = 150 };

        public int startValue;
        public int endValue;

        public OpenSpecialByCategoryForm()
        {
            Text = "Open by Category";
            Width = 320;
            Height = 200;
            StartPosition = FormStartPosition.CenterParent;
            foreach (CategoryClassType type in Enum.GetValues(typeof(CategoryClassType)))
                typeComboBox.Items.Add(type);
            typeComboBox.SelectedIndex = 0;

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            layout.Controls.Add(new Label { Text = "Hierarchy", AutoSize = true });
            layout.Controls.Add(typeComboBox);
            layout.Controls.Add(new Label { Text = "From", AutoSize = true });
            layout.Controls.Add(startUpDown);
            layout.Controls.Add(new Label { Text = "To", AutoSize = true });
            layout.Controls.Add(endUpDown);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (s, e) =>
            {
                startValue = (int)startUpDown.Value;
                endValue = (int)endUpDown.Value;
            };
        }

        /// <summary>The chosen hierarchy, as the search procedure's level.</summary>
        public int SelectedCategoryClassType => (int)(CategoryClassType)typeComboBox.SelectedItem;
    }
}
