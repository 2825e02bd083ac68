using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Documents.Interfaces;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// Side panel holding the note of the page or cell in view as plain text; it tells whether the
    /// user changed the note since it was last set.
    /// </summary>
    public class NoteSidePanelControl : XtraUserControl, INoteControl
    {
        private readonly MemoEdit noteEdit = new MemoEdit { Dock = DockStyle.Fill };
        private bool settingNote;

        public NoteSidePanelControl()
        {
            Controls.Add(noteEdit);
            noteEdit.TextChanged += (s, e) =>
            {
                if (!settingNote)
                    IsModified = true;
            };
        }

        public string Note
        {
            get { return noteEdit.Text; }
            set
            {
                settingNote = true;
                noteEdit.Text = value;
                settingNote = false;
                IsModified = false;
            }
        }

        public bool HasContent => !string.IsNullOrWhiteSpace(noteEdit.Text);

        public bool IsModified { get; private set; }

        public void Clear()
        {
            Note = string.Empty;
        }
    }
}
