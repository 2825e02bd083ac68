// Stand-in for DevExpress, which no registry serves: the rows of a report table; they are its child controls.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection
    {
        readonly XRTable table;
        public XRTableRowCollection(XRTable table) { this.table = table; }
        public void AddRange(XRTableRow[] rows) { foreach (var row in rows) table.Controls.Add(row); }
        public IEnumerable<XRTableRow> Items => table.Controls.OfType<XRTableRow>();
    }
}
