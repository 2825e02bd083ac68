using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace WELVANIX.UI
{
    /// <summary>
    /// Asks for one value under a prompt (Messenger.AskOkCancelString...); valueTextEdit holds the
    /// answer, masked or hidden behind a password character as asked.
    /// </summary>
    public class AskForStringForm : XtraForm
    {
        public TextEdit valueTextEdit;

        public AskForStringForm(string prompt, string defaultValue)
        {
            var lblPrompt = new LabelControl { Text = prompt, Location = new Point(12, 12), AutoSize = true };
            valueTextEdit = new TextEdit { Location = new Point(12, 36), Size = new Size(360, 20), Text = defaultValue };
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 66) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 66) };
            Controls.AddRange(new Control[] { lblPrompt, valueTextEdit, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 101);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }

        public AskForStringForm(string prompt, string defaultValue, MaskProperties mask) : this(prompt, defaultValue)
        {
            valueTextEdit.Properties.Mask.MaskType = mask.MaskType;
            valueTextEdit.Properties.Mask.EditMask = mask.EditMask;
        }

        public AskForStringForm(string prompt, string defaultValue, string passwordChar) : this(prompt, defaultValue)
        {
            valueTextEdit.Properties.PasswordChar = passwordChar[0];
        }
    }
}
