using System.Drawing;
using System.IO;
using System.Text;
using DevExpress.Utils.Svg;

namespace ValmeDor.Properties
{
    /// <summary>
    /// The program's images. The product's pictures are not in this repository: each is a blank
    /// placeholder of the size its name gives.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Add_16x16 => Blank(16);
        internal static Bitmap Cancel_16x16 => Blank(16);
        internal static Bitmap Close_16x16 => Blank(16);
        internal static Bitmap Close_32x32 => Blank(32);
        internal static Bitmap calc_32 => Blank(32);

        internal static SvgImage blue_plus => BlankSvg();
        internal static SvgImage collapse_svg => BlankSvg();
        internal static SvgImage duplicate_heat_exchanger_1 => BlankSvg();
        internal static SvgImage edit_pencil => BlankSvg();
        internal static SvgImage email_setup_svg => BlankSvg();
        internal static SvgImage send_email_svg => BlankSvg();
        internal static SvgImage settings_svg => BlankSvg();
        internal static SvgImage shop_svg3 => BlankSvg();
        internal static SvgImage warning_svg => BlankSvg();
        internal static SvgImage bar_chart_svg => BlankSvg();
        internal static SvgImage Chan_type_1 => BlankSvg();
        internal static SvgImage Chan_type_2 => BlankSvg();
        internal static SvgImage Chan_type_3 => BlankSvg();
        internal static SvgImage Chan_type_4 => BlankSvg();
        internal static SvgImage designer_svg => BlankSvg();
        internal static SvgImage invalid_summary3 => BlankSvg();
        internal static SvgImage invalid_view_svg => BlankSvg();
        internal static SvgImage Kettle_type_1 => BlankSvg();
        internal static SvgImage Kettle_type_2 => BlankSvg();
        internal static SvgImage Kettle_type_3 => BlankSvg();
        internal static SvgImage setting_plan_icon => BlankSvg();
        internal static SvgImage Summary_4 => BlankSvg();
        internal static SvgImage tubesheet_type_connected => BlankSvg();
        internal static SvgImage tubesheet_type_integral => BlankSvg();
        internal static SvgImage tubesheet_type_normal => BlankSvg();
        internal static SvgImage tubesheet_type_separated => BlankSvg();
        internal static SvgImage valid_view_svg => BlankSvg();

        private static Bitmap Blank(int size) => new Bitmap(size, size);

        private static SvgImage BlankSvg() =>
            SvgImage.FromStream(new MemoryStream(Encoding.UTF8.GetBytes("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"/>")));
    }
}
