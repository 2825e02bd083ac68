/*
 * Converts yes/no text to a nullable bool and formats a bool back as "Yes" or "No".
 */
namespace ValmeDor.DataMapping
{
    public static class DataMappingExtensions
    {
        public static bool? ToNullableBool(this string value)
        {
            if (value is null || value == "Program")
            {
                return null;
            }
            // Uppercasing makes "yes" and "YES" both true; any other text, including empty, gives
            // false.
            if (value.ToUpper() == "YES")
            {
                return true;
            }

            return false;
        }

        public static string ToYesNo(this bool value)
        {
            if (value)
            {
                return "Yes";
            }

            return "No";
        }
    }
}
