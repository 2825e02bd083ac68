using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// Name and description of a document module; OK needs a name.
    /// </summary>
    public class ModuleNameControl : XtraUserControl
    {
        private readonly TextEdit txtName = new TextEdit();
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public ModuleNameControl()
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
        }

        public string ModuleName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string ModuleDescription
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }
    }
}
