// Stand-in for DevExpress, which no registry serves: the range a report summary runs over.
namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report,
    }
}
