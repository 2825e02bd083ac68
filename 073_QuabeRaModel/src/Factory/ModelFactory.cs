/*
 * Supplies hex colour strings for drawing a form object, one for its background and one for its
 * border, chosen by its FormObjectType. Each colour can also be looked up by the type's
 * description text, which is first turned back into the enum value. GetBrush then turns such a hex
 * string into a WPF brush, so the two kinds of lookup feed it directly.
 */
using System;
using System.Windows.Media;
using QuabeRa.Core.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.Factory
{
    public class ModelFactory
    {
        public static string GetBackgroundColor(string description)
        {
            return GetBackgroundColor(GetObjectTypeFromDescription(description));
        }

        /// <summary>
        /// Several types share a colour: the four account types are all "#d9d9d9", the two Office
        /// types "#9fdf9f", and both AddExcelAs types "#ccf1ff"; any type not listed, including
        /// Folder, gets "#c9d7ed".
        /// </summary>
        public static string GetBackgroundColor(FormObjectType type)
        {
            switch (type)
            {
                case FormObjectType.ObjectList:
                    return "#a6b3f2";
                case FormObjectType.ObjectList2:
                    return "#ffd9b3";
                case FormObjectType.OauthOneAccount:
                    return "#d9d9d9";
                case FormObjectType.OauthAccount:
                    return "#d9d9d9";
                case FormObjectType.OAuth2:
                    return "#d9d9d9";
                case FormObjectType.BasicAuthAccount:
                    return "#d9d9d9";
                case FormObjectType.WebsiteBridavio:
                    return "#ffb3b3";
                case FormObjectType.CustomScript:
                    return "#e6e600";
                case FormObjectType.AddWord:
                    return "#ffccff";
                case FormObjectType.Document:
                    return "#ffe699";
                case FormObjectType.OfficeGroup:
                    return "#9fdf9f";
                case FormObjectType.OfficeProject:
                    return "#9fdf9f";
                case FormObjectType.AddExcel:
                    return "#cedee3";
                case FormObjectType.AddExcelAsExcel:
                    return "#ccf1ff";
                case FormObjectType.AddExcelAsPdf:
                    return "#ccf1ff";
                default:
                    return "#c9d7ed";
            }
        }


        public static string GetBorderColor(string description)
        {
            return GetBorderColor(GetObjectTypeFromDescription(description));
        }

        /// <summary>
        /// The cases here differ from the background switch: OAuth2 and BasicAuthAccount have no
        /// case, so they fall to the default. For example, OAuth2 gets background "#d9d9d9" but
        /// border "#668dcc".
        /// </summary>
        public static string GetBorderColor(FormObjectType type)
        {
            switch (type)
            {
                case FormObjectType.ObjectList:
                    return "#4d66e6";
                case FormObjectType.AddExcelAsPdf:
                    return "#00aaff";
                case FormObjectType.ObjectList2:
                    return "#ff9933";
                case FormObjectType.OauthOneAccount:
                    return "#a7a18b";
                case FormObjectType.OauthAccount:
                    return "#999999";
                case FormObjectType.WebsiteBridavio:
                    return "#ff4d4d";
                
                case FormObjectType.CustomScript:
                    return "#b3b300";
                case FormObjectType.AddWord:
                    return "#e600e6";
                case FormObjectType.Document:
                    return "#ffc61a";
                case FormObjectType.OfficeGroup:
                    return "#267326";
                case FormObjectType.OfficeProject:
                    return "#267326";
                case FormObjectType.AddExcel:
                    return "#8eb3be";
                case FormObjectType.AddExcelAsExcel:
                    return "#00bbff";
                default:
                    return "#668dcc";
            }
        }

        /// <summary>
        /// BrushConverter parses strings such as "#a6b3f2" into a SolidColorBrush; a string it
        /// cannot parse makes ConvertFrom throw instead of returning a brush.
        /// </summary>
        public static Brush GetBrush(string color)
        {
            return (SolidColorBrush)new BrushConverter().ConvertFrom(color);
        }

        private static FormObjectType GetObjectTypeFromDescription(string description)
        {
            // The enum values are scanned in order and the first one whose description equals the
            // text is returned, so if two values share a description the earlier one wins.
            foreach (var item in Enum.GetValues(typeof(FormObjectType)))
            {
                FormObjectType type = (FormObjectType)item;

                if (type.GetDescription() == description)
                    return type;
            }

            // Unmatched or null descriptions fall back to Folder. Folder has no case in either
            // colour switch, so it yields the default colours "#c9d7ed" and "#668dcc".
            return FormObjectType.Folder;
        }
    }
}
