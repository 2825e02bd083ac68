// Stand-in for DevExpress, which no registry serves: one character of a rich-text document with the formatting set on it.
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>A paragraph ends at '\n' or at a table cell's end mark; null values take the document's defaults.</summary>
    internal class Glyph
    {
        public Glyph(char c, TableCell cell = null, bool isCellEnd = false)
        {
            C = c;
            Cell = cell;
            IsCellEnd = isCellEnd;
        }

        public char C;
        public TableCell Cell;
        public bool IsCellEnd;
        public string FontName;
        public float? FontSize;
        public bool? Bold;
        public bool? Italic;
        public bool? Subscript;
        public Color? ForeColor;
        public float? SpacingAfter;
        public float? LineSpacingMultiplier;
        public ParagraphAlignment? Alignment;

        public bool EndsParagraph => C == '\n' || IsCellEnd;
    }
}
