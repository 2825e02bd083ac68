// Stand-in for DevExpress, which no registry serves: a text shown in a bar; with AllowHtmlText its tags format the caption.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public System.Drawing.StringAlignment TextAlignment { get; set; }
        public System.Drawing.Size Size { get; set; }
        public int Width { get; set; }

        /// <summary>Shows the item again; the stand-in's bars read the caption when drawn.</summary>
        public void Refresh()
        {
        }
    }
}
