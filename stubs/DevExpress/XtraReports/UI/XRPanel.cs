// Stand-in for DevExpress, which no registry serves: a report container whose controls print inside it.
namespace DevExpress.XtraReports.UI
{
    public class XRPanel : XRControl
    {
        public string Name { get; set; }
        public bool CanGrow { get; set; } = true;
    }
}
