// Stand-in for DevExpress, which no registry serves: the band printed at the foot of each page.
namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : Band
    {
        public string Name { get; set; }
    }
}
