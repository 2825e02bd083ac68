using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Word.Editors;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// A rich-text editor for a document held in a member (the XAF rich-text property editors):
    /// its text as RTF, and an event each time the user changes it.
    /// </summary>
    public class WordControl : XtraUserControl, IWordControl
    {
        private readonly WordEditor editor = new WordEditor { Dock = DockStyle.Fill };
        private bool settingText;

        public WordControl()
        {
            Controls.Add(editor);
            editor.TextChanged += (s, e) =>
            {
                if (!settingText)
                    DocumentChangedEvent?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler DocumentChangedEvent;

        public string RichText
        {
            get { return editor.RtfText; }
            set
            {
                settingText = true;
                if (string.IsNullOrEmpty(value))
                    editor.Text = string.Empty;
                else
                    editor.RtfText = value;
                settingText = false;
            }
        }
    }
}
