// Stand-in for DevExpress, which no registry serves: the image a label shows beside its text (kept as set).
namespace DevExpress.XtraEditors
{
    public class LabelControlImageOptions : DevExpress.Utils.ImageOptions
    {
        public System.Drawing.ContentAlignment Alignment { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
