// Stand-in for DevExpress, which no registry serves: the paragraphs of a document, found from the end marks of its text.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class ParagraphCollection
    {
        private readonly Document document;

        internal ParagraphCollection(Document document)
        {
            this.document = document;
        }

        /// <summary>Inserts an empty paragraph (its end mark) at the position.</summary>
        public Paragraph Insert(DocumentPosition position)
        {
            var mark = document.InsertText(position, "\n");
            return new Paragraph(new DocumentRange(mark.Start.Value, mark.End.Value));
        }

        /// <summary>The paragraph that holds the position.</summary>
        public Paragraph Get(DocumentPosition position)
        {
            int start = System.Math.Min(position.Value, document.Glyphs.Count);
            while (start > 0 && !document.Glyphs[start - 1].EndsParagraph) start--;
            int end = start;
            while (end < document.Glyphs.Count && !document.Glyphs[end].EndsParagraph) end++;
            return new Paragraph(new DocumentRange(start, System.Math.Min(end + 1, document.Glyphs.Count)));
        }
    }
}
