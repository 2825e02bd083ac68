// Stand-in for DevExpress, which no registry serves: the rows of a table.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableRowCollection : ReadOnlyCollection<TableRow>
    {
        internal TableRowCollection(IList<TableRow> rows) : base(rows)
        {
        }

        public TableRow First => Count > 0 ? this[0] : null;
    }
}
