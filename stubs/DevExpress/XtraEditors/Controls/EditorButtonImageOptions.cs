// Stand-in for DevExpress, which no registry serves: the image of an editor button.
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool EnableTransparency { get; set; } = true;
        public DevExpress.XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
    }
}
