// Stand-in for DevExpress, which no registry serves: a rich-text document without a window. Printed through a
// PrintableComponentLink, it draws each paragraph of its text as a brick; it reads and writes RTF, HTML and plain
// text files and prints its text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : Component, IPrintable
    {
        public Document Document { get; } = new Document();

        public RichEditDocumentServerOptions Options { get; } = new RichEditDocumentServerOptions();

        /// <summary>The document as RTF; setting it replaces the content.</summary>
        public string RtfText
        {
            get { return Document.RtfText; }
            set { Document.Glyphs.Clear(); Document.AppendRtfText(value ?? ""); sourceRtf = value; }
        }

        // The RTF last set, with its field codes: the document keeps only the fields' shown text.
        private string sourceRtf;

        /// <summary>
        /// Appends to the target one copy of the document (as last set through RtfText) for each record of
        /// Options.MailMerge.DataSource, its MERGEFIELD fields showing the record's members.
        /// </summary>
        public void MailMerge(Document target)
        {
            var template = sourceRtf ?? RtfText;
            var source = Options.MailMerge.DataSource;
            var records = source as System.Collections.IEnumerable ?? (source == null ? new object[0] : new[] { source });
            foreach (var record in records)
                target.AppendRtfText(DevExpress.Snap.MergeFields.Fill(template, null, record));
        }

        /// <summary>The document as plain text; setting it replaces the content.</summary>
        public string Text
        {
            get { return Document.Text; }
            set { Document.Glyphs.Clear(); Document.AppendText(value ?? ""); }
        }

        /// <summary>The document as HTML paragraphs of its text; setting it replaces the content with the HTML's text.</summary>
        public string HtmlText
        {
            get { return HtmlFormat.Write(Document.Text); }
            set { Document.Glyphs.Clear(); Document.AppendHtmlText(value ?? ""); }
        }

        /// <summary>Reads an RTF document (or plain text) from the stream's start.</summary>
        public void LoadDocument(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            var content = new StreamReader(stream, Encoding.Default).ReadToEnd();
            if (content.TrimStart().StartsWith("{\\rtf")) RtfText = content;
            else Text = content;
        }

        /// <summary>Reads an RTF, HTML or plain-text file, chosen by its extension.</summary>
        public void LoadDocument(string fileName)
        {
            Document.Glyphs.Clear();
            var content = File.ReadAllText(fileName, Encoding.Default);
            var extension = Path.GetExtension(fileName).ToLowerInvariant();
            if (extension == ".rtf") Document.AppendRtfText(content);
            else if (extension == ".htm" || extension == ".html") Document.AppendHtmlText(content);
            else if (extension == ".txt") Document.AppendText(content);
            else throw new NotSupportedException("The rich-text stand-in reads RTF, HTML and plain text, not " + extension + " files.");
        }

        /// <summary>Writes RTF, plain text, HTML or MHT; the stand-in writes no other format.</summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            switch (format)
            {
                case DocumentFormat.Rtf: File.WriteAllText(fileName, RtfText, Encoding.Default); break;
                case DocumentFormat.PlainText: File.WriteAllText(fileName, Text); break;
                case DocumentFormat.Html: File.WriteAllText(fileName, HtmlText); break;
                case DocumentFormat.Mht: File.WriteAllText(fileName, HtmlFormat.WriteMht(Document.Text)); break;
                default: throw new NotSupportedException("The rich-text stand-in writes RTF, plain text, HTML and MHT, not " + format + ".");
            }
        }

        /// <summary>Prints the document's text on the default printer.</summary>
        public void Print()
        {
            using (var document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    using (var font = new Font(Document.DefaultCharacterProperties.FontName ?? "Calibri", Document.DefaultCharacterProperties.FontSize ?? 11f))
                        e.Graphics.DrawString(Document.Text, font, Brushes.Black, e.MarginBounds);
                };
                document.Print();
            }
        }

        void IPrintable.Initialize(IPrintingSystem ps, ILink link)
        {
        }

        void IPrintable.Finalize(IPrintingSystem ps, ILink link)
        {
        }

        void IPrintable.CreateArea(string areaName, IBrickGraphics graph)
        {
            if (areaName != "Detail") return;
            var font = new Font(Document.DefaultCharacterProperties.FontName ?? "Calibri", Document.DefaultCharacterProperties.FontSize ?? 11f);
            float top = 0, height = font.GetHeight() * 100 / 96;
            foreach (var line in Document.Text.TrimEnd('\n').Split('\n'))
            {
                graph.DrawBrick(new TextBrick { Text = line, Font = font, Sides = BorderSide.None }, new RectangleF(0, top, 650, height));
                top += height;
            }
        }

        bool IPrintable.HasPropertyEditor() => false;
        UserControl IPrintable.PropertyEditorControl => null;
        bool IPrintable.CreatesIntersectedBricks => false;
        bool IPrintable.SupportsHelp() => false;

        void IPrintable.ShowHelp()
        {
        }

        void IPrintable.AcceptChanges()
        {
        }

        void IPrintable.RejectChanges()
        {
        }
    }
}
