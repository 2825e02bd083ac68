// Stand-in for DevExpress, which no registry serves: a rich-text editor on the WinForms RichTextBox; it reads a document (RTF or plain text) from a stream or file from its start, and saves it as RTF where the user chooses.
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox, IRichEditControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public string RtfText
        {
            get { return Rtf; }
            set { Rtf = value; }
        }

        public void LoadDocument(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            var content = new StreamReader(stream).ReadToEnd();
            if (content.TrimStart().StartsWith("{\\rtf")) Rtf = content;
            else Text = content;
        }

        public void LoadDocument(Stream stream, DocumentFormat format) => LoadDocument(stream);

        public void LoadDocument(string fileName)
        {
            using (var file = File.OpenRead(fileName))
                LoadDocument(file);
        }

        /// <summary>Asks for a file and writes the document there as RTF.</summary>
        public void SaveDocumentAs()
        {
            using (var dialog = new SaveFileDialog { Filter = "Rich Text Format (*.rtf)|*.rtf" })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    SaveFile(dialog.FileName, RichTextBoxStreamType.RichText);
        }
    }
}
