// Stand-in for DevExpress, which no registry serves: the band printed once at the top of a report.
namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band
    {
        public string Name { get; set; }
    }
}
