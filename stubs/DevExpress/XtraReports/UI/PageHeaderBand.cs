// Stand-in for DevExpress, which no registry serves: the band printed at the top of each page.
namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : Band
    {
        public string Name { get; set; }
    }
}
