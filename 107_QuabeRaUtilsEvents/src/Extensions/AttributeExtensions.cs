using System;
using System.Linq;
using System.Reflection;

namespace QuabeRa.Utils.Extensions
{
    /// <summary>
    /// Reads attributes from types, members and enum values.
    /// </summary>
    public static class AttributeExtensions
    {
        /// <summary>
        /// The first attribute of type T on the member, or null.
        /// </summary>
        public static T GetAttribute<T>(this MemberInfo member, bool inherit = true) where T : Attribute
        {
            return member.GetCustomAttributes(typeof(T), inherit).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The first attribute of type T on the enum member, or null (also for a value that is no
        /// declared member).
        /// </summary>
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var field = value.GetType().GetField(value.ToString());
            return field == null ? null : field.GetAttribute<T>(false);
        }

        public static bool HasAttribute<T>(this MemberInfo member, bool inherit = false) where T : Attribute
        {
            return member.IsDefined(typeof(T), inherit);
        }

        public static bool HasAttribute<T>(this Enum value) where T : Attribute
        {
            return value.GetAttribute<T>() != null;
        }
    }
}
