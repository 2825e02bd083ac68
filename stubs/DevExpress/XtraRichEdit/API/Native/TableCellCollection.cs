// Stand-in for DevExpress, which no registry serves: the cells of a table row.
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableCellCollection : ReadOnlyCollection<TableCell>
    {
        internal TableCellCollection(TableCell[] cells) : base(cells)
        {
        }
    }
}
