using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// Side panel holding the note of the page in view as plain text.
    /// </summary>
    public class NoteControl : XtraUserControl, INoteControl
    {
        private readonly MemoEdit noteEdit = new MemoEdit { Dock = DockStyle.Fill };

        public NoteControl()
        {
            Controls.Add(noteEdit);
        }

        public string Note
        {
            get { return noteEdit.Text; }
            set { noteEdit.Text = value; }
        }

        public bool HasContent => !string.IsNullOrWhiteSpace(noteEdit.Text);

        public void Clear()
        {
            noteEdit.Text = string.Empty;
        }
    }
}
