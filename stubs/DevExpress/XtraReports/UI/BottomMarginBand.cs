// Stand-in for DevExpress, which no registry serves: the band of a report in its bottom margin.
namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band
    {
        public string Name { get; set; }
    }
}
