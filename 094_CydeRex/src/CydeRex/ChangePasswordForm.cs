using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SgUtils;
using WELVANIX.UI;

namespace CydeRex
{
    /// <summary>
    /// Changes the logged-in user's password in s3_user: the current one (plain or hashed, as the
    /// login checks it), then the new one twice; it is stored as a bcrypt hash.
    /// </summary>
    public class ChangePasswordForm : XtraForm
    {
        private TextEdit txtOld, txtNew, txtConfirm;

        public ChangePasswordForm()
        {
            Text = "Change Password";
            txtOld = AddField("Current password", 12);
            txtNew = AddField("New password", 38);
            txtConfirm = AddField("Confirm", 64);
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(146, 96) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(227, 96) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(314, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        private TextEdit AddField(string caption, int top)
        {
            var edit = new TextEdit { Location = new Point(114, top), Size = new Size(188, 20) };
            edit.Properties.UseSystemPasswordChar = true;
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            Controls.Add(edit);
            return edit;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNew.Text) || txtNew.Text != txtConfirm.Text)
            {
                Messenger.Warn("The new password and its confirmation must match.", this);
                return;
            }

            using (new CursorChanger())
            using (var db = new CydeRex.Data.AppDb.AppDb(App.Instance.Connection.NewConnection(), Name))
            {
                var user = db.User.Get(App.Instance.User);
                var current = user.password.Trim();
                var ok = current.Length == 0 || current.Substring(0, 1) != "$"
                    ? txtOld.Text.Trim() == current
                    : BCrypt.CheckPassword(txtOld.Text.Trim(), current);
                if (!ok)
                {
                    Messenger.Show("Password incorrect", this);
                    return;
                }

                user.password = BCrypt.HashPassword(txtNew.Text.Trim(), BCrypt.GenerateSalt());
                user.password_change_required = false;
                user.last_password_change_date = DateTime.Now;
                db.User.Update(user);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
