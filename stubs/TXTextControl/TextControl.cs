// Stand-in for TX Text Control, which no registry serves: the word-processing control, built on the WinForms rich text
// box. A document is loaded as RTF text.
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    public class TextControl : RichTextBox
    {
        private EditMode editMode = EditMode.Edit;

        public EditMode EditMode
        {
            get { return editMode; }
            set
            {
                editMode = value;
                ReadOnly = value != EditMode.Edit;
            }
        }

        public void Load(byte[] data, BinaryStreamType streamType)
        {
            if (data == null || data.Length == 0)
            {
                Clear();
                return;
            }
            Rtf = Encoding.UTF8.GetString(data);
        }
    }
}
