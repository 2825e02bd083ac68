using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// Asks for the e-mail address the software is registered with (SoftwareCheckup.CheckRegVersion).
    /// </summary>
    public class EmailForm : XtraForm
    {
        private readonly TextEdit emailEdit = new TextEdit();

        public EmailForm()
        {
            Text = "Registration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(380, 120);

            var label = new LabelControl { Text = "Enter the e-mail address to register the software with:", Location = new Point(12, 12), AutoSize = true };
            emailEdit.Name = "emailEdit";
            emailEdit.Location = new Point(12, 36);
            emailEdit.Size = new Size(356, 22);
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(212, 80), Size = new Size(75, 26) };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 80), Size = new Size(75, 26) };
            Controls.AddRange(new Control[] { label, emailEdit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Email
        {
            get { return emailEdit.Text?.Trim(); }
            set { emailEdit.Text = value; }
        }
    }
}
