using System.Drawing;
using System.Windows.Forms;

namespace GKReportViewer
{
    /// <summary>
    /// A notice, shown without blocking, that the account's test eMail went out while the account
    /// test goes on; the test closes it when it ends.
    /// </summary>
    internal class frmMailTestDialog : Form
    {
        private static frmMailTestDialog _OpenDialog;
        private Label lblMessage;

        internal static void DisplayAsync()
        {
            DisplayClose();
            _OpenDialog = new frmMailTestDialog();
            _OpenDialog.Show();
            // Painted at once, since the caller goes on working on this thread.
            _OpenDialog.Refresh();
        }

        internal static void DisplayClose()
        {
            if (_OpenDialog != null)
            {
                _OpenDialog.Close();
                _OpenDialog = null;
            }
        }

        private frmMailTestDialog()
        {
            lblMessage = new Label();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Verdana", 10f);
            lblMessage.Text = "A test eMail was sent to " + Viewer.CompanyEmail + ".";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;

            BackColor = Color.FromArgb(235, 235, 235);
            ClientSize = new Size(420, 90);
            Controls.Add(lblMessage);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = " eMail Test";
        }
    }
}
