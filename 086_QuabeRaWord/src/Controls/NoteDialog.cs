using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// Edits the note of an item as plain text; OK keeps the edit, Cancel drops it.
    /// </summary>
    public class NoteDialog : XtraUserControl
    {
        private readonly MemoEdit txtNote = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public NoteDialog()
        {
            Text = "Note";
            Size = new Size(420, 300);
            txtNote.SetBounds(10, 10, 390, 240);
            btnOk.SetBounds(230, 260, 80, 25);
            btnCancel.SetBounds(320, 260, 80, 25);
            Controls.AddRange(new Control[] { txtNote, btnOk, btnCancel });
        }

        public string Note
        {
            get { return txtNote.Text; }
            set { txtNote.Text = value; }
        }
    }
}
