// Stand-in for DevExpress, which no registry serves: the image a text editor shows before its text (not drawn).
namespace DevExpress.XtraEditors
{
    public class TextEditContextImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
