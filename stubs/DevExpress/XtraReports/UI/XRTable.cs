// Stand-in for DevExpress, which no registry serves: a report table: its rows print one below the other.
namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl, System.ComponentModel.ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }
        public string Name { get; set; }
        public XRTableRowCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
