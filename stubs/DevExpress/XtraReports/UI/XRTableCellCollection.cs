// Stand-in for DevExpress, which no registry serves: the cells of a report table row; they are its child controls.
namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection
    {
        readonly XRTableRow row;
        public XRTableCellCollection(XRTableRow row) { this.row = row; }
        public void AddRange(XRTableCell[] cells) { foreach (var cell in cells) row.Controls.Add(cell); }
    }
}
