// Stand-in for DevExpress, which no registry serves: the logon window: the user name and password of the standard logon
// parameters (the password hidden as typed), Log On and Cancel.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Security;

namespace DevExpress.ExpressApp.Win
{
    public class LogonForm : Form
    {
        private readonly AuthenticationStandardLogonParameters parameters;
        private readonly TextBox userName = new TextBox { Name = "UserName", Location = new Point(110, 48), Width = 250 };
        private readonly TextBox password = new TextBox { Name = "Password", Location = new Point(110, 80), Width = 250, UseSystemPasswordChar = true };

        public LogonForm(AuthenticationStandardLogonParameters parameters)
        {
            this.parameters = parameters;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(380, 160);
            var logOn = new Button { Text = "Log On", DialogResult = DialogResult.OK, Location = new Point(200, 120), Width = 75 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(285, 120), Width = 75 };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Welcome! Please enter your user name and password below.", Location = new Point(12, 14), AutoSize = true },
                new Label { Text = "User Name:", Location = new Point(12, 51), AutoSize = true }, userName,
                new Label { Text = "Password:", Location = new Point(12, 83), AutoSize = true }, password,
                logOn, cancel,
            });
            AcceptButton = logOn;
            CancelButton = cancel;
            userName.Text = parameters.UserName;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                parameters.UserName = userName.Text;
                parameters.Password = password.Text;
            }
            base.OnFormClosing(e);
        }
    }
}
