using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// Chooses a file to attach to a document and its description; OK needs an existing file.
    /// </summary>
    public class AttachmentDialog : XtraForm
    {
        private readonly TextEdit txtFile = new TextEdit();
        private readonly SimpleButton btnBrowse = new SimpleButton { Text = "..." };
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public AttachmentDialog()
        {
            Text = "Attachment";
            ClientSize = new Size(420, 220);
            Controls.Add(new LabelControl { Text = "File", Location = new Point(10, 13), AutoSize = true });
            txtFile.SetBounds(90, 10, 280, 22);
            btnBrowse.SetBounds(375, 10, 35, 22);
            Controls.Add(new LabelControl { Text = "Description", Location = new Point(10, 43), AutoSize = true });
            txtDescription.SetBounds(90, 40, 320, 120);
            btnOk.SetBounds(240, 180, 80, 25);
            btnCancel.SetBounds(330, 180, 80, 25);
            Controls.AddRange(new Control[] { txtFile, btnBrowse, txtDescription, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            txtFile.TextChanged += (s, e) => btnOk.Enabled = System.IO.File.Exists(txtFile.Text);
            btnBrowse.Click += (s, e) =>
            {
                using (var dialog = new OpenFileDialog())
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        txtFile.Text = dialog.FileName;
            };
        }

        public string File => txtFile.Text;

        public string Description => txtDescription.Text;
    }
}
