// Stand-in for DevExpress, which no registry serves: a rich-text document kept as formatted characters; it reads and
// writes RTF (text, fonts, sizes, bold, italic, subscript, colours, paragraph spacing and alignment; table cells as tabs)
// and writes the same as Word .docx (OpenXmlFormat), HTML, MHT (HtmlFormat) or plain text.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document : SubDocument
    {
        internal readonly List<Glyph> Glyphs = new List<Glyph>();

        public Document()
        {
            Tables = new TableCollection(this);
            Sections.Add(new Section());
        }

        public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties(null);
        public ParagraphProperties DefaultParagraphProperties { get; } = new ParagraphProperties(null);
        public SectionCollection Sections { get; } = new SectionCollection();
        public TableStyleCollection TableStyles { get; } = new TableStyleCollection();
        public TableCollection Tables { get; }

        public DocumentRange Range => new DocumentRange(0, Glyphs.Count);

        public string Text
        {
            get { return new string(Glyphs.Select(g => g.C).ToArray()); }
        }

        /// <summary>The document as RTF; setting it replaces the content.</summary>
        public string RtfText
        {
            get { return RtfFormat.Write(this); }
            set { LoadRtf(value); OnChanged(); }
        }

        public DocumentRange AppendText(string text) => InsertText(Range.End, text);

        /// <summary>Text inserted before a cell's end mark goes into that cell.</summary>
        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            int at = position.Value;
            var cell = at < Glyphs.Count ? Glyphs[at].Cell : null;
            text = (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
            Glyphs.InsertRange(at, text.Select(c => new Glyph(c, cell)));
            OnChanged();
            return new DocumentRange(at, at + text.Length);
        }

        public DocumentRange InsertSingleLineText(DocumentPosition position, string text)
        {
            return InsertText(position, (text ?? "").Replace("\r", "").Replace("\n", " "));
        }

        public DocumentRange AppendRtfText(string rtfText) => AppendText(RtfFormat.ReadText(rtfText));

        public DocumentRange AppendHtmlText(string htmlText) => AppendText(HtmlFormat.ReadText(htmlText));

        public DocumentImageCollection Images { get; } = new DocumentImageCollection();

        public FieldCollection Fields => fields ?? (fields = new FieldCollection(this));

        private FieldCollection fields;

        /// <summary>Fills the document's fields; only a report document keeps field codes to fill.</summary>
        internal virtual void UpdateFields()
        {
        }

        public ShapeCollection Shapes { get; } = new ShapeCollection();

        public ParagraphCollection Paragraphs => new ParagraphCollection(this);

        public CommentCollection Comments => comments ?? (comments = new CommentCollection(this));

        private CommentCollection comments;

        internal event System.Action<Comment> CommentInserted;

        internal void RaiseCommentInserted(Comment comment) => CommentInserted?.Invoke(comment);

        /// <summary>Makes the sub-document the one the editor's commands act on (the stand-in has only the main one).</summary>
        public void ChangeActiveDocument(SubDocument document)
        {
        }

        private int caret;

        // Raised when the caret is moved or an update ends, so an editor showing the document follows it.
        internal event System.Action<int> CaretMoved;
        internal event System.Action Updated;
        internal System.Func<int> CaretSource;

        public DocumentPosition CaretPosition
        {
            get { return new DocumentPosition(System.Math.Min(CaretSource?.Invoke() ?? caret, Glyphs.Count)); }
            set { caret = value.Value; CaretMoved?.Invoke(caret); }
        }

        private DocumentRange selection;

        public DocumentRange Selection
        {
            get { return new DocumentRange(selection?.Start.Value ?? caret, selection?.End.Value ?? caret) { Owner = this }; }
            set { selection = value; }
        }

        public DocumentPosition CreatePosition(int start) => new DocumentPosition(start);

        private int updateLevel;

        public void BeginUpdate()
        {
            updateLevel++;
        }

        public void EndUpdate()
        {
            updateLevel = System.Math.Max(0, updateLevel - 1);
            OnChanged();
        }

        private void OnChanged()
        {
            if (updateLevel == 0)
                Updated?.Invoke();
        }

        internal void LoadRtf(string rtfText)
        {
            Glyphs.Clear();
            updateLevel++;
            AppendRtfText(rtfText ?? "");
            updateLevel--;
        }

        public void Delete(DocumentRange range)
        {
            Shapes.RemoveIn(range);
            Glyphs.RemoveRange(range.Start.Value, range.Length);
            OnChanged();
        }

        public DocumentRange AppendDocumentContent(Stream stream, DocumentFormat format)
        {
            var content = new StreamReader(stream, Encoding.Default).ReadToEnd();
            return format == DocumentFormat.Rtf ? AppendRtfText(content) : AppendText(content);
        }

        /// <summary>Writes RTF, plain text, HTML, MHT or Word (.docx); the stand-in writes no other format.</summary>
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            string content;
            switch (format)
            {
                case DocumentFormat.OpenXml: OpenXmlFormat.Write(this, stream); return;
                case DocumentFormat.Rtf: content = RtfText; break;
                case DocumentFormat.PlainText: content = Text; break;
                case DocumentFormat.Html: content = HtmlFormat.Write(Text); break;
                case DocumentFormat.Mht: content = HtmlFormat.WriteMht(Text); break;
                default: throw new System.NotSupportedException("The rich-text stand-in writes RTF, plain text, HTML, MHT and Word (.docx) documents, not " + format + ".");
            }
            var bytes = Encoding.Default.GetBytes(content);
            stream.Write(bytes, 0, bytes.Length);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(Glyphs.GetRange(range.Start.Value, range.Length));
        }

        public void EndUpdateCharacters(CharacterProperties properties)
        {
        }

        public void EndUpdateParagraphs(ParagraphProperties properties)
        {
        }

        public ParagraphStyleCollection ParagraphStyles { get; } = new ParagraphStyleCollection();

        /// <summary>Starts a new section at the position (the stand-in keeps a section's page setup and footers, not its span).</summary>
        public Section InsertSection(DocumentPosition position)
        {
            var section = new Section();
            Sections.Add(section);
            return section;
        }

        /// <summary>The properties apply to every paragraph the range touches, up to and including its end mark.</summary>
        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
        {
            int start = range.Start.Value;
            while (start > 0 && !Glyphs[start - 1].EndsParagraph) start--;
            int end = System.Math.Max(range.End.Value - 1, start);
            while (end < Glyphs.Count && !Glyphs[end].EndsParagraph) end++;
            end = System.Math.Min(end + 1, Glyphs.Count);
            return new ParagraphProperties(Glyphs.GetRange(start, end - start));
        }

        internal string FontName(Glyph g) => g.FontName ?? DefaultCharacterProperties.FontName ?? "Calibri";
        internal float FontSize(Glyph g) => g.FontSize ?? DefaultCharacterProperties.FontSize ?? 11f;
        internal Color ForeColor(Glyph g) => g.ForeColor ?? DefaultCharacterProperties.ForeColor ?? Color.Black;
    }
}
