/*
 * Loads an SVG image by bare name from the embedded resources of the QuabeRa.Images.Svg assembly.
 */
using DevExpress.Utils.Svg;
using System.Reflection;

namespace QuabeRa.Images.Svg.Helper
{
  public class SvgImageHelper
  {
    public static SvgImage GetImage(string name)
    {

      Assembly assem = Assembly.Load("QuabeRa.Images.Svg");

      // The name "Save" maps to resource "QuabeRa.Images.Svg.Images.Save.svg", so callers pass the
      // name without folder or extension.
      return SvgImage.FromResources(
        "QuabeRa.Images.Svg.Images." + name + ".svg",
        assem);
    }
  }
}
