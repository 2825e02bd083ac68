/*
 * A hyperlink label preset to Segoe UI Semibold 8.25 pt with the system HotTrack color in normal,
 * disabled and hovered states, so only the hover underline changes, plus 5 pixels of top and 4 of
 * bottom padding.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public class MyLinkLabel : HyperlinkLabelControl
    {
        public MyLinkLabel()
        {
            Appearance.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Appearance.ForeColor = SystemColors.HotTrack;
            Appearance.Options.UseForeColor = true;
            AppearanceDisabled.ForeColor = SystemColors.HotTrack;
            AppearanceDisabled.Options.UseForeColor = true;
            AppearanceHovered.ForeColor = SystemColors.HotTrack;
            AppearanceHovered.Options.UseForeColor = true;
            LinkBehavior = LinkBehavior.HoverUnderline;
            Padding = new Padding(0, 5, 0, 4);
        }
    }
}
