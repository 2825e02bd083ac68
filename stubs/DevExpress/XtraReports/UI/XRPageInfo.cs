// Stand-in for DevExpress, which no registry serves: a report control that prints page information (number, date) through its format.
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
        public string Name { get; set; }
        public DevExpress.XtraPrinting.PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }
}
