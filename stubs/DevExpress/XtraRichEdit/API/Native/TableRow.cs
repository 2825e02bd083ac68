// Stand-in for DevExpress, which no registry serves: a table row.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableRow
    {
        internal TableRow(TableCell[] cells)
        {
            Cells = new TableCellCollection(cells);
        }

        public TableCellCollection Cells { get; }
        /// <summary>From the start of the row's first cell to the end of its last.</summary>
        public DocumentRange Range => new DocumentRange(Cells[0].Range.Start.Value, Cells[Cells.Count - 1].Range.End.Value);
    }
}
