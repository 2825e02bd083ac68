using System;
using System.ComponentModel;

namespace QuabeRa.Utils.Extensions
{
    public static class EnumExtension
    {
        /// <summary>
        /// The text of the member's [Description], else the member's name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var attribute = value.GetAttribute<DescriptionAttribute>();
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
