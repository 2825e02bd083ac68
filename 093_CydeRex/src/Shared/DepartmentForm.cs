using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELVANIX.UI;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
    /// <summary>
    /// Edits a department's name and grouping in place on the entity it is given; OK writes them back,
    /// Cancel leaves the entity as it was. The Departments screen saves or creates the entity afterwards.
    /// </summary>
    public class DepartmentForm : XtraForm
    {
        private readonly MajorDepartmentEntity _entity;
        private readonly TextEdit txtName, txtGrouping;

        public DepartmentForm(MajorDepartmentEntity entity)
        {
            _entity = entity;
            Text = entity.IsNew ? "New Department" : string.Format("Department {0}", entity.MajorDepartmentId);
            txtName = AddField("Name", 12, 50);
            txtGrouping = AddField("Grouping", 38, 50);
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(146, 72) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(227, 72) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(314, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            txtName.Text = entity.MajorDepartmentName;
            txtGrouping.Text = entity.MajorGrouping;
        }

        private TextEdit AddField(string caption, int top, int maxLength)
        {
            var edit = new TextEdit { Location = new Point(114, top), Size = new Size(188, 20) };
            edit.Properties.MaxLength = maxLength;
            Controls.Add(new LabelControl { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            Controls.Add(edit);
            return edit;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                Messenger.Warn("A department name is required.", this);
                return;
            }
            _entity.MajorDepartmentName = txtName.Text.Trim();
            _entity.MajorGrouping = txtGrouping.Text.Trim().Length == 0 ? null : txtGrouping.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
