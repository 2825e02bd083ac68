// Stand-in for DevExpress, which no registry serves: a row of a report table: its cells print side by side.
namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }
        public string Name { get; set; }
        /// <summary>The row's share of the table's height.</summary>
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; }
    }
}
