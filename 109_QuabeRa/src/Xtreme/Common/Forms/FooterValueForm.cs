using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// Asks for the value that replaces the placeholders of a viewer's footer link.
    /// </summary>
    public class FooterValueForm : XtraForm
    {
        private readonly TextEdit valueEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(356, 22) };

        public FooterValueForm()
        {
            Text = "Footer Link";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 110);
            var label = new LabelControl { Text = "Value for the footer link:", Location = new Point(12, 12), AutoSize = true };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(212, 72), Size = new Size(75, 26) };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 72), Size = new Size(75, 26) };
            Controls.AddRange(new Control[] { label, valueEdit, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string FooterValue => valueEdit.Text;
    }
}
