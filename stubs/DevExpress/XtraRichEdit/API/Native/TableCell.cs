// Stand-in for DevExpress, which no registry serves: a table cell; its range is the text before its end mark.
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableCell
    {
        readonly Document document;

        internal TableCell(Document document, int row, int column)
        {
            this.document = document;
        }
        public Color BackgroundColor { get; set; } = Color.Empty;
        public TableCellBorders Borders { get; } = new TableCellBorders();
        public float PreferredWidth { get; set; }
        public WidthType PreferredWidthType { get; set; } = WidthType.Auto;

        public DocumentRange Range
        {
            get
            {
                int start = document.Glyphs.FindIndex(g => g.Cell == this);
                int end = document.Glyphs.FindIndex(g => g.Cell == this && g.IsCellEnd);
                return new DocumentRange(start, end);
            }
        }
    }
}
