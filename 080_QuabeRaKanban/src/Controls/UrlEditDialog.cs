using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Kanban.Controls
{
    /// <summary>
    /// Edits the web address of a card.
    /// </summary>
    public class UrlEditDialog : XtraUserControl
    {
        private readonly TextEdit txtUrl = new TextEdit();

        public UrlEditDialog()
        {
            Text = "Url";
            Size = new Size(420, 80);
            Controls.Add(new LabelControl { Text = "Url", Location = new Point(10, 13), AutoSize = true });
            txtUrl.SetBounds(60, 10, 340, 22);
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOk.SetBounds(230, 45, 80, 25);
            btnCancel.SetBounds(320, 45, 80, 25);
            Controls.AddRange(new Control[] { txtUrl, btnOk, btnCancel });
        }

        public string Url
        {
            get { return txtUrl.Text; }
            set { txtUrl.Text = value; }
        }
    }
}
