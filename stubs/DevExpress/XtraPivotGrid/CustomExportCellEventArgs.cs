// Stand-in for DevExpress, which no registry serves: a pivot cell being exported.
namespace DevExpress.XtraPivotGrid
{
    public class CustomExportCellEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        public string Text { get; set; }
    }
}
