using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// Dialog content (shown through the view model's dialog service) that edits a note as rich text; OK keeps the text, Cancel drops it.
    /// </summary>
    public class NoteDialog : XtraUserControl
    {
        private readonly RichEditControl noteEdit = new RichEditControl { Dock = DockStyle.Fill };

        public NoteDialog()
        {
            Text = "Note";
            Size = new System.Drawing.Size(480, 320);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(noteEdit);
            Controls.Add(buttons);
        }

        /// <summary>The note as RTF; plain text is taken as it is.</summary>
        public string Note
        {
            get { return noteEdit.RtfText; }
            set
            {
                if (value != null && value.TrimStart().StartsWith("{\\rtf"))
                    noteEdit.RtfText = value;
                else
                    noteEdit.Text = value ?? string.Empty;
            }
        }
    }
}
