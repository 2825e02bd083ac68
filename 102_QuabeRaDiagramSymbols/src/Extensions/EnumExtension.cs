/*
 * Reads metadata and labels for enum members by looking up the enum field whose name matches the
 * value's ToString() text. GetAttribute returns the member's first attribute of the requested
 * type. GetDescription and GetDisplayName fall back to the member name when the attribute is
 * missing, and to "Unknown" when no field matches.
 */
using System;
using System.ComponentModel;

namespace QuabeRa.Diagram.Symbols.Extensions
{
    public static class EnumExtension
    {
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            // A value with no named member, such as (ShapeGroup)99, has the ToString() text "99",
            // so GetField returns null and this line throws a NullReferenceException that nothing
            // here catches.
            object[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(T), false);

            if (attribute != null && attribute.Length > 0)
            {
                return (T)attribute[0];
            }

            return null;
        }

        public static string GetDescription(this Enum value)
        {
            string description = string.Empty;

            try
            {
                // For an undefined value, GetField returns null and the exception below is
                // swallowed, leaving description empty.
                DescriptionAttribute[] attribute = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
                description = attribute != null && attribute.Length > 0 ? attribute[0].Description : value.ToString();
            }
            catch (NullReferenceException)
            {

            }
            finally
            {
                // Runs on both paths, so an undefined value or an empty Description both end up as
                // "Unknown".
                if (string.IsNullOrEmpty(description))
                    description = "Unknown";
            }

            return description;
        }

        public static string GetDisplayName(this Enum value)
        {
            string description = string.Empty;

            try
            {
                DisplayNameAttribute[] attribute = (DisplayNameAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DisplayNameAttribute), false);
                description = attribute != null && attribute.Length > 0 ? attribute[0].DisplayName : value.ToString();
            }
            catch (NullReferenceException)
            {

            }
            finally
            {
                if (string.IsNullOrEmpty(description))
                    description = "Unknown";
            }

            return description;
        }
    }
}
