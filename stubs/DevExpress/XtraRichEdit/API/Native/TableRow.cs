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
    }
}
