/*
 * Holds application-wide SVG icon collections, built once when the class is first used. The static
 * constructor creates a 16-pixel collection of small action and status icons. It also creates a
 * 64-pixel collection of channel, tubesheet and kettle type pictures. Each image is registered
 * under a string key, which callers use to look it up. Some images come from the project's
 * resources and others from the DevExpress built-in image library.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using ValmeDor.Properties;
using System.Drawing;

namespace ValmeDor.View
{
    public static class ImageRepository
    {
        /// <summary>
        /// No value is assigned in this class, so it stays null until code in the same assembly
        /// sets it.
        /// </summary>
        public static SvgImageCollection ImageCollection { get; internal set; }

        public static SvgImageCollection SmallImageCollection { get; }
        public static SvgImageCollection ShellTubeImageCollection { get; }

        static ImageRepository()
        {
            SmallImageCollection = new SvgImageCollection { ImageSize = new Size(16, 16)};
            ShellTubeImageCollection = new SvgImageCollection {ImageSize = new Size(64,64)};



            // The three-argument Add loads the named SVG from the project's Resources class; the
            // first argument is the lookup key.
            SmallImageCollection.Add("warning_svg", "warning_svg", typeof(Resources));
            SmallImageCollection.Add("info", "image://devav/actions/about.svg");
            SmallImageCollection.Add("close", "image://devav/actions/close.svg");
            SmallImageCollection.Add("designer_svg", "designer_svg", typeof(Resources));
            SmallImageCollection.Add("open", "image://devav/actions/open.svg");
            SmallImageCollection.Add("summary", "image://devav/print/summary.svg");
            SmallImageCollection.Add("bar_chart_svg", "bar_chart_svg", typeof(Resources));
            SmallImageCollection.Add("valid_view_svg", "valid_view_svg", typeof(Resources));
            SmallImageCollection.Add("invalid_view_svg", "invalid_view_svg", typeof(Resources));
            SmallImageCollection.Add("startdate", "image://devav/actions/startdate.svg");
            SmallImageCollection.Add("invalid_summary3", "invalid_summary3", typeof(Resources));


            // The property ends up holding this second 64×64 collection, so the images added below
            // are the ones callers see.
            ShellTubeImageCollection = new SvgImageCollection { ImageSize = new Size(64,64) };
            ShellTubeImageCollection.Add("Chan_type_1", "Chan_type_1", typeof(Resources));
            ShellTubeImageCollection.Add("Chan_type_2", "Chan_type_2", typeof(Resources));
            ShellTubeImageCollection.Add("Chan_type_3", "Chan_type_3", typeof(Resources));
            ShellTubeImageCollection.Add("Chan_type_4", "Chan_type_4", typeof(Resources));
            ShellTubeImageCollection.Add("tubesheet_type_normal", "tubesheet_type_normal", typeof(Resources));
            ShellTubeImageCollection.Add("tubesheet_type_integral", "tubesheet_type_integral", typeof(Resources));
            ShellTubeImageCollection.Add("tubesheet_type_connected", "tubesheet_type_connected", typeof(Resources));
            ShellTubeImageCollection.Add("tubesheet_type_separated", "tubesheet_type_separated", typeof(Resources));
       
            ShellTubeImageCollection.Add("Kettle_type_1", "Kettle_type_1", typeof(Resources));
            ShellTubeImageCollection.Add("Kettle_type_2", "Kettle_type_2", typeof(Resources));
            ShellTubeImageCollection.Add("Kettle_type_3", "Kettle_type_3", typeof(Resources));
            
        }
        
    }
}
