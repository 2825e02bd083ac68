// Stand-in for DevExpress, which no registry serves: the tables of a document; Create puts a table's empty cells into the text.
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableCollection : Collection<Table>
    {
        readonly Document document;

        internal TableCollection(Document document)
        {
            this.document = document;
        }

        public Table Create(DocumentPosition position, int rowCount, int columnCount)
        {
            var table = new Table(document, rowCount, columnCount);
            int at = position.Value;
            for (int i = 0; i < rowCount; i++)
                for (int j = 0; j < columnCount; j++)
                    document.Glyphs.Insert(at++, new Glyph(j < columnCount - 1 ? '\t' : '\n', table.Cell(i, j), true));
            Add(table);
            return table;
        }
    }
}
