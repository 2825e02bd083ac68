// Stand-in for DevExpress, which no registry serves: a report designer: it shows its document's text, reads a template from a stream or file and saves it where the user chooses.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Snap.Core.API;

namespace DevExpress.Snap
{
    public class SnapControl : RichTextBox
    {
        public new SnapDocument Document { get; private set; } = new SnapDocument();
        public SnapControlOptions Options { get; } = new SnapControlOptions();

        public event EventHandler DocumentLoaded;
        public event DocumentClosingEventHandler DocumentClosing;

        public void LoadDocument(Stream stream, SnapDocumentFormat format = SnapDocumentFormat.Snap)
        {
            Document = new SnapDocument();
            Document.LoadDocument(stream);
            Text = Document.Text;
            Modified = false;
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void LoadDocument(string fileName)
        {
            using (var file = File.OpenRead(fileName))
                LoadDocument(file);
            Options.DocumentSaveOptions.CurrentFileName = fileName;
        }

        /// <summary>
        /// Writes the document to the stream: the template it was read from, field codes kept,
        /// or its text as RTF when it was not read from one.
        /// </summary>
        public void ExportDocument(Stream stream, SnapDocumentFormat format)
        {
            if (Document.SourceRtf != null)
            {
                var bytes = System.Text.Encoding.Default.GetBytes(Document.SourceRtf);
                stream.Write(bytes, 0, bytes.Length);
                return;
            }

            Document.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
        }

        /// <summary>Asks for a file and writes the document there as RTF.</summary>
        public void SaveDocumentAs()
        {
            using (var dialog = new SaveFileDialog { Filter = "Report template (*.snx)|*.snx", FileName = Options.DocumentSaveOptions.CurrentFileName })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                Document.ExportDocument(dialog.FileName, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
                Options.DocumentSaveOptions.CurrentFileName = dialog.FileName;
                Modified = false;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            DocumentClosing?.Invoke(this, new DocumentClosingEventArgs());
            base.OnHandleDestroyed(e);
        }
    }

    public class SnapControlOptions
    {
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
    }

    public class DocumentSaveOptions
    {
        public string CurrentFileName { get; set; }
    }
}
