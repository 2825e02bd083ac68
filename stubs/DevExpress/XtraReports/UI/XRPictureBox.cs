// Stand-in for DevExpress, which no registry serves: a report control that shows an image.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }
}
