// Stand-in for DevExpress, which no registry serves: the summary a report label shows in place of its bound value; kept as set.
namespace DevExpress.XtraReports.UI
{
    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryRunning Running { get; set; }
    }
}
