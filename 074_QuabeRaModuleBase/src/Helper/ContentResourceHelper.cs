/*
 * Maps a content type to its SVG icon: the ImageNameAttribute on the enum value supplies a name,
 * its first letter is uppercased, and SvgImageHelper loads the image by that name, so "table"
 * becomes "Table".
 */
using DevExpress.Utils.Svg;
using QuabeRa.Images.Svg.Helper;
using QuabeRa.Office.Attributes;
using QuabeRa.Office.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Helper
{
    public class ContentResourceHelper
    {
        public static SvgImage GetSvgImage(ContentTypeEnum type)
        {
            return GetResourceSvg(type.GetAttribute<ImageNameAttribute>().Name.FirstCharToUpper());
        }

        public static SvgImage GetResourceSvg(string imageName)
        {
            return SvgImageHelper.GetImage(imageName);
        }
    }
}
