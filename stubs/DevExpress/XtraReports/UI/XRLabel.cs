// Stand-in for DevExpress, which no registry serves: a report label that prints its text.
namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }
}
