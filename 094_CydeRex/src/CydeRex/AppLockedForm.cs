using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELVANIX.UI;

namespace CydeRex
{
    /// <summary>
    /// Stands in front of the hidden shell while it is locked: the user's password unlocks it,
    /// Logout goes back to the login form.
    /// </summary>
    public class AppLockedForm : XtraForm
    {
        private readonly ShellForm _shellForm;
        private TextEdit txtPassword;

        public AppLockedForm(ShellForm shellForm)
        {
            _shellForm = shellForm;

            Text = "Locked";
            var lblLocked = new LabelControl { Text = $"Locked by {App.Instance.User}. Enter the password to unlock.", Location = new Point(12, 12), AutoSize = true };
            txtPassword = new TextEdit { Location = new Point(12, 36), Size = new Size(200, 20) };
            txtPassword.Properties.UseSystemPasswordChar = true;
            var btnUnlock = new SimpleButton { Text = "Unlock", Location = new Point(218, 34) };
            var btnLogout = new SimpleButton { Text = "Logout", Location = new Point(299, 34) };
            btnUnlock.Click += btnUnlock_Click;
            btnLogout.Click += (s, e) => _shellForm.Logout();
            Controls.AddRange(new Control[] { lblLocked, txtPassword, btnUnlock, btnLogout });
            AcceptButton = btnUnlock;
            ClientSize = new Size(386, 70);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            var response = UIController.Authenticate(App.Instance.User, txtPassword.Text);
            if (response.Success)
            {
                _shellForm.Unlock();
                return;
            }
            txtPassword.Text = "";
            Messenger.Show(response.Message, this);
        }
    }
}
