// Stand-in for DevExpress, which no registry serves: the band of a report in its top margin.
namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band
    {
        public string Name { get; set; }
    }
}
