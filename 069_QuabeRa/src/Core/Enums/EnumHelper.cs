using System;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Enums
{
    /// <summary>
    /// Reads the Description of an enum member, as the editor menus and file lists show it.
    /// </summary>
    public static class EnumHelper
    {
        public static string Description(this Enum value)
        {
            return value.GetDescription();
        }
    }
}
