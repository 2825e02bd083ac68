// Stand-in for DevExpress, which no registry serves: the skin's named colours (fill colours), fixed WinForms colours here.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Danger => Color.FromArgb(228, 57, 51);
        }
    }
}
