// Stand-in for DevExpress, which no registry serves: a report control that shows an image.
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public DevExpress.XtraReports.UI.HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public DevExpress.XtraReports.UI.VerticalAnchorStyles AnchorVertical { get; set; }
        public DevExpress.Utils.PointFloat LocationFloat { get; set; }
        public string Name { get; set; }
        public System.Drawing.SizeF SizeF { get; set; }
        public DevExpress.XtraPrinting.ImageSizeMode Sizing { get; set; }
        public DevExpress.XtraPrinting.Drawing.ImageSource ImageSource { get; set; }
    }
}
