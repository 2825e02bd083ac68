// Stand-in for DevExpress, which no registry serves: a rich-text editor on the WinForms RichTextBox; it reads a document (RTF or plain text) from a stream or file from its start, and saves it as RTF where the user chooses.
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraRichEdit.API.Native;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox, IRichEditControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        private readonly Document document = new Document();
        private bool documentStale = true;

        public RichEditControl()
        {
            ActiveView = new PageBasedRichEditView(this);
            document.CaretMoved += position => SelectionStart = position;
            document.Updated += () => { Rtf = document.RtfText; documentStale = false; };
            document.CaretSource = () => SelectionStart;
            document.CommentInserted += comment => CommentInserted?.Invoke(this, new CommentEditingEventArgs(comment));
        }

        /// <summary>The editor's text as a document; changes made between BeginUpdate and EndUpdate show in the editor.</summary>
        public Document Document
        {
            get
            {
                if (documentStale)
                {
                    document.LoadRtf(Rtf);
                    documentStale = false;
                }
                return document;
            }
        }

        public RichEditView ActiveView { get; }

        public RichEditViewRepository Views => views ?? (views = new RichEditViewRepository(this));

        private RichEditViewRepository views;

        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        public event CommentEditingEventHandler CommentInserted;

        /// <summary>True when the caret stands inside a commented range.</summary>
        public bool IsSelectionInComment => Document.Comments.Any(c => c.Range.Contains(Document.CaretPosition));

        public void BeginUpdate() => Document.BeginUpdate();

        public void EndUpdate() => Document.EndUpdate();

        public DevExpress.XtraSpellChecker.SpellChecker SpellChecker { get; set; }

        private readonly System.Collections.Generic.Dictionary<Type, object> services = new System.Collections.Generic.Dictionary<Type, object>();

        /// <summary>The editor's service of the type (its command factory unless replaced).</summary>
        public T GetService<T>() where T : class
        {
            if (services.TryGetValue(typeof(T), out var service))
                return (T)service;
            if (typeof(T) == typeof(Services.IRichEditCommandFactoryService))
                return (T)(object)new Services.RichEditCommandFactoryService(this);
            return null;
        }

        public void ReplaceService<T>(T service) where T : class => services[typeof(T)] = service;

        /// <summary>Ctrl+S runs the command factory's FileSave command.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                GetService<Services.IRichEditCommandFactoryService>().CreateCommand(Commands.RichEditCommandId.FileSave).Execute();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Asks for an RTF or text file and loads it; false when the user cancels.</summary>
        public bool LoadDocument()
        {
            using (var dialog = new OpenFileDialog { Filter = "Rich Text Format (*.rtf)|*.rtf|Text (*.txt)|*.txt" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                    return false;
                LoadDocument(dialog.FileName);
                return true;
            }
        }

        public event EventHandler VisiblePagesChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            documentStale = true;
            base.OnTextChanged(e);
        }

        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            VisiblePagesChanged?.Invoke(this, EventArgs.Empty);
        }

        public System.Drawing.Rectangle GetBoundsFromPosition(DocumentPosition position)
        {
            var location = GetPositionFromCharIndex(position.Value);
            return new System.Drawing.Rectangle(location, new System.Drawing.Size(1, Font.Height));
        }

        // The text box holds no tables, floating objects, headers or footers.
        public bool IsSelectionInTable() => false;

        public bool IsFloatingObjectSelected => false;

        public bool IsSelectionInHeaderOrFooter => false;

        /// <summary>Writes the document's text as a PDF, a page per page break.</summary>
        public void ExportToPdf(string fileName)
        {
            var builder = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
            var font = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
            foreach (string pageText in Text.Split('\f'))
            {
                var page = builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4);
                double top = page.PageSize.Height - 50;
                foreach (string line in pageText.Split('\n'))
                {
                    page.AddText(line, 11, new UglyToad.PdfPig.Core.PdfPoint(50, top), font);
                    top -= 14;
                }
            }
            System.IO.File.WriteAllBytes(fileName, builder.Build());
        }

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
