/*
 * Loads editor icons embedded in the QuabeRa.Model assembly by name. For example, name "Grid"
 * reads resource "EditorImages.Grid.png" as a Bitmap, or "EditorImages.Grid.svg" as an SvgImage.
 */
using System.Drawing;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Model.Helper
{
    public class EditorHelper
    {
        public static Bitmap GetEditorImage(string name)
        {
            string file = "EditorImages." + name + ".png";
            return new Bitmap(ResourceHelper.GetEmbeddedResource("QuabeRa.Model", file));
        }

        public static DevExpress.Utils.Svg.SvgImage GetSvgEditorImage(string name)
        {
            string file = "EditorImages." + name + ".svg";
            return new DevExpress.Utils.Svg.SvgImage(ResourceHelper.GetEmbeddedResource("QuabeRa.Model", file));
        }
    }
}
