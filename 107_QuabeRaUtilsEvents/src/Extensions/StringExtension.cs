namespace QuabeRa.Utils.Extensions
{
    public static class StringExtension
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// True when the text reads as a decimal number in the current culture.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            decimal number;
            return decimal.TryParse(value, out number);
        }

        /// <summary>
        /// The text with its first character in upper case (an image or class name from a lower-case key).
        /// </summary>
        public static string FirstCharToUpper(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : char.ToUpper(value[0]) + value.Substring(1);
        }
    }
}
