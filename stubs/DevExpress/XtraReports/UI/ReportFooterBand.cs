// Stand-in for DevExpress, which no registry serves: the band printed once at the end of a report.
namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
        public string Name { get; set; }
    }
}
