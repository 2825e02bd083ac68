using System;
using System.Drawing;
using System.Windows.Forms;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// Moves a scanback ad: a new start date shifts the end date by the same number of days, which
    /// the caller reads as DaysMovedBy to shift the ad's items too.
    /// </summary>
    public class AdjustAdDatesForm : Form
    {
        private readonly DateTime originalStartDate;
        private readonly int lengthInDays;
        private readonly DateTimePicker startPicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly Label endLabel = new Label();

        public AdjustAdDatesForm(DateTime adDate, DateTime startDate, DateTime endDate)
        {
            originalStartDate = startDate.Date;
            lengthInDays = (endDate.Date - startDate.Date).Days;

            Text = "Adjust Ad Dates";
            ClientSize = new Size(330, 140);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;

            var info = new Label { Text = string.Format("Ad of {0:MM/dd/yyyy}", adDate), Bounds = new Rectangle(12, 10, 306, 20) };
            var startLabel = new Label { Text = "Start date", Bounds = new Rectangle(12, 42, 90, 20) };
            startPicker.Bounds = new Rectangle(110, 39, 120, 20);
            startPicker.Value = originalStartDate;
            startPicker.ValueChanged += (sender, e) => ShowEndDate();
            endLabel.Bounds = new Rectangle(12, 72, 306, 20);
            ShowEndDate();

            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(152, 105, 80, 25) };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(238, 105, 80, 25) };
            Controls.AddRange(new Control[] { info, startLabel, startPicker, endLabel, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public DateTime StartDate => startPicker.Value.Date;
        public DateTime EndDate => StartDate.AddDays(lengthInDays);
        public int DaysMovedBy => (StartDate - originalStartDate).Days;

        private void ShowEndDate()
        {
            endLabel.Text = string.Format("End date {0:MM/dd/yyyy}", EndDate);
        }
    }
}
