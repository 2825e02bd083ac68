using System;
using System.Windows.Forms;

namespace WELVANIX.UI
{
    /// <summary>
    /// Asks the item screens which new items to open: those created between two dates, with or
    /// without the ones already reviewed, and optionally only those of one source.
    /// </summary>
    public class OpenSpecialNewItemForm : Form
    {
        private readonly DateTimePicker startDatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker endDatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly CheckBox includeReviewedCheckBox = new CheckBox { Text = "Include reviewed items", AutoSize = true };
        private readonly TextBox sourceTextBox = new TextBox { Width = 150 };

        public OpenSpecialNewItemForm()
        {
            Text = "Open New Items";
            Width = 320;
            Height = 230;
            StartPosition = FormStartPosition.CenterParent;
            startDatePicker.Value = DateTime.Today.AddDays(-7);
            endDatePicker.Value = DateTime.Today;

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            layout.Controls.Add(new Label { Text = "Created from", AutoSize = true });
            layout.Controls.Add(startDatePicker);
            layout.Controls.Add(new Label { Text = "to", AutoSize = true });
            layout.Controls.Add(endDatePicker);
            layout.Controls.Add(new Label { Text = "Source (optional)", AutoSize = true });
            layout.Controls.Add(sourceTextBox);
            layout.Controls.Add(includeReviewedCheckBox);
            layout.SetColumnSpan(includeReviewedCheckBox, 2);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DateTime StartDate => startDatePicker.Value.Date;
        public DateTime EndDate => endDatePicker.Value.Date;
        public bool IncludeReviewed => includeReviewedCheckBox.Checked;
        /// <summary>The source to match, or "" for items of every source.</summary>
        public string Source => sourceTextBox.Text.Trim();
    }
}
