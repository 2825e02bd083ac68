using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Activities.Dialogs.Forms
{
    /// <summary>
    /// Dialog that asks for a date range: a from and a to date, closed with OK or Cancel.
    /// </summary>
    public class DateRangeForm : XtraForm
    {
        private readonly DateEdit fromEdit = new DateEdit();
        private readonly DateEdit toEdit = new DateEdit();

        public DateRangeForm()
        {
            var fromLabel = new LabelControl { Text = "From", Left = 12, Top = 15, Width = 40 };
            var toLabel = new LabelControl { Text = "To", Left = 12, Top = 45, Width = 40 };
            fromEdit.SetBounds(60, 12, 180, 22);
            toEdit.SetBounds(60, 42, 180, 22);
            var okButton = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 84, Top = 78, Width = 75 };
            var cancelButton = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 165, Top = 78, Width = 75 };
            Controls.AddRange(new Control[] { fromLabel, fromEdit, toLabel, toEdit, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(252, 112);
        }

        public DateTime FromDate
        {
            get { return fromEdit.DateTime; }
            set { fromEdit.DateTime = value; }
        }

        public DateTime ToDate
        {
            get { return toEdit.DateTime; }
            set { toEdit.DateTime = value; }
        }
    }
}
