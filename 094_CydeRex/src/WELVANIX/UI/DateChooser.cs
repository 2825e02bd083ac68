using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WELVANIX.UI
{
    /// <summary>
    /// Asks for a date under a prompt (Messenger.ChooseDate...), or for a range when the second
    /// date is made visible.
    /// </summary>
    public class DateChooser : XtraForm
    {
        private LabelControl lblPrompt;
        public DateEdit txtEffDate;
        public LabelControl lblExpDate;
        public DateEdit txtExpDate;

        public DateChooser()
        {
            lblPrompt = new LabelControl { Location = new Point(12, 12), AutoSize = true };
            var lblEffDate = new LabelControl { Text = "Date", Location = new Point(12, 39), AutoSize = true };
            txtEffDate = new DateEdit { Location = new Point(90, 36), Size = new Size(120, 20), EditValue = DateTime.Today };
            lblExpDate = new LabelControl { Text = "End Date", Location = new Point(12, 65), AutoSize = true, Visible = false };
            txtExpDate = new DateEdit { Location = new Point(90, 62), Size = new Size(120, 20), EditValue = DateTime.Today, Visible = false };
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 94) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 94) };
            Controls.AddRange(new Control[] { lblPrompt, lblEffDate, txtEffDate, lblExpDate, txtExpDate, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 129);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        public string PromptMessage
        {
            get { return lblPrompt.Text; }
            set { lblPrompt.Text = value; }
        }
    }
}
