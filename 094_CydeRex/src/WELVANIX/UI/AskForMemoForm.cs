using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WELVANIX.UI
{
    /// <summary>
    /// Asks for a longer text under a question (Messenger.AskOkCancelMemo); memoEdit1 holds the
    /// answer.
    /// </summary>
    public class AskForMemoForm : XtraForm
    {
        public MemoEdit memoEdit1;

        public AskForMemoForm(string text, string memoText)
        {
            var lblText = new LabelControl { Text = text, Location = new Point(12, 12), AutoSize = true };
            memoEdit1 = new MemoEdit { Location = new Point(12, 36), Size = new Size(360, 120), Text = memoText };
            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 166) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 166) };
            Controls.AddRange(new Control[] { lblText, memoEdit1, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(384, 201);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
        }
    }
}
