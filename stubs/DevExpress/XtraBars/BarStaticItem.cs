// Stand-in for DevExpress, which no registry serves: a text shown in a bar; with AllowHtmlText its tags format the caption.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public System.Drawing.StringAlignment TextAlignment { get; set; }
    }
}
