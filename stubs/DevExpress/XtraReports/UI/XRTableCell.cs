// Stand-in for DevExpress, which no registry serves: a cell of a report table row, which prints its text as a label does.
namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        /// <summary>The cell's share of the row's width.</summary>
        public double Weight { get; set; } = 1;
    }
}
