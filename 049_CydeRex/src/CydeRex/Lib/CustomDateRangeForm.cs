using System;
using System.Drawing;
using System.Windows.Forms;

namespace CydeRex.Lib
{
	/// <summary>
	/// Asks for a custom date range: OK hands back the first and last day (a range whose start
	/// is after its end is refused), None answers DialogResult.No to turn a custom range off, and
	/// Cancel keeps the caller's range as it was.
	/// </summary>
	public class CustomDateRangeForm : Form, IEscKey
	{
		readonly DateTimePicker startPicker = new DateTimePicker();
		readonly DateTimePicker endPicker = new DateTimePicker();
		readonly Label messageLabel = new Label();

		public CustomDateRangeForm() : this(DateTime.Today, DateTime.Today)
		{
		}

		public CustomDateRangeForm(DateTime startDate, DateTime endDate)
		{
			Text = "Custom Dates";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 300);
			ControlBox = false;
			Label startCaption = new Label { Text = "From:", Location = new Point(5, 24), Size = new Size(100, 30) };
			Label endCaption = new Label { Text = "To:", Location = new Point(5, 74), Size = new Size(100, 30) };
			startPicker.Format = endPicker.Format = DateTimePickerFormat.Short;
			startPicker.Location = new Point(110, 20);
			endPicker.Location = new Point(110, 70);
			startPicker.Size = endPicker.Size = new Size(360, 38);
			startPicker.Value = startDate.Date;
			endPicker.Value = endDate.Date;
			messageLabel.Location = new Point(5, 120);
			messageLabel.Size = new Size(470, 60);
			messageLabel.ForeColor = Color.Red;
			Button okButton = new Button { Text = "OK", Location = new Point(0, 240), Size = new Size(160, 60) };
			Button noneButton = new Button { Text = "None", Location = new Point(160, 240), Size = new Size(160, 60) };
			Button cancelButton = new Button { Text = "Cancel", Location = new Point(320, 240), Size = new Size(160, 60) };
			okButton.Click += delegate { Accept(); };
			noneButton.Click += delegate {
				DialogResult = DialogResult.No;
				Close();
			};
			cancelButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { startCaption, startPicker, endCaption, endPicker, messageLabel, okButton, noneButton, cancelButton });
		}

		public DateTime CustomStartDate
		{
			get { return startPicker.Value.Date; }
		}

		public DateTime CustomEndDate
		{
			get { return endPicker.Value.Date; }
		}

		void Accept()
		{
			if (CustomStartDate > CustomEndDate) {
				messageLabel.Text = "The first day comes after the last.";
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		public void HandleEscKey()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
