using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Controls
{
    /// <summary>
    /// Renames a module object: OK writes the name and description to the entity, Cancel leaves it
    /// unchanged. OK needs a name.
    /// </summary>
    public class NameEditDialog : XtraUserControl
    {
        private readonly TextEdit txtName = new TextEdit();
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
        private IModuleObject entity;

        public NameEditDialog()
        {
            Size = new Size(420, 220);
            Controls.Add(new LabelControl { Text = "Name", Location = new Point(10, 13), AutoSize = true });
            txtName.SetBounds(90, 10, 310, 22);
            Controls.Add(new LabelControl { Text = "Description", Location = new Point(10, 43), AutoSize = true });
            txtDescription.SetBounds(90, 40, 310, 100);
            btnOk.SetBounds(230, 155, 80, 25);
            btnCancel.SetBounds(320, 155, 80, 25);
            Controls.AddRange(new Control[] { txtName, txtDescription, btnOk, btnCancel });
            txtName.TextChanged += (s, e) => btnOk.Enabled = !string.IsNullOrEmpty(txtName.Text);
            btnOk.Click += BtnOk_Click;
        }

        public IModuleObject Entity
        {
            get { return entity; }
            set
            {
                entity = value;
                txtName.Text = value?.Name;
                txtDescription.Text = value?.Description;
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            entity.Name = txtName.Text;
            entity.Description = txtDescription.Text;
        }
    }
}
