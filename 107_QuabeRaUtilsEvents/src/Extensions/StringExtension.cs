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
    }
}
