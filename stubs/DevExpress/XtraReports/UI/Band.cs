// Stand-in for DevExpress, which no registry serves: a horizontal band of a report that holds controls.
namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public float HeightF
        {
            get { return Bounds.Height; }
            set { Bounds = new System.Drawing.RectangleF(Bounds.X, Bounds.Y, Bounds.Width, value); }
        }
    }
}
