// Stand-in for DevExpress, which no registry serves: a field value header to paint; Handled keeps the grid from painting it.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldValueEventArgs : System.EventArgs
    {
        public PivotGridField Field { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public System.Drawing.Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }
}
