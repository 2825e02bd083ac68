// Stand-in for DevExpress, which no registry serves: a table in a document; its cells hold text of the document.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Table
    {
        readonly TableCell[,] cells;

        internal Table(Document document, int rowCount, int columnCount)
        {
            cells = new TableCell[rowCount, columnCount];
            var rows = new List<TableRow>();
            for (int i = 0; i < rowCount; i++)
            {
                var row = new TableCell[columnCount];
                for (int j = 0; j < columnCount; j++) row[j] = cells[i, j] = new TableCell(document, i, j);
                rows.Add(new TableRow(row));
            }
            Rows = new TableRowCollection(rows);
        }

        public TableRowCollection Rows { get; }
        public TableStyle Style { get; set; }
        public float Indent { get; set; }

        public TableCell Cell(int row, int column) => cells[row, column];

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
        /// <summary>From the start of the first cell to the end of the last.</summary>
        public DocumentRange Range => new DocumentRange(cells[0, 0].Range.Start.Value, cells[cells.GetLength(0) - 1, cells.GetLength(1) - 1].Range.End.Value);
    }
}
