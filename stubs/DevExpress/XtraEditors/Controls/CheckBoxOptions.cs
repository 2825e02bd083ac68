// Stand-in for DevExpress, which no registry serves: the look of a check editor's glyph; it keeps what is set.
namespace DevExpress.XtraEditors.Controls
{
    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public System.Drawing.Size SvgImageSize { get; set; }
    }
}
