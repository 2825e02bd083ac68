/*
 * Reads the DescriptionAttribute text of enum members for display. Description finds the member
 * whose name matches the value's ToString and returns its attribute text, or null when it has
 * none. UpperDescription upper-cases that text. GetFlagsDescription joins the descriptions of
 * every defined value whose bits are set in the input.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace ValmeDor.Calc.Enums
{
    public static class EnumExtensions
    {
        public static string Description(this Enum enumVal)
        {
            if (enumVal == null)
                return null;
            var type = enumVal.GetType();
            var memInfo = type.GetMember(enumVal.ToString());
            var attributes = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            return (attributes.Length > 0) ? ((DescriptionAttribute)attributes[0]).Description : null;
        }

        public static string UpperDescription(this Enum enumVal)
        {
            string description = enumVal.Description();

            return description.ToUpper();
        }

        private static System.Collections.Generic.IEnumerable<Enum> GetFlags(Enum input)
        {
            // HasFlag is true for a zero-valued member, so a member such as None is always
            // included. For A=1, B=2 and an input of 3, the result is A and B plus any zero
            // member.
            return from Enum value in Enum.GetValues(input.GetType())
                   where input.HasFlag(value)
                   select value;
        }

        public static string GetFlagsDescription(this Enum enumVal)
        {
            if (enumVal == null)
                return null;
            var type = enumVal.GetType();
            StringBuilder builder = new StringBuilder();
            var values = GetFlags(enumVal).ToList();

            for (int i = 0; i < values.Count; ++i)
            {
                var memInfo = type.GetMember(values[i].ToString());
                var attributes = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                // A member without the attribute appends nothing but still gets a separator, which
                // gives text such as "Alpha, , Gamma".
                builder.Append((attributes.Length > 0)
                    ? ((DescriptionAttribute)attributes[0]).Description
                    : null);

                if (i < values.Count - 1)
                    builder.Append(", ");
            }

            return builder.ToString();
        }

    }
}
