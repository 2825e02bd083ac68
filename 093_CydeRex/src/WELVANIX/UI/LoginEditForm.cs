using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeRex;
using CydeRex.Data.AppDb;
using DevExpress.XtraEditors;

namespace WELVANIX.UI
{
    /// <summary>
    /// Edits a login of s3_user and its groups (s3_user_group): a new user (no user name yet) is
    /// inserted, an existing one updated. A password typed here is stored as a bcrypt hash; left
    /// empty, the stored password stays.
    /// </summary>
    public class LoginEditForm : XtraForm
    {
        private readonly User _user;
        private readonly bool _isNew;
        private TextEdit txtUserName, txtFullName, txtEmail, txtPassword, txtConfirm;
        private CheckEdit chkDisabled, chkSuperUser, chkPasswordChange;
        private CheckedListBox lstGroups;

        public LoginEditForm(User user)
        {
            _user = user;
            _isNew = string.IsNullOrEmpty(user.user_name);
            Text = _isNew ? "New Login" : "Login " + user.user_name;
            txtUserName = AddField("User name", 12, false);
            txtFullName = AddField("Full name", 38, false);
            txtEmail = AddField("Email", 64, false);
            txtPassword = AddField("Password", 90, true);
            txtConfirm = AddField("Confirm", 116, true);
            chkDisabled = AddCheck("Login disabled", 144);
            chkSuperUser = AddCheck("Super user", 166);
            chkPasswordChange = AddCheck("Password change required", 188);
            Controls.Add(new LabelControl { Text = "Groups", Location = new Point(12, 214), AutoSize = true });
            lstGroups = new CheckedListBox { Location = new Point(114, 212), Size = new Size(188, 96), CheckOnClick = true };
            Controls.Add(lstGroups);
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(146, 320) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(227, 320) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(314, 355);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Load += LoginEditForm_Load;
        }

        private TextEdit AddField(string caption, int top, bool password)
        {
            var edit = new TextEdit { Location = new Point(114, top), Size = new Size(188, 20) };
            edit.Properties.UseSystemPasswordChar = password;
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            Controls.Add(edit);
            return edit;
        }

        private CheckEdit AddCheck(string caption, int top)
        {
            var check = new CheckEdit { Location = new Point(114, top), Size = new Size(188, 20) };
            check.Properties.Caption = caption;
            Controls.Add(check);
            return check;
        }

        private void LoginEditForm_Load(object sender, EventArgs e)
        {
            txtUserName.Text = _user.user_name;
            txtUserName.Properties.ReadOnly = !_isNew;
            txtFullName.Text = _user.full_name;
            txtEmail.Text = _user.email_address;
            chkDisabled.Checked = _user.is_disabled ?? false;
            chkSuperUser.Checked = _user.is_super_user ?? false;
            chkPasswordChange.Checked = _user.password_change_required ?? false;
            // Only a super user may make another user one.
            chkSuperUser.Enabled = UIController.CurrentPrincipalIsSuperUser;
            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
            {
                var memberOf = _isNew ? new string[0] : db.UserGroup.Where("user_name=@p1", new { p1 = _user.user_name }).Select(g => g.group_name).ToArray();
                foreach (var group in db.Group.All().OrderBy(g => g.group_name))
                    lstGroups.Items.Add(group.group_name, memberOf.Contains(group.group_name));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string userName = txtUserName.Text.Trim();
            if (userName.Length == 0)
            {
                Messenger.Warn("A user name is required.", this);
                return;
            }
            if (txtPassword.Text != txtConfirm.Text)
            {
                Messenger.Warn("The password and its confirmation must match.", this);
                return;
            }
            if (_isNew && txtPassword.Text.Trim().Length == 0)
            {
                Messenger.Warn("A new login needs a password.", this);
                return;
            }
            // The admin login stays enabled.
            if (userName.ToLower() == "admin" && chkDisabled.Checked)
            {
                Messenger.Warn("User 'Admin' can not be deleted or disabled", this);
                return;
            }

            using (new CursorChanger())
            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
            using (var tx = db.Cn.BeginTransaction())
            {
                if (_isNew && db.User.Get(userName, tx) != null)
                {
                    Messenger.Warn(string.Format("User '{0}' is already defined.", userName), this);
                    return;
                }
                _user.user_name = userName;
                _user.full_name = txtFullName.Text.Trim();
                _user.email_address = txtEmail.Text.Trim();
                _user.is_disabled = chkDisabled.Checked;
                _user.is_super_user = chkSuperUser.Checked;
                _user.password_change_required = chkPasswordChange.Checked;
                if (txtPassword.Text.Trim().Length > 0)
                {
                    _user.password = SgUtils.BCrypt.HashPassword(txtPassword.Text.Trim(), SgUtils.BCrypt.GenerateSalt());
                    _user.last_password_change_date = DateTime.Now;
                }
                if (_isNew)
                    db.User.Insert(_user, tx);
                else
                    db.User.Update(_user, tx);
                db.UserGroup.DeleteByUser(userName, tx);
                foreach (string group in lstGroups.CheckedItems)
                    db.UserGroup.Insert(new UserGroup { user_name = userName, group_name = group }, tx);
                tx.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
