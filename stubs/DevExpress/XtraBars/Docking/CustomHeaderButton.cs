// Stand-in for DevExpress, which no registry serves: a button in a dock panel's header: its caption, image, style and tool tip.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButton : IButton
    {
        public CustomHeaderButton(string caption, bool isChecked, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int width, bool enabled, object tag, bool visible, bool useCaption, bool useImage, AppearanceObject appearance, object superTip, int groupIndex)
        {
            Caption = caption;
            Checked = isChecked;
            ImageOptions = imageOptions;
            Style = style;
            ToolTip = toolTip;
            Enabled = enabled;
            Tag = tag;
            Visible = visible;
        }

        public string Caption { get; set; }
        public bool Checked { get; set; }
        public CustomHeaderButtonImageOptions ImageOptions { get; }
        public ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
    }
}
