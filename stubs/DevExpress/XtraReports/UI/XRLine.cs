// Stand-in for DevExpress, which no registry serves: a line drawn on a report; it has no text.
namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
        public string Name { get; set; }
        public int LineWidth { get; set; } = 1;
    }
}
