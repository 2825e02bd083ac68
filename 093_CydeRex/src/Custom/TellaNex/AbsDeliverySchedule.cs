using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// The ABS suppliers' delivery days (one row per supplier, a check per weekday). The checks
    /// are edited in the table given, which the caller saves when the dialog closes with OK.
    /// </summary>
    public class AbsDeliverySchedule : Form
    {
        private readonly DataGridView scheduleGrid = new DataGridView();
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public AbsDeliverySchedule(DataTable supplierReminders)
        {
            Text = "Delivery Schedule";
            ClientSize = new Size(560, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;

            scheduleGrid.Dock = DockStyle.Top;
            scheduleGrid.Height = 370;
            scheduleGrid.AllowUserToAddRows = false;
            scheduleGrid.AllowUserToDeleteRows = false;
            scheduleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            scheduleGrid.DataSource = supplierReminders;
            scheduleGrid.DataBindingComplete += (sender, e) =>
            {
                // Only the weekday checks are edited; the supplier columns stay as read.
                foreach (DataGridViewColumn column in scheduleGrid.Columns)
                    column.ReadOnly = !(column is DataGridViewCheckBoxColumn);
            };

            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.SetBounds(380, 385, 80, 25);
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.SetBounds(470, 385, 80, 25);

            Controls.Add(scheduleGrid);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            // A check being edited is committed before the caller reads the table.
            FormClosing += (sender, e) => scheduleGrid.EndEdit();
        }
    }
}
