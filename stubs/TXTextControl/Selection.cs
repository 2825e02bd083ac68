// Stand-in for TX Text Control, which no registry serves: the control's selection; its text or a loaded document
// replaces the selected range.
using System.Text;

namespace TXTextControl
{
    public class Selection
    {
        private readonly TextControl owner;

        internal Selection(TextControl owner)
        {
            this.owner = owner;
        }

        public int Start
        {
            get { return owner.SelectionStart; }
            set { owner.SelectionStart = value; }
        }

        public int Length
        {
            get { return owner.SelectionLength; }
            set { owner.SelectionLength = value; }
        }

        public string Text
        {
            get { return owner.SelectedText; }
            set { owner.ReplaceRange(Start, Length, value ?? string.Empty, false); }
        }

        public void Load(string data, StringStreamType streamType)
        {
            owner.ReplaceRange(Start, Length, data ?? string.Empty, true);
        }

        public void Load(byte[] data, BinaryStreamType streamType)
        {
            Load(data == null ? string.Empty : Encoding.UTF8.GetString(data), StringStreamType.RichTextFormat);
        }
    }
}
