using System;
using System.Drawing;
using System.Windows.Forms;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// New start and end dates for one offer of a C3 ad (all its items), chosen within the ad's
    /// dates; the caller writes OfferStartDate and OfferEndDate when the dialog closes with OK.
    /// </summary>
    public class AdjustOfferDatesForm : Form
    {
        private readonly DateTimePicker startPicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker endPicker = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public AdjustOfferDatesForm(string offerRNum, int itemCount, DateTime adStartDate, DateTime adEndDate, DateTime offerStartDate, DateTime offerEndDate)
        {
            Text = "Adjust Offer Dates";
            ClientSize = new Size(330, 150);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;

            var info = new Label
            {
                Text = string.Format("Offer {0} ({1} items), ad runs {2:MM/dd/yyyy} - {3:MM/dd/yyyy}", offerRNum, itemCount, adStartDate, adEndDate),
                AutoSize = false,
                Bounds = new Rectangle(12, 10, 306, 30)
            };
            var startLabel = new Label { Text = "Start date", Bounds = new Rectangle(12, 48, 90, 20) };
            var endLabel = new Label { Text = "End date", Bounds = new Rectangle(12, 78, 90, 20) };
            foreach (var picker in new[] { startPicker, endPicker })
            {
                picker.MinDate = adStartDate.Date;
                picker.MaxDate = adEndDate.Date;
            }
            startPicker.Bounds = new Rectangle(110, 45, 120, 20);
            endPicker.Bounds = new Rectangle(110, 75, 120, 20);
            startPicker.Value = Clamp(offerStartDate.Date, adStartDate.Date, adEndDate.Date);
            endPicker.Value = Clamp(offerEndDate.Date, adStartDate.Date, adEndDate.Date);

            okButton.Text = "OK";
            okButton.SetBounds(152, 115, 80, 25);
            okButton.Click += (sender, e) =>
            {
                if (endPicker.Value < startPicker.Value)
                {
                    MessageBox.Show(this, "The end date is before the start date.", Text);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.SetBounds(238, 115, 80, 25);

            Controls.AddRange(new Control[] { info, startLabel, startPicker, endLabel, endPicker, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public DateTime OfferStartDate => startPicker.Value.Date;
        public DateTime OfferEndDate => endPicker.Value.Date;

        private static DateTime Clamp(DateTime value, DateTime min, DateTime max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }
}
