/*
 * Reads attributes placed on enum members by reflection, finding the public field whose name
 * equals the value's ToString(). GetDescription and GetDisplayName fall back to the member name,
 * and to "Unknown" when no single member matches.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace QuabeRa.Installation.Extensions
{
    public static class EnumExtension
    {
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var type = value.GetType();
            // GetField returns null when ToString() names no single member, such as a combined
            // flags value like "Read, Write" or an undefined number, and this line then throws
            // NullReferenceException.
            object[] attributes = type.GetField(value.ToString()).GetCustomAttributes(typeof(T), false);

            return attributes.Length > 0 ? (T)attributes[0] : null;
        }

        public static string GetDescription(this Enum value)
        {
            string result = string.Empty;
            // A null value or an unmatched member throws NullReferenceException here; the catch
            // leaves result empty and the finally turns it into "Unknown".
            try
            {
                Type type = value.GetType();
                DescriptionAttribute[] attributes = (DescriptionAttribute[])type.GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
                // Without a DescriptionAttribute the member name is used, so a member DarkRed
                // gives "DarkRed"; an empty description also ends as "Unknown".
                result = attributes.Length > 0
                             ? attributes[0].Description
                             : value.ToString();
            }
            catch (NullReferenceException)
            {

            }
            finally
            {
                if (string.IsNullOrEmpty(result))
                {
                    result = "Unknown";
                }
            }

            return result;
        }

        public static string GetCustomValue(this Enum value, string name)
        {
            Type type = value.GetType();
            DevExpress.Xpo.CustomAttribute[] attributes = (DevExpress.Xpo.CustomAttribute[])type.GetField(value.ToString()).GetCustomAttributes(typeof(DevExpress.Xpo.CustomAttribute), false);

            // The first attribute whose Name equals name exactly (case-sensitive) wins; no match
            // gives an empty string.
            foreach (var attr in attributes)
            {
                if (attr.Name == name)
                {
                    return attr.Value;
                }
            }
            
            return "";
        }


        public static string GetDisplayName(this Enum value)
        {
            string result = string.Empty;
            try
            {
                Type type = value.GetType();
                // Same lookup and fallbacks as GetDescription, reading
                // DisplayNameAttribute.DisplayName instead.
                DisplayNameAttribute[] attributes = (DisplayNameAttribute[])type.GetField(value.ToString()).GetCustomAttributes(typeof(DisplayNameAttribute), false);
                result = attributes.Length > 0
                             ? attributes[0].DisplayName
                             : value.ToString();
            }
            catch (NullReferenceException)
            {

            }
            finally
            {
                if (string.IsNullOrEmpty(result))
                {
                    result = "Unknown";
                }
            }

            return result;
        }
    }
}
